/*
 * Edits inspection requisites and system options: the designer part builds tabbed editors bound to
 * viewModelBindingSource, and CreateEditViewModel links them to a RequisitesOptionEditViewModel
 * that is given this form as its view. ClearTextEdit and SetMsOfficeEquealOrMore2007Enabled find
 * editors by the names from the designer field strings. The button handlers pass the command
 * panel's actions to the same view model, so they need CreateEditViewModel to have run first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.Controls;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка реквизитов инспекции и системных настроек
    /// </summary>
    public partial class RequisitesOptionEditWinForm : AbstractEditWinForm<Option>, IRequisitesOptionView
    {
        /// <summary>
        /// Assigned only in CreateEditViewModel; until then it is null, and every button handler
        /// below dereferences it.
        /// </summary>
        private RequisitesOptionEditViewModel _viewModel;

        public RequisitesOptionEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<Option> CreateEditViewModel(ExecuteType executeType, Option item, object[] properties)
        {
            _viewModel = new RequisitesOptionEditViewModel(executeType, item, this);
            editFormButtonsControl1.ViewModel = _viewModel;
            lookUpInspectorate.Properties.DataSource = _viewModel.InspectorateList.SourceCollection.Cast<Inspectorate>().ToList();
            lookUpInspectorate.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "SelectedInspectorate", true, DataSourceUpdateMode.OnPropertyChanged));
            var bik = Controls.Find("editBIKValue", true).OfType<TextBox>().FirstOrDefault();
            if (bik != null)
            {
                bik.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                bik.AutoCompleteSource = AutoCompleteSource.CustomSource;
                bik.AutoCompleteCustomSource.AddRange(_viewModel.ListBIC.ToArray());
            }
            // Assigned after the lookup list and its binding are in place. From here on, the
            // bindings made by AddPage and the lookup read from and write to this view model.
            viewModelBindingSource.DataSource = _viewModel;
            return _viewModel;
        }

        /// <summary>
        /// Очистить поле ввода
        /// </summary>
        public void ClearTextEdit(string name)
        {
            // The recursive Find also searches inside the tab pages. It clears every TextEdit with
            // that name to an empty string, not null. An unknown name changes nothing.
            foreach (var edit in Controls.Find(name, true).OfType<TextEdit>())
            {
                edit.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Включить\отключить форматирование для ms office 2007 или более поздней версии
        /// </summary>
        public void SetMsOfficeEquealOrMore2007Enabled(bool enabled)
        {
            // The name comes from the Check entry, so this switches the CheckEdit without changing
            // its value.
            foreach (var edit in Controls.Find("editIsMsOfficeEquealOrMore2007", true))
            {
                edit.Enabled = enabled;
            }
        }

        private void ChooseColor(Control sample)
        {
            // The dialog opens on the swatch's current colour. Setting BackColor on OK writes the
            // colour back through the BackColor binding made in AddPage; Cancel leaves the colour
            // as it was.
            using (var dialog = new ColorDialog { Color = sample.BackColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    sample.BackColor = dialog.Color;
                }
            }
        }

        private void btnCleanSynchronizationLog_Click(object sender, EventArgs e)
        {
            // If the date was cleared, EditValue is not a DateTime and nothing happens. With no
            // inspectorate selected, the as-cast passes null.
            if (dateSynchronizationLog.EditValue is DateTime)
            {
                _viewModel.CleanSynchronizationLog((DateTime)dateSynchronizationLog.EditValue, lookUpInspectorate.EditValue as Inspectorate);
            }
        }

        private void btnUpdateAttractionMarkGroups_Click(object sender, EventArgs e)
        {
            _viewModel.UpdateAttractionMarkGroups();
        }

        private void btnChangeAddressClassifier_Click(object sender, EventArgs e)
        {
            _viewModel.ChangeAddressClassifier();
        }

        private void btnSetNullPeriodLoadGISGMPPayment_Click(object sender, EventArgs e)
        {
            _viewModel.SetNullPeriodLoadGISGMPPayment();
        }
    }
}
