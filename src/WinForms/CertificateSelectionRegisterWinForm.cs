/*
 * Lookup form that picks a CertificateWithPersonInfoView from a grid, filtered by an inspectorate
 * chosen in a lookup editor above it. CreateDataViewModel builds one
 * CertificateSelectionDataViewModel, fills the editor from its InspectorateList and
 * SelectedInspectorate, and hands it to the grid and the bar manager. After that, each change in
 * the editor is written back to the view model's SelectedInspectorate.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Выбор удостоверения из реестра удостоверений с отбором по инспекции
    /// </summary>
    public partial class CertificateSelectionRegisterWinForm : AbstractDataWinForm<CertificateWithPersonInfoView>, IDataView<CertificateWithPersonInfoView>
    {
        /// <summary>
        /// Null until CreateDataViewModel runs; the editor's change handler checks for that.
        /// </summary>
        private CertificateSelectionDataViewModel _selectionViewModel;

        public CertificateSelectionRegisterWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Удостоверения здесь только выбираются, карточки нет
        /// </summary>
        public IExecutableForm<CertificateWithPersonInfoView> EditForm
        {
            get
            {
                // With a null card, this form can only select records, not open or edit them.
                return null;
            }
        }

        /// <summary>
        /// Открывает список (без действия при закрытии: вызов Execute(тип, действие, null) однозначен)
        /// </summary>
        public new void Execute(DataFormExecuteType executeType, AfterExecuteAction<CertificateWithPersonInfoView> afterExecuteAction = null, params object[] properties)
        {
            base.Execute(executeType, afterExecuteAction, properties);
        }

        protected override IAbstractDataViewModel<CertificateWithPersonInfoView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The field is assigned before EditValue is set below. So if that assignment raises
            // EditValueChanged, the handler already sees a view model and writes the same value
            // back.
            _selectionViewModel = new CertificateSelectionDataViewModel(executeType, this);
            inspectorateEdit.Properties.DataSource = _selectionViewModel.InspectorateList;
            inspectorateEdit.EditValue = _selectionViewModel.SelectedInspectorate;
            gcData.ViewModel = _selectionViewModel;
            bmData.ViewModel = _selectionViewModel;
            return _selectionViewModel;
        }

        private void inspectorateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The event can fire before any view model exists, for example while designer code
            // sets up the editor.
            if (_selectionViewModel != null)
            {
                // The `as` cast turns a cleared value, or anything that is not an Inspectorate,
                // into null, which clears the filter.
                _selectionViewModel.SelectedInspectorate = inspectorateEdit.EditValue as Inspectorate;
            }
        }
    }
}
