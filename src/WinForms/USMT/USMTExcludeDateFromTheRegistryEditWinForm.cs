/*
 * Shows the USMT edit card for excluding data from the registry. Unlike the other USMT cards, its
 * constructor already adds the start and end blank-number rows, binds them and hides them together
 * with their labels. CreateEditViewModel then adds the common rows and a locked kind field, and
 * VisibleBlankNumber can later reveal the blank-number rows.
 */
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// Карточка сведений для реестра УСМТ об исключении записи из реестра (вид 1-3 передаётся при создании)
    /// </summary>
    public class USMTExcludeDateFromTheRegistryEditWinForm : FakeUSMTExcludeDateFromTheRegistryEditWinForm, IUSMTExcludeDateFromTheRegistryEditView
    {
        private readonly BindingSource modelBindingSource = new BindingSource();
        private readonly TableLayoutPanel fieldsPanel;
        private readonly ImageControl imageControl = new ImageControl();
        private readonly EditFormButtonsControl editFormButtonsControl = new EditFormButtonsControl();
        /// <summary>
        /// These editors are kept as fields so that VisibleBlankNumber can reach them after
        /// construction.
        /// </summary>
        private readonly DataTextEdit blankNumberStartEdit;
        private readonly DataTextEdit blankNumberEndEdit;

        public USMTExcludeDateFromTheRegistryEditWinForm()
        {
            Text = "Исключение сведений из реестра (УСМТ)";
            Width = 640;
            Height = 720;
            fieldsPanel = USMTCardLayout.CreatePanel(this);
            USMTCardLayout.AddBottom(this, imageControl, editFormButtonsControl);
            // These rows are added before any other field, so when shown they are the top two rows
            // of the table.
            blankNumberStartEdit = USMTCardLayout.Add(fieldsPanel, "Начальный номер бланка", new DataTextEdit());
            blankNumberEndEdit = USMTCardLayout.Add(fieldsPanel, "Конечный номер бланка", new DataTextEdit());
            blankNumberStartEdit.DataBindings.Add("EditValue", modelBindingSource, "BlankNumberStart", true, DataSourceUpdateMode.OnPropertyChanged);
            blankNumberEndEdit.DataBindings.Add("EditValue", modelBindingSource, "BlankNumberEnd", true, DataSourceUpdateMode.OnPropertyChanged);
            // SetVisible hides the label along with the editor, because Add puts the label
            // immediately before its editor. Both rows start hidden.
            USMTCardLayout.SetVisible(blankNumberStartEdit, false);
            USMTCardLayout.SetVisible(blankNumberEndEdit, false);
        }

        protected override IAbstractEditViewModel<USMTExcludeDateFromTheRegistry> CreateEditViewModel(ExecuteType executeType, USMTExcludeDateFromTheRegistry item, object[] properties)
        {
            var viewModel = new USMTExcludeDateFromTheRegistryEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            USMTCardLayout.AddText(fieldsPanel, "Орган, подавший сведения", modelBindingSource, "ClaimAgency");
            USMTCardLayout.AddText(fieldsPanel, "Сотрудник", modelBindingSource, "ClaimAgencyOperator");
            USMTCardLayout.AddText(fieldsPanel, "Код региона органа", modelBindingSource, "ClaimAgencyRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата", modelBindingSource, "CreateDate");
            // The kind of excluded data is shown but locked, so the user cannot change it on this
            // card.
            USMTCardLayout.AddText(fieldsPanel, "Вид исключаемых сведений", modelBindingSource, "Type").Properties.ReadOnly = true;
            // Disabling the table also disables the two blank-number editors, whether they are
            // shown or hidden.
            fieldsPanel.Enabled = !viewModel.IsReadOnly;
            imageControl.ViewModel = viewModel.ImageControlModel;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }

        /// <summary>
        /// Показывает номера бланков (сведения вида 2)
        /// </summary>
        public void VisibleBlankNumber()
        {
            // Undoes the hiding done in the constructor. The editors keep the bindings set there,
            // so no rebinding is needed.
            USMTCardLayout.SetVisible(blankNumberStartEdit, true);
            USMTCardLayout.SetVisible(blankNumberEndEdit, true);
        }
    }
}
