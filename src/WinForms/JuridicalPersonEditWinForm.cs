/*
 * Edits a juridical person record: it builds the edit view model, points the binding sources at
 * that model and at the view model's lookup collections, and then decides which fields can be
 * edited or seen. CreateEditViewModel is the entry point, and it passes the form itself to the
 * view model as the view. The IPersonEditView members and the public methods give outside code a
 * way to update masks, the liquidation flag, the OKATO list and the INN/KPP hints. One
 * ToolTipController is created in the constructor and shared by the hint methods. The receivership
 * group is shown or hidden first from the model's OnReceivership value and then by the
 * receivership check box.
 */
using System;
using System.ComponentModel;
using IS.DaldeNia.UI.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.Validations;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using DevExpress.Utils;
using System.Windows;

namespace IS.DaldeNia.UI.NSI.WinForms {
    public partial class JuridicalPersonEditWinForm : FakeJuridicalPersonEditWinForm, IPersonEditView {
        #region Fields

        /// <summary>
        /// Null until CreateEditViewModel runs. The mask and OKATO methods check for null before
        /// they use it.
        /// </summary>
        private JuridicalPersonEditViewModel _viewModel;
        /// <summary>
        /// Created once in the constructor rather than by the designer. The INN and KPP hints both
        /// use this one controller.
        /// </summary>
        private ToolTipController toolTip;
        #endregion


        public JuridicalPersonEditWinForm() {
            InitializeComponent();
            // Passes the group, name, address, case number and version editors to
            // MdiManager.SetMandatory.
            MdiManager.SetMandatory(edGroup);
            MdiManager.SetMandatory(edName);
            MdiManager.SetMandatory(edAddress);
            MdiManager.SetMandatory(edNumber);
            MdiManager.SetMandatory(edVersion);
            toolTip = new ToolTipController();
            toolTip.ToolTipType = ToolTipType.Standard;
            toolTip.ToolTipStyle = ToolTipStyle.Default;
            toolTip.ToolTipLocation = ToolTipLocation.TopCenter;
            // DevExpress tooltip delays are in milliseconds, so a hint appears after one second
            // and closes after five.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.Rounded = true;
            toolTip.ShowBeak = true;
            // Both address controls, the main one and addressControl1, get the same
            // IsPersonAddress flag.
            edAddress.IsPersonAddress = true;
            addressControl1.IsPersonAddress = true;
        }

        /// <summary>
        /// Creates the view model with this form as its view and stores it in _viewModel before
        /// binding anything. The binding sources can only be filled once the view model exists, so
        /// the view model must be created first.
        /// </summary>
        protected override IAbstractEditViewModel<JuridicalPerson> CreateEditViewModel(ExecuteType executeType, JuridicalPerson item, object[] properties) {
            _viewModel = new JuridicalPersonEditViewModel(executeType, item, this, properties);
            // Only View mode touches the layout's read-only option, and even then the value comes
            // from the view model's IsReadOnly. In other modes lcMain keeps whatever option the
            // designer set.
            if (executeType == ExecuteType.View) {
                // В режиме просмотра - всегда блокируем форму
                lcMain.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
            // The model feeds the data fields and the view model feeds the form-level bindings.
            // Each lookup editor's source is one of the view model's collections.
            modelbindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateList;
            activityTypeBindingSource.DataSource = _viewModel.ActivityTypeNameCollection;
            countryBindingSource.DataSource = _viewModel.CountryTypeNameCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            juridicalPersonTypeBindingSource.DataSource = _viewModel.JuridicalPersonTypeCollection;
            juridicalPersonOrganizationTypeBindingSource.DataSource = _viewModel.JuridicalPersonOrganizationTypeCollection;
            // Applies only when the view model asks for receivership-only editing and the form is
            // not already read-only. It locks the direct editors of four layout groups, the
            // new-number button and memoEdit1, which leaves the receivership fields editable.
            if (_viewModel.IsEditReceiverShipOnly && !_viewModel.IsReadOnly) {
                // Если юрик был на конкурсном производстве, но нужно блокировать все поля, кроме полей о конкурсном производстве
                SetReadOnlyValue(layoutControlGroup3, true);
                SetReadOnlyValue(layoutControlGroup4, true);
                SetReadOnlyValue(layoutControlGroup2, true);
                SetReadOnlyValue(layoutControlGroup5, true);
                btnNewNumber.Enabled = false;
                memoEdit1.Properties.ReadOnly = true;
            }

            editFormButtonsControl1.ViewModel = _viewModel;
            // Sets the empowered document number mask at load in the same way as
            // UpdateMaskEmpoweredIdentityDocument. If no document type is set, the designer mask
            // stays.
            if ((_viewModel != null) && (_viewModel.Model != null) && (_viewModel.Model.EmpoweredIdentityDocumentType != null)) {
                edEmpoweredIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.EmpoweredIdentityDocumentType.Mask;
            }
            // In Edit mode the case number can't be reassigned, even if the receivership branch
            // above left the button enabled.
            if (executeType == ExecuteType.Edit) {
                btnNewNumber.Enabled = false;
            }

            // A null OnReceivership counts as false, so the receivership group starts hidden
            // unless the value is explicitly true.
            ToggleReceivershipInfo( ( _viewModel.Model.OnReceivership.HasValue && _viewModel.Model.OnReceivership.Value) ? true : false);
            // The SMS phone row is shown only when the view model's ShowSmsPhone is true;
            // otherwise it takes no space.
            liSmsPhone.Visibility = _viewModel.ShowSmsPhone ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            return _viewModel;
        }

        #region IPersonEditView

        void IPersonEditView.UpdateMaskIdentityDocument() {
        }

        /// <summary>
        /// Re-reads the mask from the model's current empowered document type. If the model or the
        /// type is null, the editor keeps its previous mask.
        /// </summary>
        void IPersonEditView.UpdateMaskEmpoweredIdentityDocument() {
            if ((_viewModel != null) && (_viewModel.Model != null) && (_viewModel.Model.EmpoweredIdentityDocumentType != null)) {
                edEmpoweredIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.EmpoweredIdentityDocumentType.Mask;
            }
        }
        #endregion

        #region private methods

        private void JuridicalPersonEditWinForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only after the user answers Yes. A new PersonDAO on a fresh UnitOfWork(false)
        /// supplies the next case number, and the version is reset to 1.
        /// </summary>
        private void btnNewNumber_Click(object sender, EventArgs e) {
            if (MdiManager.ShowMessage(@"Юридическому лицу будет присвоен новый номер дела. Вы действительно хотите продолжить?",
                                       null, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes) {
                edNumber.EditValue = new PersonDAO(new UnitOfWork(false)).GetPersonNumber();
                // The editor and the model are both assigned directly, so the model holds the new
                // number without waiting for the binding. The cast needs the boxed value to be a
                // long or null; any other boxed type throws InvalidCastException.
                _viewModel.Model.Number = (long?)edNumber.EditValue;
                edVersion.EditValue = 1;
                _viewModel.Model.Version = 1;
            }
        }

        /// <summary>
        /// Writes to the check box editor rather than to the model.
        /// </summary>
        public void SetIsLiquidatedCheckBoxValue(bool value) {
            ceIsLiquidated.EditValue = value;
        }
        #endregion

        private void IsReceivership_CheckedChanged(object sender, EventArgs e)
        {
            // The handler expects its sender to be a CheckEdit. The check box's Checked value
            // controls the receivership group.
            bool isReceivership = (sender as CheckEdit).Checked;
            ToggleReceivershipInfo(isReceivership);
        }

        private void ToggleReceivershipInfo(bool isReceivership) {
            // Never hides the group together with its space in the layout, and Always shows it.
            if (isReceivership) lcGroupReceivership.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else lcGroupReceivership.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Rebinds the OKATO lookup to whatever collection the view model holds now, so a replaced
        /// collection reaches the editor. A null collection leaves the old binding in place.
        /// </summary>
        public void RefreshOkatoCollection() {
            if (_viewModel != null && _viewModel.OkatoCodeCollection != null) {
                okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
            }
        }

        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            // Reads chForegin directly instead of the sender. dataLookUpEdit3 is enabled only
            // while chForegin is checked.
            dataLookUpEdit3.Enabled = chForegin.Checked;
        }

        // Функция устанавливает для всех прямых дочерних элементов группы
        // устанавливает признак ReadOnly
        private void SetReadOnlyValue(LayoutControlGroup group, object value) {
            // Walks only the group's direct items, and only items that are LayoutControlItem
            // instances are handled, so nested groups are not descended into.
            foreach (var property in group.Items) {
                if (property is LayoutControlItem) {
                    // Any editor derived from BaseEdit exposes Properties. For an item whose
                    // control is null or is not a BaseEdit, GetValue throws and the empty catch
                    // skips that item.
                    var propertyInfo = typeof(DevExpress.XtraEditors.BaseEdit).GetProperty("Properties");
                    try {
                        var element = propertyInfo.GetValue((property as LayoutControlItem).Control, null);
                        // Looks up a bool ReadOnly property on the runtime type of the editor's
                        // Properties object. If none exists, the item is left unchanged.
                        propertyInfo = element.GetType().GetProperty("ReadOnly", typeof(bool));
                        if (propertyInfo != null) {
                            // Writes the literal true to ReadOnly.
                            propertyInfo.SetValue(element, true, null);
                        }
                    }
                    catch { }
                }
            }
        }

        public void ActiveToolTip() {
            // Only switches the shared controller off, and only when it is active. It never
            // switches it back on.
            if (toolTip.Active) toolTip.Active = false;
        }

        /// <summary>
        /// Unregisters the INN and KPP editors from the shared controller, but only those that
        /// currently carry tooltip text. This way a new hint never shows alongside a stale one.
        /// </summary>
        private void ToolTipsDisable()
        {
            if (!string.IsNullOrWhiteSpace(edInn.ToolTip))
                toolTip.RemoveClientControl(edInn);
            if (!string.IsNullOrWhiteSpace(edKpp.ToolTip))
                toolTip.RemoveClientControl(edKpp);
        }
        /// <summary>
        /// Picks the INN or KPP editor by property name. Any other name returns without changes,
        /// and nothing happens before the form's handle exists.
        /// </summary>
        public void ShowInnToolTip(string text, string PropertyName) {
            object ctrl;
            try {
                ctrl = null;
                if (IsHandleCreated) {
                    switch (PropertyName)
                    {
                        case "Inn":
                            ctrl = edInn;
                            break;
                        case "Kpp":
                            ctrl = edKpp;
                            break;
                        default:
                            return;

                    }

                    // Clears earlier registrations, then assigns the text to the chosen editor on
                    // the calling thread.
                    ToolTipsDisable();
                    toolTip.SetToolTip((Control)ctrl, text);
                    // Invoke runs ShowHint on the form's UI thread and needs a created handle,
                    // which is why IsHandleCreated is checked first. If the form is disposed in
                    // between, the ObjectDisposedException is swallowed below.
                    Invoke((MethodInvoker)
                           (() => {

                               toolTip.ShowHint(text, (Control)ctrl, ToolTipLocation.TopCenter);

                           }));
                }


            }
            catch (ObjectDisposedException) {
                // ignore.
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer fields

        /// <summary>
        /// Container for the components the designer creates.
        /// </summary>
        private IContainer components;
        private DataTextEdit edNumber;
        private BindingSource modelbindingSource;
        private BindingSource viewModelBindingSource;
        private LayoutControl lcMain;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private InnEdit edInn;
        private CheckEdit checkEdit1;
        private DataTextEdit edVersion;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem10;
        private MemoEdit memoEdit1;
        /// <summary>
        /// This group and groups 2, 4 and 5 are locked in receivership-only mode.
        /// </summary>
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private DataTextEdit textEdit11;
        private DataTextEdit textEdit10;
        private DataTextEdit textEdit9;
        private BindingSource personGroupBindingSource;
        private DataLookUpEdit edActivityType;
        private BindingSource activityTypeBindingSource;
        private AutoCompleteEdit autoCompleteWinEdit3;
        private BindingSource identityDocumentTypeBindingSource;
        private DataTextEdit edName;
        private OgrnEdit edOgrn;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem13;
        private BindingSource countryBindingSource;
        private AddressControl edAddress;
        private LayoutControlItem layoutControlItem26;
        private DataTextEdit edKpp;
        private LayoutControlItem layoutControlItem3;
        private CurrentDateEdit currentDateEdit1;
        private LayoutControlItem layoutControlItem8;
        private DataLookUpEdit dataLookUpEdit1;
        private BindingSource inspectorateBindingSource;
        private LayoutControlItem liInspectorate;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem4;
        private DataLookUpEdit edGroup;
        private LayoutControlItem layoutControlItem11;
        private BindingSource juridicalPersonTypeBindingSource;
        private AutoCompleteEdit autoCompleteEdit2;
        private AutoCompleteEdit autoCompleteEdit1;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem14;
        private AutoCompleteEdit autoCompleteEdit3;
        private CurrentDateEdit currentDateEdit2;
        private TextEdit edEmpoweredIdentityDocumentNumber;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem19;
        private DataLookUpEdit dataLookUpEdit2;
        private LayoutControlItem layoutControlItem16;
        private AutoCompleteEdit autoCompleteEdit4;
        private LayoutControlItem layoutControlItem18;
        private AutoCompleteEdit autoCompleteEdit5;
        private LayoutControlItem layoutControlItem5;
        private CurrentDateEdit currentDateEdit4;
        private CurrentDateEdit currentDateEdit3;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private AddressControl addressControl1;
        private LayoutControlItem teFactAdres;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private DataLookUpEdit cbOKATO;
        private LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Rebound by RefreshOkatoCollection whenever the view model's OKATO collection changes.
        /// </summary>
        private BindingSource okatoBindingSource;
        private CheckEdit ceIsLiquidated;
        private LayoutControlItem liIsLiquidated;
        /// <summary>
        /// Disabled in Edit mode and in receivership-only mode. Clicking it asks for confirmation
        /// before it assigns a new case number.
        /// </summary>
        private SimpleButton btnNewNumber;
        private LayoutControlItem layoutControlItem33;
        private CheckEdit IsReceivership;
        private LayoutControlItem layoutControlItem34;
        private EditFormButtonsControl editFormButtonsControl1;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem35;
        private CurrentDateEdit deReceivershipRemovingDate;
        private CurrentDateEdit deReceivershipDate;
        private MemoEdit memoEdit2;
        private MemoEdit teReceivershipCause;
        private DataTextEdit dataTextEdit3;
        private LayoutControlItem layoutControlItem36;
        /// <summary>
        /// Its checked state enables or disables dataLookUpEdit3 through checkEdit4_CheckedChanged.
        /// </summary>
        private CheckEdit chForegin;
        private LayoutControlItem layoutControlItem38;
        private DataLookUpEdit dataLookUpEdit3;
        private LayoutControlItem layoutControlItem39;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup lcGroupCheckReceivership;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Hidden or shown by ToggleReceivershipInfo, first from the model's OnReceivership value
        /// and then from the check box.
        /// </summary>
        private LayoutControlGroup lcGroupReceivership;
        private LayoutControlItem ciReceivershipCause;
        private LayoutControlItem ciReceivershipDate;
        private LayoutControlItem ciReceivershipRemovingCause;
        private LayoutControlItem ciReceivershipRemovingDate;
        private ImageControl imageControl1;
        private LayoutControlItem layoutControlItem42;
        private ImageControl imageControl2;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem22;
        private BindingSource juridicalPersonOrganizationTypeBindingSource;
        private DataLookUpEdit dataLookUpEdit5;
        private LayoutControlItem layoutControlItem43;
        private DataTextEdit edOkopf;
        private LayoutControlItem OKOPF;
        private DataTextEdit dataTextEdit5;
        /// <summary>
        /// Its visibility follows the view model's ShowSmsPhone.
        /// </summary>
        private LayoutControlItem liSmsPhone;

        #endregion
    }
}
