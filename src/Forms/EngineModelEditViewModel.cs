using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Validation;

namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    /// ViewModel для формы редактирования модели двигателя
    /// </summary>
    public class EngineModelEditViewModel : AbstractEditViewModel<EngineModel, EngineModelDAO, IEditView>
    {
        /// <summary>
        /// Идёт пересчёт мощности между единицами измерения
        /// </summary>
        private bool _isProcessing;


        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType"> Тип операции </param>
        /// <param name="item"> Редактируемая модель двигателя </param>
        /// <param name="view"> View формы </param>
        public EngineModelEditViewModel(ExecuteType executeType, EngineModel item, IEditView view) : base(executeType, item, view)
        {
            // New engine models start active and belong to the current user's inspectorate.
            if (executeType == ExecuteType.Create)
            {
                Model.IsActive = true;
                Model.Inspectorate_Id = Platform.DAL.Common.Current.Inspectorate_Id;
            }
        }

        /// <summary>
        /// Мощность в кВт
        /// </summary>
        public decimal? EnginePowerKW
        {
            get { return Model.EnginePowerKW; }
            set
            {
                Model.EnginePowerKW = value;

                // если процедура смена Лс невступало в действие, значит смена одного поля на другой, а если вступила значит начало раскрутки цикла
                if (Model.IsLsDifferent && !_isProcessing)
                {
                    // вступил процесс смены Лс
                    _isProcessing = true;

                    // This setter sees _isProcessing set and so does not convert back. This stops
                    // endless kW↔hp recursion.
                    EnginePowerLS = EngineModel.GetLs(Model.EnginePowerKW);
                }
                
                Model.IsLsDifferent = Model.IsLsDifferent;

                // The inner setter has already cleared the flag, so the guard protects only one
                // level of nesting.
                _isProcessing = false;

                OnPropertyChanged(() => EnginePowerKW);
            }
        }

        /// <summary>
        /// Мощность в лошадиных силах
        /// </summary>
        public decimal? EnginePowerLS
        {
            get { return Model.EnginePowerLS; }
            set
            {
                Model.EnginePowerLS = value;

                // если процедура смена Лс невступило в действие, значит смена одного поля на другой, а если вступила значит начало раскрутки цикла
                if (Model.IsLsDifferent && !_isProcessing)
                {
                    // вступил процесс смены Лс
                    _isProcessing = true;

                    EnginePowerKW = EngineModel.GetKW(Model.EnginePowerLS);
                }

                Model.IsLsDifferent = Model.IsLsDifferent;

                // процесс смены Лс отработал
                _isProcessing = false;

                OnPropertyChanged(() => EnginePowerLS);

            }
        }
    }
}
