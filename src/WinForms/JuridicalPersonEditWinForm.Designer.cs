namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class JuridicalPersonEditWinForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.dataTextEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelbindingSource = new System.Windows.Forms.BindingSource();
            this.edOkopf = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataLookUpEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.juridicalPersonOrganizationTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.imageControl2 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.imageControl1 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.dataLookUpEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.countryBindingSource = new System.Windows.Forms.BindingSource();
            this.chForegin = new DevExpress.XtraEditors.CheckEdit();
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.deReceivershipRemovingDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.deReceivershipDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.teReceivershipCause = new DevExpress.XtraEditors.MemoEdit();
            this.IsReceivership = new DevExpress.XtraEditors.CheckEdit();
            this.btnNewNumber = new DevExpress.XtraEditors.SimpleButton();
            this.ceIsLiquidated = new DevExpress.XtraEditors.CheckEdit();
            this.cbOKATO = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.okatoBindingSource = new System.Windows.Forms.BindingSource();
            this.addressControl1 = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.currentDateEdit4 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentDateEdit3 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dataTextEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.autoCompleteEdit5 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit4 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.dataLookUpEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.identityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.autoCompleteEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.currentDateEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.edEmpoweredIdentityDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.autoCompleteEdit2 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.edGroup = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.juridicalPersonTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.inspectorateBindingSource = new System.Windows.Forms.BindingSource();
            this.currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.edKpp = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edAddress = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.edOgrn = new IS.DaldeNia.UI.Common.WinControls.OgrnEdit();
            this.edName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit11 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit10 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit9 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.edInn = new IS.DaldeNia.UI.Common.WinControls.InnEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.edVersion = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edActivityType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.activityTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.teFactAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIsLiquidated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.OKOPF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liSmsPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGroupCheckReceivership = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGroupReceivership = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciReceivershipCause = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipRemovingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipRemovingCause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoCompleteWinEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.personGroupBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOkopf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalPersonOrganizationTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chForegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipCause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReceivership.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsLiquidated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmpoweredIdentityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalPersonTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOgrn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edActivityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsLiquidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKOPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSmsPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupCheckReceivership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupReceivership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGroupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // edNumber
            // 
            this.edNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Number", true));
            this.edNumber.Location = new System.Drawing.Point(127, -219);
            this.edNumber.Name = "edNumber";
            this.edNumber.Size = new System.Drawing.Size(150, 20);
            this.edNumber.StyleController = this.lcMain;
            this.edNumber.TabIndex = 0;
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.dataTextEdit5);
            this.lcMain.Controls.Add(this.edOkopf);
            this.lcMain.Controls.Add(this.dataLookUpEdit5);
            this.lcMain.Controls.Add(this.imageControl2);
            this.lcMain.Controls.Add(this.imageControl1);
            this.lcMain.Controls.Add(this.dataLookUpEdit3);
            this.lcMain.Controls.Add(this.chForegin);
            this.lcMain.Controls.Add(this.dataTextEdit3);
            this.lcMain.Controls.Add(this.memoEdit2);
            this.lcMain.Controls.Add(this.deReceivershipRemovingDate);
            this.lcMain.Controls.Add(this.deReceivershipDate);
            this.lcMain.Controls.Add(this.checkEdit3);
            this.lcMain.Controls.Add(this.teReceivershipCause);
            this.lcMain.Controls.Add(this.IsReceivership);
            this.lcMain.Controls.Add(this.btnNewNumber);
            this.lcMain.Controls.Add(this.ceIsLiquidated);
            this.lcMain.Controls.Add(this.cbOKATO);
            this.lcMain.Controls.Add(this.addressControl1);
            this.lcMain.Controls.Add(this.currentDateEdit4);
            this.lcMain.Controls.Add(this.currentDateEdit3);
            this.lcMain.Controls.Add(this.dataTextEdit2);
            this.lcMain.Controls.Add(this.dataTextEdit1);
            this.lcMain.Controls.Add(this.autoCompleteEdit5);
            this.lcMain.Controls.Add(this.autoCompleteEdit4);
            this.lcMain.Controls.Add(this.dataLookUpEdit2);
            this.lcMain.Controls.Add(this.autoCompleteEdit3);
            this.lcMain.Controls.Add(this.currentDateEdit2);
            this.lcMain.Controls.Add(this.edEmpoweredIdentityDocumentNumber);
            this.lcMain.Controls.Add(this.autoCompleteEdit2);
            this.lcMain.Controls.Add(this.autoCompleteEdit1);
            this.lcMain.Controls.Add(this.edGroup);
            this.lcMain.Controls.Add(this.checkEdit2);
            this.lcMain.Controls.Add(this.dataLookUpEdit1);
            this.lcMain.Controls.Add(this.currentDateEdit1);
            this.lcMain.Controls.Add(this.edKpp);
            this.lcMain.Controls.Add(this.edAddress);
            this.lcMain.Controls.Add(this.edOgrn);
            this.lcMain.Controls.Add(this.edName);
            this.lcMain.Controls.Add(this.textEdit11);
            this.lcMain.Controls.Add(this.textEdit10);
            this.lcMain.Controls.Add(this.textEdit9);
            this.lcMain.Controls.Add(this.memoEdit1);
            this.lcMain.Controls.Add(this.edInn);
            this.lcMain.Controls.Add(this.checkEdit1);
            this.lcMain.Controls.Add(this.edVersion);
            this.lcMain.Controls.Add(this.edNumber);
            this.lcMain.Controls.Add(this.edActivityType);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Margin = new System.Windows.Forms.Padding(0);
            this.lcMain.Name = "lcMain";
            this.lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(808, 94, 574, 575);
            this.lcMain.Root = this.layoutControlGroup1;
            this.lcMain.Size = new System.Drawing.Size(802, 595);
            this.lcMain.TabIndex = 0;
            this.lcMain.Text = "layoutControl1";
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "PhoneForSms", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(497, 266);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Properties.Mask.EditMask = "7(999)-000-0000";
            this.dataTextEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit5.Size = new System.Drawing.Size(264, 20);
            this.dataTextEdit5.StyleController = this.lcMain;
            this.dataTextEdit5.TabIndex = 17;
            // 
            // modelbindingSource
            // 
            this.modelbindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.JuridicalPerson);
            // 
            // edOkopf
            // 
            this.edOkopf.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Okopf", true));
            this.edOkopf.Location = new System.Drawing.Point(127, 23);
            this.edOkopf.Name = "edOkopf";
            this.edOkopf.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edOkopf.Properties.Mask.EditMask = "[0-9]\\s[0-9]{2}\\s[0-9]{2}";
            this.edOkopf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edOkopf.Size = new System.Drawing.Size(634, 20);
            this.edOkopf.StyleController = this.lcMain;
            this.edOkopf.TabIndex = 46;
            // 
            // dataLookUpEdit5
            // 
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "JuridicalPersonOrganizationType_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit5.Location = new System.Drawing.Point(127, -169);
            this.dataLookUpEdit5.Name = "dataLookUpEdit5";
            this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit5.Properties.DataSource = this.juridicalPersonOrganizationTypeBindingSource;
            this.dataLookUpEdit5.Properties.DisplayMember = "Name";
            this.dataLookUpEdit5.Properties.PopupSizeable = false;
            this.dataLookUpEdit5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataLookUpEdit5.Properties.ValueMember = "Id";
            this.dataLookUpEdit5.Size = new System.Drawing.Size(634, 20);
            this.dataLookUpEdit5.StyleController = this.lcMain;
            this.dataLookUpEdit5.TabIndex = 17;
            // 
            // juridicalPersonOrganizationTypeBindingSource
            // 
            this.juridicalPersonOrganizationTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.JuridicalPersonOrganizationType);
            // 
            // imageControl2
            // 
            this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelReceivershipRemovingCause", true));
            this.imageControl2.Location = new System.Drawing.Point(739, 197);
            this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl2.Name = "imageControl2";
            this.imageControl2.Size = new System.Drawing.Size(22, 22);
            this.imageControl2.TabIndex = 28;
            this.imageControl2.ViewModel = null;
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelReceivershipCause", true));
            this.imageControl1.Location = new System.Drawing.Point(739, 147);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(22, 22);
            this.imageControl1.TabIndex = 27;
            this.imageControl1.ViewModel = null;
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "CountryCode", true));
            this.dataLookUpEdit3.Enabled = false;
            this.dataLookUpEdit3.Location = new System.Drawing.Point(362, 47);
            this.dataLookUpEdit3.Name = "dataLookUpEdit3";
            this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", "Full Name", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit3.Properties.DataSource = this.countryBindingSource;
            this.dataLookUpEdit3.Properties.DisplayMember = "FullName";
            this.dataLookUpEdit3.Properties.NullText = "";
            this.dataLookUpEdit3.Properties.PopupSizeable = false;
            this.dataLookUpEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataLookUpEdit3.Properties.ValueMember = "CountryCode";
            this.dataLookUpEdit3.Size = new System.Drawing.Size(148, 20);
            this.dataLookUpEdit3.StyleController = this.lcMain;
            this.dataLookUpEdit3.TabIndex = 15;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Country);
            // 
            // chForegin
            // 
            this.chForegin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsForeign", true));
            this.chForegin.Location = new System.Drawing.Point(24, 47);
            this.chForegin.Name = "chForegin";
            this.chForegin.Properties.Caption = "Иностранная организация";
            this.chForegin.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chForegin.Size = new System.Drawing.Size(199, 19);
            this.chForegin.StyleController = this.lcMain;
            this.chForegin.TabIndex = 15;
            this.chForegin.CheckedChanged += new System.EventHandler(this.checkEdit4_CheckedChanged);
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "KppAdditional", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(660, -121);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(101, 20);
            this.dataTextEdit3.StyleController = this.lcMain;
            this.dataTextEdit3.TabIndex = 17;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ReceivershipRemovingCause", true));
            this.memoEdit2.Location = new System.Drawing.Point(137, 197);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(598, 22);
            this.memoEdit2.StyleController = this.lcMain;
            this.memoEdit2.TabIndex = 44;
            // 
            // deReceivershipRemovingDate
            // 
            this.deReceivershipRemovingDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ReceivershipRemovingDate", true));
            this.deReceivershipRemovingDate.EditValue = null;
            this.deReceivershipRemovingDate.Location = new System.Drawing.Point(604, 173);
            this.deReceivershipRemovingDate.Name = "deReceivershipRemovingDate";
            this.deReceivershipRemovingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReceivershipRemovingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceivershipRemovingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deReceivershipRemovingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReceivershipRemovingDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReceivershipRemovingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReceivershipRemovingDate.Size = new System.Drawing.Size(157, 20);
            this.deReceivershipRemovingDate.StyleController = this.lcMain;
            this.deReceivershipRemovingDate.TabIndex = 43;
            // 
            // deReceivershipDate
            // 
            this.deReceivershipDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ReceivershipDate", true));
            this.deReceivershipDate.EditValue = null;
            this.deReceivershipDate.Location = new System.Drawing.Point(216, 173);
            this.deReceivershipDate.Name = "deReceivershipDate";
            this.deReceivershipDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReceivershipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceivershipDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deReceivershipDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReceivershipDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReceivershipDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReceivershipDate.Size = new System.Drawing.Size(188, 20);
            this.deReceivershipDate.StyleController = this.lcMain;
            this.deReceivershipDate.TabIndex = 42;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "OrganizationTypeChange", true));
            this.checkEdit3.Location = new System.Drawing.Point(378, 71);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new System.Drawing.Size(383, 19);
            this.checkEdit3.StyleController = this.lcMain;
            this.checkEdit3.TabIndex = 30;
            // 
            // teReceivershipCause
            // 
            this.teReceivershipCause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ReceivershipCause", true));
            this.teReceivershipCause.Location = new System.Drawing.Point(137, 147);
            this.teReceivershipCause.Name = "teReceivershipCause";
            this.teReceivershipCause.Size = new System.Drawing.Size(598, 22);
            this.teReceivershipCause.StyleController = this.lcMain;
            this.teReceivershipCause.TabIndex = 20;
            // 
            // IsReceivership
            // 
            this.IsReceivership.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "OnReceivership", true));
            this.IsReceivership.Location = new System.Drawing.Point(249, 109);
            this.IsReceivership.Name = "IsReceivership";
            this.IsReceivership.Properties.Caption = "";
            this.IsReceivership.Size = new System.Drawing.Size(141, 19);
            this.IsReceivership.StyleController = this.lcMain;
            this.IsReceivership.TabIndex = 29;
            this.IsReceivership.CheckedChanged += new System.EventHandler(this.IsReceivership_CheckedChanged);
            // 
            // btnNewNumber
            // 
            this.btnNewNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewNumber.Location = new System.Drawing.Point(281, -219);
            this.btnNewNumber.Name = "btnNewNumber";
            this.btnNewNumber.Size = new System.Drawing.Size(105, 22);
            this.btnNewNumber.StyleController = this.lcMain;
            this.btnNewNumber.TabIndex = 3;
            this.btnNewNumber.Text = "Новый номер дела";
            this.btnNewNumber.Click += new System.EventHandler(this.btnNewNumber_Click);
            // 
            // ceIsLiquidated
            // 
            this.ceIsLiquidated.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsLiquidated", true));
            this.ceIsLiquidated.Location = new System.Drawing.Point(726, -1);
            this.ceIsLiquidated.Name = "ceIsLiquidated";
            this.ceIsLiquidated.Properties.Caption = "";
            this.ceIsLiquidated.Size = new System.Drawing.Size(35, 19);
            this.ceIsLiquidated.StyleController = this.lcMain;
            this.ceIsLiquidated.TabIndex = 28;
            // 
            // cbOKATO
            // 
            this.cbOKATO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "OKATOCode", true));
            this.cbOKATO.Location = new System.Drawing.Point(127, -1);
            this.cbOKATO.Name = "cbOKATO";
            this.cbOKATO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbOKATO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOKATO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeNote", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbOKATO.Properties.DataSource = this.okatoBindingSource;
            this.cbOKATO.Properties.DisplayMember = "Code";
            this.cbOKATO.Properties.NullText = " ";
            this.cbOKATO.Properties.ShowHeader = false;
            this.cbOKATO.Properties.ValueMember = "Code";
            this.cbOKATO.Size = new System.Drawing.Size(242, 20);
            this.cbOKATO.StyleController = this.lcMain;
            this.cbOKATO.TabIndex = 41;
            // 
            // okatoBindingSource
            // 
            this.okatoBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.OKATO);
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelbindingSource, "FactualAdres", true));
            this.addressControl1.IsEPGU = false;
            this.addressControl1.IsObject = false;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(127, -49);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(634, 20);
            this.addressControl1.StyleController = this.lcMain;
            this.addressControl1.TabIndex = 11;
            this.addressControl1.Value = null;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentEndDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(591, 470);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(158, 20);
            this.currentDateEdit4.StyleController = this.lcMain;
            this.currentDateEdit4.TabIndex = 40;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentBeginDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(424, 470);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(163, 20);
            this.currentDateEdit3.StyleController = this.lcMain;
            this.currentDateEdit3.TabIndex = 39;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentNumber", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(280, 468);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(140, 20);
            this.dataTextEdit2.StyleController = this.lcMain;
            this.dataTextEdit2.TabIndex = 38;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentType", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(36, 468);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(240, 20);
            this.dataTextEdit1.StyleController = this.lcMain;
            this.dataTextEdit1.TabIndex = 37;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "RegistrationPlace";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "RegistrationPlace", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(127, -73);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(265, 20);
            this.autoCompleteEdit5.StyleController = this.lcMain;
            this.autoCompleteEdit5.TabIndex = 36;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(394, 397);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(182, 20);
            this.autoCompleteEdit4.StyleController = this.lcMain;
            this.autoCompleteEdit4.TabIndex = 35;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit2.Location = new System.Drawing.Point(24, 397);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.dataLookUpEdit2.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "Name";
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.dataLookUpEdit2.Size = new System.Drawing.Size(181, 20);
            this.dataLookUpEdit2.StyleController = this.lcMain;
            this.dataLookUpEdit2.TabIndex = 34;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.IdentityDocumentType);
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(572, 357);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(189, 20);
            this.autoCompleteEdit3.StyleController = this.lcMain;
            this.autoCompleteEdit3.TabIndex = 33;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(580, 397);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(181, 20);
            this.currentDateEdit2.StyleController = this.lcMain;
            this.currentDateEdit2.TabIndex = 32;
            // 
            // edEmpoweredIdentityDocumentNumber
            // 
            this.edEmpoweredIdentityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.edEmpoweredIdentityDocumentNumber.Location = new System.Drawing.Point(209, 397);
            this.edEmpoweredIdentityDocumentNumber.Name = "edEmpoweredIdentityDocumentNumber";
            this.edEmpoweredIdentityDocumentNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edEmpoweredIdentityDocumentNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edEmpoweredIdentityDocumentNumber.Size = new System.Drawing.Size(181, 20);
            this.edEmpoweredIdentityDocumentNumber.StyleController = this.lcMain;
            this.edEmpoweredIdentityDocumentNumber.TabIndex = 30;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(321, 357);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(192, 20);
            this.autoCompleteEdit2.StyleController = this.lcMain;
            this.autoCompleteEdit2.TabIndex = 27;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(79, 357);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(183, 20);
            this.autoCompleteEdit1.StyleController = this.lcMain;
            this.autoCompleteEdit1.TabIndex = 26;
            // 
            // edGroup
            // 
            this.edGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "JuridicalPersonType_Id", true));
            this.edGroup.Location = new System.Drawing.Point(127, -193);
            this.edGroup.Name = "edGroup";
            this.edGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edGroup.Properties.DataSource = this.juridicalPersonTypeBindingSource;
            this.edGroup.Properties.DisplayMember = "Name";
            this.edGroup.Properties.PopupSizeable = false;
            this.edGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.edGroup.Properties.ValueMember = "Id";
            this.edGroup.Size = new System.Drawing.Size(383, 20);
            this.edGroup.StyleController = this.lcMain;
            this.edGroup.TabIndex = 16;
            // 
            // juridicalPersonTypeBindingSource
            // 
            this.juridicalPersonTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.JuridicalPersonType);
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "HasNoGostax", true));
            this.checkEdit2.Location = new System.Drawing.Point(522, -1);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(115, 19);
            this.checkEdit2.StyleController = this.lcMain;
            this.checkEdit2.TabIndex = 25;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedInspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsVisibleSelectInspectorate", true));
            this.dataLookUpEdit1.Location = new System.Drawing.Point(127, -25);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit1.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Name";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Size = new System.Drawing.Size(634, 20);
            this.dataLookUpEdit1.StyleController = this.lcMain;
            this.dataLookUpEdit1.TabIndex = 24;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "RegistrationDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(496, -73);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(265, 20);
            this.currentDateEdit1.StyleController = this.lcMain;
            this.currentDateEdit1.TabIndex = 23;
            // 
            // edKpp
            // 
            this.edKpp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edKpp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Kpp", true));
            this.edKpp.Location = new System.Drawing.Point(501, -121);
            this.edKpp.Name = "edKpp";
            this.edKpp.Size = new System.Drawing.Size(100, 20);
            this.edKpp.StyleController = this.lcMain;
            this.edKpp.TabIndex = 16;
            // 
            // edAddress
            // 
            this.edAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Address", true));
            this.edAddress.IsEPGU = false;
            this.edAddress.IsObject = true;
            this.edAddress.IsPersonAddress = false;
            this.edAddress.Location = new System.Drawing.Point(127, -97);
            this.edAddress.Name = "edAddress";
            this.edAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.edAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edAddress.Size = new System.Drawing.Size(634, 20);
            this.edAddress.StyleController = this.lcMain;
            this.edAddress.TabIndex = 22;
            this.edAddress.Value = null;
            // 
            // edOgrn
            // 
            this.edOgrn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edOgrn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Ogrn", true));
            this.edOgrn.Location = new System.Drawing.Point(259, -121);
            this.edOgrn.Name = "edOgrn";
            this.edOgrn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edOgrn.Properties.Mask.EditMask = "[0-9]*";
            this.edOgrn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edOgrn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edOgrn.Size = new System.Drawing.Size(203, 20);
            this.edOgrn.StyleController = this.lcMain;
            this.edOgrn.TabIndex = 16;
            // 
            // edName
            // 
            this.edName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Name", true));
            this.edName.Location = new System.Drawing.Point(127, -145);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(634, 20);
            this.edName.StyleController = this.lcMain;
            this.edName.TabIndex = 15;
            // 
            // textEdit11
            // 
            this.textEdit11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Email", true));
            this.textEdit11.Location = new System.Drawing.Point(499, 290);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(262, 20);
            this.textEdit11.StyleController = this.lcMain;
            this.textEdit11.TabIndex = 13;
            // 
            // textEdit10
            // 
            this.textEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Fax", true));
            this.textEdit10.Location = new System.Drawing.Point(127, 290);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(265, 20);
            this.textEdit10.StyleController = this.lcMain;
            this.textEdit10.TabIndex = 13;
            // 
            // textEdit9
            // 
            this.textEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "PhoneNumber", true));
            this.textEdit9.Location = new System.Drawing.Point(127, 266);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(263, 20);
            this.textEdit9.StyleController = this.lcMain;
            this.textEdit9.TabIndex = 13;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Note", true));
            this.memoEdit1.Location = new System.Drawing.Point(115, 518);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(658, 65);
            this.memoEdit1.StyleController = this.lcMain;
            this.memoEdit1.TabIndex = 19;
            // 
            // edInn
            // 
            this.edInn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edInn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Inn", true));
            this.edInn.Location = new System.Drawing.Point(69, -121);
            this.edInn.Name = "edInn";
            this.edInn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edInn.Properties.Mask.EditMask = "[0-9]*";
            this.edInn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edInn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edInn.Size = new System.Drawing.Size(141, 20);
            this.edInn.StyleController = this.lcMain;
            this.edInn.TabIndex = 13;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsActive", true));
            this.checkEdit1.Location = new System.Drawing.Point(514, -219);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Активно";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Size = new System.Drawing.Size(247, 19);
            this.checkEdit1.StyleController = this.lcMain;
            this.checkEdit1.TabIndex = 13;
            // 
            // edVersion
            // 
            this.edVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edVersion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Version", true));
            this.edVersion.Location = new System.Drawing.Point(430, -219);
            this.edVersion.Name = "edVersion";
            this.edVersion.Size = new System.Drawing.Size(80, 20);
            this.edVersion.StyleController = this.lcMain;
            this.edVersion.TabIndex = 9;
            // 
            // edActivityType
            // 
            this.edActivityType.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsJuridical", true));
            this.edActivityType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ActivityType_Id", true));
            this.edActivityType.Location = new System.Drawing.Point(614, -196);
            this.edActivityType.Name = "edActivityType";
            this.edActivityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edActivityType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edActivityType.Properties.DataSource = this.activityTypeBindingSource;
            this.edActivityType.Properties.DisplayMember = "Name";
            this.edActivityType.Properties.NullText = "";
            this.edActivityType.Properties.PopupSizeable = false;
            this.edActivityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.edActivityType.Properties.ValueMember = "Id";
            this.edActivityType.Size = new System.Drawing.Size(147, 20);
            this.edActivityType.StyleController = this.lcMain;
            this.edActivityType.TabIndex = 14;
            // 
            // activityTypeBindingSource
            // 
            this.activityTypeBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.ActivityType);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup2,
            this.lcGroupCheckReceivership,
            this.lcGroupReceivership,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -243);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(785, 838);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem26,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.liInspectorate,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.teFactAdres,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.liIsLiquidated,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.emptySpaceItem1,
            this.layoutControlItem43,
            this.OKOPF});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(765, 337);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.edNumber;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem1.Text = "Номер дела";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.edVersion;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem6.Text = "Версия";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(35, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(251, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.edAddress;
            this.layoutControlItem26.CustomizationFormText = "Место жительства";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem26.Text = "Адрес регистрации";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.edInn;
            this.layoutControlItem10.CustomizationFormText = "ИНН";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem10.Text = "ИНН";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.edName;
            this.layoutControlItem9.CustomizationFormText = "Наименование";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem9.Text = "Наименование";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.edOgrn;
            this.layoutControlItem13.CustomizationFormText = "ОГРНИП";
            this.layoutControlItem13.Location = new System.Drawing.Point(190, 98);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem13.Text = "ОГРН";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.edKpp;
            this.layoutControlItem3.CustomizationFormText = "КПП";
            this.layoutControlItem3.Location = new System.Drawing.Point(442, 98);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItem3.Text = "КПП";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.currentDateEdit1;
            this.layoutControlItem8.CustomizationFormText = "Дата регистрации";
            this.layoutControlItem8.Location = new System.Drawing.Point(372, 146);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem8.Text = "Дата регистрации";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // liInspectorate
            // 
            this.liInspectorate.Control = this.dataLookUpEdit1;
            this.liInspectorate.CustomizationFormText = "Владелец из";
            this.liInspectorate.Location = new System.Drawing.Point(0, 194);
            this.liInspectorate.Name = "liInspectorate";
            this.liInspectorate.Size = new System.Drawing.Size(741, 24);
            this.liInspectorate.Text = "Владелец из";
            this.liInspectorate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit2;
            this.layoutControlItem4.CustomizationFormText = "Освобожден от госпошлины";
            this.layoutControlItem4.Location = new System.Drawing.Point(349, 218);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem4.Text = "Освобожден от госпошлины";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(144, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.edActivityType;
            this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem2.Location = new System.Drawing.Point(490, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(251, 27);
            this.layoutControlItem2.Text = "Вид деятельности";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.edGroup;
            this.layoutControlItem11.CustomizationFormText = "Группа";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(490, 24);
            this.layoutControlItem11.Text = "Группа";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit5;
            this.layoutControlItem5.CustomizationFormText = "Место регистрации";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem5.Text = "Место регистрации";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(100, 13);
            // 
            // teFactAdres
            // 
            this.teFactAdres.Control = this.addressControl1;
            this.teFactAdres.CustomizationFormText = "teFactAdres";
            this.teFactAdres.Location = new System.Drawing.Point(0, 170);
            this.teFactAdres.Name = "teFactAdres";
            this.teFactAdres.Size = new System.Drawing.Size(741, 24);
            this.teFactAdres.Text = "Фактический адрес";
            this.teFactAdres.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.cbOKATO;
            this.layoutControlItem32.CustomizationFormText = "ОКТМО";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(349, 24);
            this.layoutControlItem32.Text = "ОКТМО";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnNewNumber;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem33.Text = "layoutControlItem33";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextToControlDistance = 0;
            this.layoutControlItem33.TextVisible = false;
            // 
            // liIsLiquidated
            // 
            this.liIsLiquidated.Control = this.ceIsLiquidated;
            this.liIsLiquidated.CustomizationFormText = "Ликвидировано";
            this.liIsLiquidated.Location = new System.Drawing.Point(617, 218);
            this.liIsLiquidated.Name = "liIsLiquidated";
            this.liIsLiquidated.Size = new System.Drawing.Size(124, 24);
            this.liIsLiquidated.Text = "Ликвидировано";
            this.liIsLiquidated.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liIsLiquidated.TextSize = new System.Drawing.Size(80, 13);
            this.liIsLiquidated.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEdit3;
            this.layoutControlItem35.CustomizationFormText = "Изменение формы организации";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(741, 23);
            this.layoutControlItem35.Text = "Не контролировать версию лица(из ЗАО в ПАО, из ОАО в АО и т.д.)";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(349, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataTextEdit3;
            this.layoutControlItem36.CustomizationFormText = "КПП доп.";
            this.layoutControlItem36.Location = new System.Drawing.Point(581, 98);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem36.Text = "КПП доп.";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.chForegin;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dataLookUpEdit3;
            this.layoutControlItem39.CustomizationFormText = "Код страны регистрации ";
            this.layoutControlItem39.Location = new System.Drawing.Point(203, 266);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(287, 24);
            this.layoutControlItem39.Text = "Код страны регистрации ";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(130, 20);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(490, 266);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(251, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.dataLookUpEdit5;
            this.layoutControlItem43.CustomizationFormText = "Тип организации";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem43.Text = "Тип организации";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(100, 13);
            // 
            // OKOPF
            // 
            this.OKOPF.Control = this.edOkopf;
            this.OKOPF.CustomizationFormText = "ОКОПФ";
            this.OKOPF.Location = new System.Drawing.Point(0, 242);
            this.OKOPF.Name = "OKOPF";
            this.OKOPF.Size = new System.Drawing.Size(741, 24);
            this.OKOPF.Text = "ОКОПФ";
            this.OKOPF.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Контактные данные";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.liSmsPhone});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 466);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(765, 91);
            this.layoutControlGroup4.Text = "Контактные данные";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit9;
            this.layoutControlItem21.CustomizationFormText = "Телефон";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem21.Text = "Телефон";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit10;
            this.layoutControlItem23.CustomizationFormText = "Факс";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem23.Text = "Факс";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit11;
            this.layoutControlItem24.CustomizationFormText = "Эл. почта";
            this.layoutControlItem24.Location = new System.Drawing.Point(372, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem24.Text = "Эл. почта";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liSmsPhone
            // 
            this.liSmsPhone.Control = this.dataTextEdit5;
            this.liSmsPhone.CustomizationFormText = "Тел. для СМС";
            this.liSmsPhone.Location = new System.Drawing.Point(370, 0);
            this.liSmsPhone.Name = "liSmsPhone";
            this.liSmsPhone.Size = new System.Drawing.Size(371, 24);
            this.liSmsPhone.Text = "Тел. для СМС";
            this.liSmsPhone.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Доверенное лицо";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem17,
            this.layoutControlItem15,
            this.layoutControlItem19,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 557);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(765, 192);
            this.layoutControlGroup2.Text = "Доверенное лицо";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.autoCompleteEdit2;
            this.layoutControlItem14.CustomizationFormText = "Имя";
            this.layoutControlItem14.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(251, 24);
            this.layoutControlItem14.Text = "Имя";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.autoCompleteEdit1;
            this.layoutControlItem12.CustomizationFormText = "Фамилия";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem12.Text = "Фамилия";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.edEmpoweredIdentityDocumentNumber;
            this.layoutControlItem17.CustomizationFormText = "Номер документа";
            this.layoutControlItem17.Location = new System.Drawing.Point(185, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(185, 40);
            this.layoutControlItem17.Text = "Номер документа";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.autoCompleteEdit3;
            this.layoutControlItem15.CustomizationFormText = "Отчество";
            this.layoutControlItem15.Location = new System.Drawing.Point(493, 0);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Отчество";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.currentDateEdit2;
            this.layoutControlItem19.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem19.Location = new System.Drawing.Point(556, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(185, 40);
            this.layoutControlItem19.Text = "Дата выдачи";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dataLookUpEdit2;
            this.layoutControlItem16.CustomizationFormText = "Вид документа";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(185, 40);
            this.layoutControlItem16.Text = "Вид документа";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.autoCompleteEdit4;
            this.layoutControlItem18.CustomizationFormText = "Кем выдан";
            this.layoutControlItem18.Location = new System.Drawing.Point(370, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(186, 40);
            this.layoutControlItem18.Text = "Кем выдан";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Документ, подтверждающий полномочия";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem28});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 64);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(741, 85);
            this.layoutControlGroup5.Text = "Документ, подтверждающий полномочия";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dataTextEdit1;
            this.layoutControlItem20.CustomizationFormText = "Тип документа";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(244, 42);
            this.layoutControlItem20.Text = "Тип документа";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dataTextEdit2;
            this.layoutControlItem25.CustomizationFormText = "Номер";
            this.layoutControlItem25.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(144, 42);
            this.layoutControlItem25.Text = "Номер";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem25.TextToControlDistance = 3;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.currentDateEdit3;
            this.layoutControlItem27.CustomizationFormText = "Дата начала доверенности";
            this.layoutControlItem27.Location = new System.Drawing.Point(388, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(167, 42);
            this.layoutControlItem27.Text = "Дата начала доверенности";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.currentDateEdit4;
            this.layoutControlItem28.CustomizationFormText = "Дата окончания доверенности";
            this.layoutControlItem28.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(162, 42);
            this.layoutControlItem28.Text = "Дата окончания доверенности";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(158, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // lcGroupCheckReceivership
            // 
            this.lcGroupCheckReceivership.CustomizationFormText = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem34});
            this.lcGroupCheckReceivership.Location = new System.Drawing.Point(0, 337);
            this.lcGroupCheckReceivership.Name = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 0);
            this.lcGroupCheckReceivership.Size = new System.Drawing.Size(765, 29);
            this.lcGroupCheckReceivership.Text = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(371, 23);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.IsReceivership;
            this.layoutControlItem34.CustomizationFormText = "Конкурсное (финансовое) управление (КУ)";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(370, 23);
            this.layoutControlItem34.Text = "Конкурсное (финансовое) управление (КУ)";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(220, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // lcGroupReceivership
            // 
            this.lcGroupReceivership.CustomizationFormText = "lcGroupReceivership";
            this.lcGroupReceivership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciReceivershipCause,
            this.ciReceivershipDate,
            this.layoutControlItem42,
            this.ciReceivershipRemovingDate,
            this.ciReceivershipRemovingCause,
            this.layoutControlItem40});
            this.lcGroupReceivership.Location = new System.Drawing.Point(0, 366);
            this.lcGroupReceivership.Name = "lcGroupReceivership";
            this.lcGroupReceivership.Size = new System.Drawing.Size(765, 100);
            this.lcGroupReceivership.Text = "lcGroupReceivership";
            this.lcGroupReceivership.TextVisible = false;
            // 
            // ciReceivershipCause
            // 
            this.ciReceivershipCause.Control = this.teReceivershipCause;
            this.ciReceivershipCause.CustomizationFormText = "Основание ввода КУ";
            this.ciReceivershipCause.Location = new System.Drawing.Point(0, 0);
            this.ciReceivershipCause.Name = "ciReceivershipCause";
            this.ciReceivershipCause.Size = new System.Drawing.Size(715, 26);
            this.ciReceivershipCause.Text = "Основание ввода КУ";
            this.ciReceivershipCause.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciReceivershipCause.TextSize = new System.Drawing.Size(110, 20);
            this.ciReceivershipCause.TextToControlDistance = 3;
            // 
            // ciReceivershipDate
            // 
            this.ciReceivershipDate.Control = this.deReceivershipDate;
            this.ciReceivershipDate.CustomizationFormText = "Дата внесения сведений о вводе КУ";
            this.ciReceivershipDate.Location = new System.Drawing.Point(0, 26);
            this.ciReceivershipDate.Name = "ciReceivershipDate";
            this.ciReceivershipDate.Size = new System.Drawing.Size(384, 24);
            this.ciReceivershipDate.Text = "Дата внесения сведений о вводе КУ";
            this.ciReceivershipDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciReceivershipDate.TextSize = new System.Drawing.Size(187, 13);
            this.ciReceivershipDate.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.imageControl1;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(715, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // ciReceivershipRemovingDate
            // 
            this.ciReceivershipRemovingDate.Control = this.deReceivershipRemovingDate;
            this.ciReceivershipRemovingDate.CustomizationFormText = "Дата внесения сведений о снятии КУ";
            this.ciReceivershipRemovingDate.Location = new System.Drawing.Point(384, 26);
            this.ciReceivershipRemovingDate.Name = "ciReceivershipRemovingDate";
            this.ciReceivershipRemovingDate.Size = new System.Drawing.Size(357, 24);
            this.ciReceivershipRemovingDate.Text = "Дата внесения сведений о снятии КУ";
            this.ciReceivershipRemovingDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciReceivershipRemovingDate.TextSize = new System.Drawing.Size(191, 13);
            this.ciReceivershipRemovingDate.TextToControlDistance = 5;
            // 
            // ciReceivershipRemovingCause
            // 
            this.ciReceivershipRemovingCause.Control = this.memoEdit2;
            this.ciReceivershipRemovingCause.CustomizationFormText = "Основание снятия КУ";
            this.ciReceivershipRemovingCause.Location = new System.Drawing.Point(0, 50);
            this.ciReceivershipRemovingCause.Name = "ciReceivershipRemovingCause";
            this.ciReceivershipRemovingCause.Size = new System.Drawing.Size(715, 26);
            this.ciReceivershipRemovingCause.Text = "Основание снятия КУ";
            this.ciReceivershipRemovingCause.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciReceivershipRemovingCause.TextSize = new System.Drawing.Size(110, 20);
            this.ciReceivershipRemovingCause.TextToControlDistance = 3;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.imageControl2;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(715, 50);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.memoEdit1;
            this.layoutControlItem22.CustomizationFormText = "Примечание";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 749);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(764, 69);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(765, 69);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Примечание";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(100, 13);
            // 
            // autoCompleteWinEdit3
            // 
            this.autoCompleteWinEdit3.AutoCompleteTypeCode = "Name";
            this.autoCompleteWinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Firstname", true));
            this.autoCompleteWinEdit3.Location = new System.Drawing.Point(619, 71);
            this.autoCompleteWinEdit3.Name = "autoCompleteWinEdit3";
            this.autoCompleteWinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteWinEdit3.Properties.Sorted = true;
            this.autoCompleteWinEdit3.Size = new System.Drawing.Size(141, 20);
            this.autoCompleteWinEdit3.StyleController = this.lcMain;
            this.autoCompleteWinEdit3.TabIndex = 14;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem37.Text = "ОКТМО";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem29.Name = "layoutControlItem37";
            this.layoutControlItem29.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem29.Text = "ОКТМО";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem30.Name = "layoutControlItem37";
            this.layoutControlItem30.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem30.Text = "ОКТМО";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem31.Name = "layoutControlItem37";
            this.layoutControlItem31.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem31.Text = "ОКТМО";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 595);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(802, 36);
            this.editFormButtonsControl1.TabIndex = 14;
            // 
            // personGroupBindingSource
            // 
            this.personGroupBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.PersonGroup);
            // 
            // JuridicalPersonEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 631);
            this.Controls.Add(this.lcMain);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "JuridicalPersonEditWinForm";
            this.Text = "Юридическое лицо";
            this.Load += new System.EventHandler(this.JuridicalPersonEditWinForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOkopf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalPersonOrganizationTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chForegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipCause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReceivership.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsLiquidated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOKATO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmpoweredIdentityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalPersonTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOgrn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edActivityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsLiquidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKOPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSmsPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupCheckReceivership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupReceivership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGroupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
