using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Выбор наименования машины в дереве групп марок
    /// </summary>
    public partial class MarkGroupChangeWinForm : AbstractWinForm, IMarkGroupChangeViewModel
    {
        private MarkGroupChangeViewModel _viewModel;

        public MarkGroupChangeWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Показывает дерево и возвращает выбранное наименование машины (null - выбор отменён)
        /// </summary>
        public CarName Execute()
        {
            _viewModel = new MarkGroupChangeViewModel();
            tlMarkGroup.DataCollection = _viewModel.MarkGroupCollection;
            var result = ShowDialog(MdiManager.MainForm);
            var carName = result == System.Windows.Forms.DialogResult.OK && _viewModel.LastClickWasCorrect ? _viewModel.CheckedCarName : null;
            _viewModel.Dispose();
            Dispose();
            return carName;
        }

        /// <summary>
        /// Выбор наименования машины; afterExecuteAction получает группу выбранного наименования
        /// </summary>
        public void Execute(ExecuteType executeType, MarkGroup item, AfterExecuteAction<MarkGroup> afterExecuteAction = null, params object[] properties)
        {
            var carName = Execute();
            if (carName != null)
            {
                afterExecuteAction?.Invoke(carName.MarkGroup);
            }
        }
    }
}
