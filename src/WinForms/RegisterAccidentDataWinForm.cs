/*
 * Shows accidents in a grid filtered by inspectorate, accident type and a date period.
 * CreateDataViewModel builds an AccidentDataViewModel, fills the filter editors from its lists and
 * defaults, binds it to the grid and toolbar, and loads the first result. The Apply button later
 * copies the editor values back into the same view model and reloads. EditForm returns a new
 * AccidentEditWinForm on each read.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Реестр происшествий (ДТП и несчастных случаев) с отбором по инспекции, типу и периоду
    /// </summary>
    public partial class RegisterAccidentDataWinForm : FakeRegisterAccidentDataWinForm, IDataView<Accident>
    {
        /// <summary>
        /// Set only in CreateDataViewModel; applyButton_Click dereferences it, so that method must
        /// run first.
        /// </summary>
        private AccidentDataViewModel _accidentViewModel;

        public RegisterAccidentDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка происшествия
        /// </summary>
        public IExecutableForm<Accident> EditForm
        {
            get
            {
                return new AccidentEditWinForm();
            }
        }

        protected override IAbstractDataViewModel<Accident> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _accidentViewModel = new AccidentDataViewModel(this);
            inspectorateEdit.Properties.DataSource = _accidentViewModel.Inspectorates;
            inspectorateEdit.EditValue = _accidentViewModel.Inspectorate;
            accidentTypeEdit.Properties.DataSource = _accidentViewModel.AccidentTypes;
            // No accident type is preselected, so the first load gets a null type.
            accidentTypeEdit.EditValue = null;
            startDateEdit.EditValue = _accidentViewModel.StartDate;
            endDateEdit.EditValue = _accidentViewModel.EndDate;
            gcData.ViewModel = _accidentViewModel;
            bmData.ViewModel = _accidentViewModel;
            // Loads the grid once with the starting filter before the view model is returned.
            _accidentViewModel.RefreshCollectionByParameters();
            return _accidentViewModel;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // An "as" cast yields null when an editor is empty or holds another type, and that
            // null is passed on as is.
            _accidentViewModel.Inspectorate = inspectorateEdit.EditValue as Inspectorate;
            _accidentViewModel.AccidentType = accidentTypeEdit.EditValue as AccidentType;
            // A boxed DateTime unboxes to DateTime?, and an empty editor gives null.
            _accidentViewModel.StartDate = startDateEdit.EditValue as DateTime?;
            _accidentViewModel.EndDate = endDateEdit.EditValue as DateTime?;
            // Reloads only after all four values are set, so the query sees the whole new filter.
            _accidentViewModel.RefreshCollectionByParameters();
        }
    }
}
