#pragma warning disable 1591

namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class PhysicalPersonEditWinForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cdDocumentIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.modelbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teAuthorityDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.cdBirthDateEmpr = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.bpcEmpowered = new IS.DaldeNia.UI.Common.WinControls.BirthplaceControl();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEditDriverLicense = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.imageControlRemovingReceivershipCause = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.imageControlReceivershipCause = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.currentDateEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.autoCompleteEdit6 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.dataLookUpEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.countryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chForegin = new DevExpress.XtraEditors.CheckEdit();
            this.teReceivershipRemovingCause = new DevExpress.XtraEditors.MemoEdit();
            this.deReceivershipRemovingDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.deReceivershipDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teReceivershipCause = new DevExpress.XtraEditors.MemoEdit();
            this.ceOnReceivership = new DevExpress.XtraEditors.CheckEdit();
            this.btnNewNumber = new DevExpress.XtraEditors.SimpleButton();
            this.ceIsLiquidated = new DevExpress.XtraEditors.CheckEdit();
            this.cbOKATO = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.okatoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addressControl1 = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.snilsEdit1 = new IS.DaldeNia.UI.Common.WinControls.SnilsEdit();
            this.currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.autoCompleteEdit5 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.edEmpoweredIdentityDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.dataLookUpEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.identityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autoCompleteEdit4 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit2 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.inspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.edAddress = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.edBirthplace = new IS.DaldeNia.UI.Common.WinControls.BirthplaceControl();
            this.edCitizenchip = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.textEdit4 = new IS.DaldeNia.UI.Common.WinControls.OgrnEdit();
            this.textEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.leIdentityDocumentType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.autoCompleteWinEdit4 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.edSurname = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.edFirstname = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.textEdit11 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit10 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit9 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dateEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.edIdentityDocumentNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edBidthdate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.cbSex = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.textEdit6 = new IS.DaldeNia.UI.Common.WinControls.InnEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.edVersion = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edGroup = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.personGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.edActivityType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.activityTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIsLiquidated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDriverLicense = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liSmsPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBirthPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBirthDateEmpr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсDocumentIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсAuthorityDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGroupCheckReceivership = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciOnReceivership = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcGroupReceivership = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciReceivershipCause = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipRemovingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciReceivershipRemovingCause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.autoCompleteWinEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teAuthorityDocumentIssued = new DevExpress.XtraEditors.TextEdit();
            this.lcAuthorityDocumentIssued = new DevExpress.XtraLayout.LayoutControlItem();
            this.lclGroupAuthorityDocument = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdDocumentIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdDocumentIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdBirthDateEmpr.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdBirthDateEmpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpcEmpowered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDriverLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chForegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipRemovingCause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipCause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOnReceivership.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsLiquidated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.snilsEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmpoweredIdentityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBirthplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCitizenchip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leIdentityDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIdentityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBidthdate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBidthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edActivityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsLiquidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDriverLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSmsPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBirthPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBirthDateEmpr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсDocumentIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсAuthorityDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupCheckReceivership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciOnReceivership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupReceivership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorityDocumentIssued.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAuthorityDocumentIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclGroupAuthorityDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // edNumber
            // 
            this.edNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.edNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Number", true));
            this.edNumber.Location = new System.Drawing.Point(127, -375);
            this.edNumber.Name = "edNumber";
            this.edNumber.Size = new System.Drawing.Size(118, 20);
            this.edNumber.StyleController = this.layoutControl1;
            this.edNumber.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.teAuthorityDocumentIssued);
            this.layoutControl1.Controls.Add(this.cdDocumentIssueDate);
            this.layoutControl1.Controls.Add(this.teAuthorityDocumentNumber);
            this.layoutControl1.Controls.Add(this.cdBirthDateEmpr);
            this.layoutControl1.Controls.Add(this.bpcEmpowered);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.textEditDriverLicense);
            this.layoutControl1.Controls.Add(this.imageControlRemovingReceivershipCause);
            this.layoutControl1.Controls.Add(this.imageControlReceivershipCause);
            this.layoutControl1.Controls.Add(this.currentDateEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit6);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl1.Controls.Add(this.chForegin);
            this.layoutControl1.Controls.Add(this.teReceivershipRemovingCause);
            this.layoutControl1.Controls.Add(this.deReceivershipRemovingDate);
            this.layoutControl1.Controls.Add(this.deReceivershipDate);
            this.layoutControl1.Controls.Add(this.teReceivershipCause);
            this.layoutControl1.Controls.Add(this.ceOnReceivership);
            this.layoutControl1.Controls.Add(this.btnNewNumber);
            this.layoutControl1.Controls.Add(this.ceIsLiquidated);
            this.layoutControl1.Controls.Add(this.cbOKATO);
            this.layoutControl1.Controls.Add(this.addressControl1);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.snilsEdit1);
            this.layoutControl1.Controls.Add(this.currentDateEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.edEmpoweredIdentityDocumentNumber);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Controls.Add(this.edAddress);
            this.layoutControl1.Controls.Add(this.edBirthplace);
            this.layoutControl1.Controls.Add(this.edCitizenchip);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.leIdentityDocumentType);
            this.layoutControl1.Controls.Add(this.autoCompleteWinEdit4);
            this.layoutControl1.Controls.Add(this.edSurname);
            this.layoutControl1.Controls.Add(this.edFirstname);
            this.layoutControl1.Controls.Add(this.textEdit11);
            this.layoutControl1.Controls.Add(this.textEdit10);
            this.layoutControl1.Controls.Add(this.textEdit9);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.dateEdit2);
            this.layoutControl1.Controls.Add(this.edIdentityDocumentNumber);
            this.layoutControl1.Controls.Add(this.edBidthdate);
            this.layoutControl1.Controls.Add(this.cbSex);
            this.layoutControl1.Controls.Add(this.textEdit6);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.edVersion);
            this.layoutControl1.Controls.Add(this.edNumber);
            this.layoutControl1.Controls.Add(this.edGroup);
            this.layoutControl1.Controls.Add(this.edActivityType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(993, 202, 574, 796);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 595);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cdDocumentIssueDate
            // 
            this.cdDocumentIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentIssueDate", true));
            this.cdDocumentIssueDate.EditValue = null;
            this.cdDocumentIssueDate.Location = new System.Drawing.Point(621, 488);
            this.cdDocumentIssueDate.Name = "cdDocumentIssueDate";
            this.cdDocumentIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cdDocumentIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdDocumentIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cdDocumentIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.cdDocumentIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cdDocumentIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cdDocumentIssueDate.Size = new System.Drawing.Size(117, 20);
            this.cdDocumentIssueDate.StyleController = this.layoutControl1;
            this.cdDocumentIssueDate.TabIndex = 33;
            // 
            // modelbindingSource
            // 
            this.modelbindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PhysicalPerson);
            // 
            // teAuthorityDocumentNumber
            // 
            this.teAuthorityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentNumber", true));
            this.teAuthorityDocumentNumber.Location = new System.Drawing.Point(29, 486);
            this.teAuthorityDocumentNumber.Name = "teAuthorityDocumentNumber";
            this.teAuthorityDocumentNumber.Size = new System.Drawing.Size(191, 20);
            this.teAuthorityDocumentNumber.StyleController = this.layoutControl1;
            this.teAuthorityDocumentNumber.TabIndex = 31;
            // 
            // cdBirthDateEmpr
            // 
            this.cdBirthDateEmpr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredBirthDate", true));
            this.cdBirthDateEmpr.EditValue = null;
            this.cdBirthDateEmpr.Location = new System.Drawing.Point(659, 380);
            this.cdBirthDateEmpr.Name = "cdBirthDateEmpr";
            this.cdBirthDateEmpr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdBirthDateEmpr.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cdBirthDateEmpr.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cdBirthDateEmpr.Size = new System.Drawing.Size(84, 20);
            this.cdBirthDateEmpr.StyleController = this.layoutControl1;
            this.cdBirthDateEmpr.TabIndex = 18;
            // 
            // bpcEmpowered
            // 
            this.bpcEmpowered.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelbindingSource, "EmpoweredBirthplace", true));
            this.bpcEmpowered.EditValue = "";
            this.bpcEmpowered.Location = new System.Drawing.Point(114, 380);
            this.bpcEmpowered.Name = "bpcEmpowered";
            this.bpcEmpowered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.bpcEmpowered.Size = new System.Drawing.Size(456, 20);
            this.bpcEmpowered.StyleController = this.layoutControl1;
            this.bpcEmpowered.TabIndex = 21;
            this.bpcEmpowered.Value = "";
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "PhoneForSms", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(491, 265);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Mask.EditMask = "7(999)-000-0000";
            this.dataTextEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(252, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 16;
            // 
            // textEditDriverLicense
            // 
            this.textEditDriverLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEditDriverLicense.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "DriverLicense", true));
            this.textEditDriverLicense.Location = new System.Drawing.Point(218, -181);
            this.textEditDriverLicense.Name = "textEditDriverLicense";
            this.textEditDriverLicense.Properties.Mask.EditMask = "[0-9]{2} ([0-9]{2}|[А-Я]{2}) [0-9]{6}";
            this.textEditDriverLicense.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDriverLicense.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditDriverLicense.Size = new System.Drawing.Size(99, 20);
            this.textEditDriverLicense.StyleController = this.layoutControl1;
            this.textEditDriverLicense.TabIndex = 16;
            // 
            // imageControlRemovingReceivershipCause
            // 
            this.imageControlRemovingReceivershipCause.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlRemovingReceivershipCause.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelReceivershipRemovingCause", true));
            this.imageControlRemovingReceivershipCause.Location = new System.Drawing.Point(720, 41);
            this.imageControlRemovingReceivershipCause.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlRemovingReceivershipCause.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlRemovingReceivershipCause.Name = "imageControlRemovingReceivershipCause";
            this.imageControlRemovingReceivershipCause.Size = new System.Drawing.Size(23, 22);
            this.imageControlRemovingReceivershipCause.TabIndex = 27;
            this.imageControlRemovingReceivershipCause.ViewModel = null;
            // 
            // imageControlReceivershipCause
            // 
            this.imageControlReceivershipCause.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlReceivershipCause.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelReceivershipCause", true));
            this.imageControlReceivershipCause.Location = new System.Drawing.Point(720, -9);
            this.imageControlReceivershipCause.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlReceivershipCause.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlReceivershipCause.Name = "imageControlReceivershipCause";
            this.imageControlReceivershipCause.Size = new System.Drawing.Size(23, 22);
            this.imageControlReceivershipCause.TabIndex = 26;
            this.imageControlReceivershipCause.ViewModel = null;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "RegistrationDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(592, 111);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(151, 20);
            this.currentDateEdit2.StyleController = this.layoutControl1;
            this.currentDateEdit2.TabIndex = 24;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "RegistrationPlace";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "RegistrationPlace", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(127, 111);
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(363, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 37;
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "CountryCode", true));
            this.dataLookUpEdit3.Enabled = false;
            this.dataLookUpEdit3.Location = new System.Drawing.Point(409, -109);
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
            this.dataLookUpEdit3.Size = new System.Drawing.Size(180, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 16;
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Country);
            // 
            // chForegin
            // 
            this.chForegin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsForeign", true));
            this.chForegin.Location = new System.Drawing.Point(144, -109);
            this.chForegin.Name = "chForegin";
            this.chForegin.Properties.Caption = "";
            this.chForegin.Size = new System.Drawing.Size(126, 19);
            this.chForegin.StyleController = this.layoutControl1;
            this.chForegin.TabIndex = 16;
            this.chForegin.CheckedChanged += new System.EventHandler(this.checkEdit4_CheckedChanged);
            // 
            // teReceivershipRemovingCause
            // 
            this.teReceivershipRemovingCause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ReceivershipRemovingCause", true));
            this.teReceivershipRemovingCause.Location = new System.Drawing.Point(137, 41);
            this.teReceivershipRemovingCause.Name = "teReceivershipRemovingCause";
            this.teReceivershipRemovingCause.Size = new System.Drawing.Size(579, 22);
            this.teReceivershipRemovingCause.StyleController = this.layoutControl1;
            this.teReceivershipRemovingCause.TabIndex = 38;
            // 
            // deReceivershipRemovingDate
            // 
            this.deReceivershipRemovingDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ReceivershipRemovingDate", true));
            this.deReceivershipRemovingDate.EditValue = null;
            this.deReceivershipRemovingDate.Location = new System.Drawing.Point(580, 17);
            this.deReceivershipRemovingDate.Name = "deReceivershipRemovingDate";
            this.deReceivershipRemovingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReceivershipRemovingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceivershipRemovingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deReceivershipRemovingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReceivershipRemovingDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReceivershipRemovingDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReceivershipRemovingDate.Size = new System.Drawing.Size(163, 20);
            this.deReceivershipRemovingDate.StyleController = this.layoutControl1;
            this.deReceivershipRemovingDate.TabIndex = 37;
            // 
            // deReceivershipDate
            // 
            this.deReceivershipDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ReceivershipDate", true));
            this.deReceivershipDate.EditValue = null;
            this.deReceivershipDate.Location = new System.Drawing.Point(218, 17);
            this.deReceivershipDate.Name = "deReceivershipDate";
            this.deReceivershipDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReceivershipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceivershipDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deReceivershipDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReceivershipDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReceivershipDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReceivershipDate.Size = new System.Drawing.Size(164, 20);
            this.deReceivershipDate.StyleController = this.layoutControl1;
            this.deReceivershipDate.TabIndex = 36;
            // 
            // teReceivershipCause
            // 
            this.teReceivershipCause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ReceivershipCause", true));
            this.teReceivershipCause.Location = new System.Drawing.Point(137, -9);
            this.teReceivershipCause.Name = "teReceivershipCause";
            this.teReceivershipCause.Size = new System.Drawing.Size(579, 22);
            this.teReceivershipCause.StyleController = this.layoutControl1;
            this.teReceivershipCause.TabIndex = 35;
            // 
            // ceOnReceivership
            // 
            this.ceOnReceivership.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "OnReceivership", true));
            this.ceOnReceivership.Location = new System.Drawing.Point(249, -47);
            this.ceOnReceivership.Name = "ceOnReceivership";
            this.ceOnReceivership.Properties.Caption = "";
            this.ceOnReceivership.Size = new System.Drawing.Size(133, 19);
            this.ceOnReceivership.StyleController = this.layoutControl1;
            this.ceOnReceivership.TabIndex = 34;
            this.ceOnReceivership.CheckedChanged += new System.EventHandler(this.ceOnReceivership_CheckedChanged);
            // 
            // btnNewNumber
            // 
            this.btnNewNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewNumber.Location = new System.Drawing.Point(249, -375);
            this.btnNewNumber.Name = "btnNewNumber";
            this.btnNewNumber.Size = new System.Drawing.Size(108, 22);
            this.btnNewNumber.StyleController = this.layoutControl1;
            this.btnNewNumber.TabIndex = 4;
            this.btnNewNumber.Text = "Новый номер дела";
            this.btnNewNumber.Click += new System.EventHandler(this.btnNewNumber_Click);
            // 
            // ceIsLiquidated
            // 
            this.ceIsLiquidated.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.ceIsLiquidated.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsLiquidated", true));
            this.ceIsLiquidated.Location = new System.Drawing.Point(144, -85);
            this.ceIsLiquidated.Name = "ceIsLiquidated";
            this.ceIsLiquidated.Properties.Caption = "";
            this.ceIsLiquidated.Size = new System.Drawing.Size(445, 19);
            this.ceIsLiquidated.StyleController = this.layoutControl1;
            this.ceIsLiquidated.TabIndex = 27;
            // 
            // cbOKATO
            // 
            this.cbOKATO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "OKATOCode", true));
            this.cbOKATO.Location = new System.Drawing.Point(127, -133);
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
            this.cbOKATO.Size = new System.Drawing.Size(189, 20);
            this.cbOKATO.StyleController = this.layoutControl1;
            this.cbOKATO.TabIndex = 8;
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelbindingSource, "FactualAdres", true));
            this.addressControl1.IsEPGU = false;
            this.addressControl1.IsObject = false;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(127, -205);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(462, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 10;
            this.addressControl1.Value = null;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "HasNoGostax", true));
            this.checkEdit2.Location = new System.Drawing.Point(469, -133);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(120, 19);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 26;
            // 
            // snilsEdit1
            // 
            this.snilsEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Snils", true));
            this.snilsEdit1.Location = new System.Drawing.Point(480, -277);
            this.snilsEdit1.Name = "snilsEdit1";
            this.snilsEdit1.Properties.Mask.EditMask = "[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]";
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.snilsEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.snilsEdit1.Size = new System.Drawing.Size(109, 20);
            this.snilsEdit1.StyleController = this.layoutControl1;
            this.snilsEdit1.TabIndex = 33;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(620, 422);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(123, 20);
            this.currentDateEdit1.StyleController = this.layoutControl1;
            this.currentDateEdit1.TabIndex = 32;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(382, 422);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(234, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 31;
            // 
            // edEmpoweredIdentityDocumentNumber
            // 
            this.edEmpoweredIdentityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.edEmpoweredIdentityDocumentNumber.Location = new System.Drawing.Point(269, 422);
            this.edEmpoweredIdentityDocumentNumber.Name = "edEmpoweredIdentityDocumentNumber";
            this.edEmpoweredIdentityDocumentNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edEmpoweredIdentityDocumentNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edEmpoweredIdentityDocumentNumber.Size = new System.Drawing.Size(109, 20);
            this.edEmpoweredIdentityDocumentNumber.StyleController = this.layoutControl1;
            this.edEmpoweredIdentityDocumentNumber.TabIndex = 30;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredIdentityDocumentType", true));
            this.dataLookUpEdit2.Location = new System.Drawing.Point(24, 422);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit2.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.dataLookUpEdit2.Properties.DisplayMember = "Name";
            this.dataLookUpEdit2.Properties.ShowHeader = false;
            this.dataLookUpEdit2.Size = new System.Drawing.Size(241, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl1;
            this.dataLookUpEdit2.TabIndex = 29;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.IdentityDocumentType);
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredMiddlename", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(570, 356);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(173, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 28;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredFirstname", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(323, 356);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(188, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 27;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredSurname", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(79, 356);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(185, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 26;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(593, -387);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(150, 200);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 25;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IdentityDocumentIssued", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(129, 198);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(353, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 24;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedInspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsVisibleSelectInspectorate", true));
            this.dataLookUpEdit1.Location = new System.Drawing.Point(127, -157);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit1.Properties.DataSource = this.inspectorateBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Name";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Size = new System.Drawing.Size(462, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl1;
            this.dataLookUpEdit1.TabIndex = 23;
            // 
            // edAddress
            // 
            this.edAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Address", true));
            this.edAddress.IsEPGU = false;
            this.edAddress.IsObject = true;
            this.edAddress.IsPersonAddress = false;
            this.edAddress.Location = new System.Drawing.Point(127, -229);
            this.edAddress.Name = "edAddress";
            this.edAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.edAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edAddress.Size = new System.Drawing.Size(462, 20);
            this.edAddress.StyleController = this.layoutControl1;
            this.edAddress.TabIndex = 22;
            this.edAddress.Value = null;
            // 
            // edBirthplace
            // 
            this.edBirthplace.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelbindingSource, "Birthplace", true));
            this.edBirthplace.EditValue = "";
            this.edBirthplace.Location = new System.Drawing.Point(127, -253);
            this.edBirthplace.Name = "edBirthplace";
            this.edBirthplace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.edBirthplace.Size = new System.Drawing.Size(462, 20);
            this.edBirthplace.StyleController = this.layoutControl1;
            this.edBirthplace.TabIndex = 20;
            this.edBirthplace.Value = "";
            // 
            // edCitizenchip
            // 
            this.edCitizenchip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Citizenship_Id", true));
            this.edCitizenchip.Location = new System.Drawing.Point(127, -277);
            this.edCitizenchip.Name = "edCitizenchip";
            this.edCitizenchip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edCitizenchip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", "Наименование", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edCitizenchip.Properties.DataSource = this.countryBindingSource;
            this.edCitizenchip.Properties.DisplayMember = "FullName";
            this.edCitizenchip.Properties.PopupSizeable = false;
            this.edCitizenchip.Properties.ValueMember = "Id";
            this.edCitizenchip.Size = new System.Drawing.Size(264, 20);
            this.edCitizenchip.StyleController = this.layoutControl1;
            this.edCitizenchip.TabIndex = 17;
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Ogrnip", true));
            this.textEdit4.Location = new System.Drawing.Point(541, 87);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(202, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 16;
            // 
            // textEdit2
            // 
            this.textEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Name", true));
            this.textEdit2.Location = new System.Drawing.Point(102, 87);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(389, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 15;
            // 
            // leIdentityDocumentType
            // 
            this.leIdentityDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IdentityDocumentType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.leIdentityDocumentType.Location = new System.Drawing.Point(129, 174);
            this.leIdentityDocumentType.Name = "leIdentityDocumentType";
            this.leIdentityDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leIdentityDocumentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leIdentityDocumentType.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.leIdentityDocumentType.Properties.DisplayMember = "Name";
            this.leIdentityDocumentType.Properties.PopupSizeable = false;
            this.leIdentityDocumentType.Size = new System.Drawing.Size(353, 20);
            this.leIdentityDocumentType.StyleController = this.layoutControl1;
            this.leIdentityDocumentType.TabIndex = 16;
            // 
            // autoCompleteWinEdit4
            // 
            this.autoCompleteWinEdit4.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteWinEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Middlename", true));
            this.autoCompleteWinEdit4.Location = new System.Drawing.Point(495, -325);
            this.autoCompleteWinEdit4.Name = "autoCompleteWinEdit4";
            this.autoCompleteWinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteWinEdit4.Properties.Sorted = true;
            this.autoCompleteWinEdit4.Size = new System.Drawing.Size(94, 20);
            this.autoCompleteWinEdit4.StyleController = this.layoutControl1;
            this.autoCompleteWinEdit4.TabIndex = 14;
            // 
            // edSurname
            // 
            this.edSurname.AutoCompleteTypeCode = "Surname";
            this.edSurname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Surname", true));
            this.edSurname.Location = new System.Drawing.Point(127, -325);
            this.edSurname.Name = "edSurname";
            this.edSurname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edSurname.Properties.Sorted = true;
            this.edSurname.Size = new System.Drawing.Size(145, 20);
            this.edSurname.StyleController = this.layoutControl1;
            this.edSurname.TabIndex = 14;
            // 
            // edFirstname
            // 
            this.edFirstname.AutoCompleteTypeCode = "Name";
            this.edFirstname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Firstname", true));
            this.edFirstname.Location = new System.Drawing.Point(306, -325);
            this.edFirstname.Name = "edFirstname";
            this.edFirstname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edFirstname.Properties.Sorted = true;
            this.edFirstname.Size = new System.Drawing.Size(100, 20);
            this.edFirstname.StyleController = this.layoutControl1;
            this.edFirstname.TabIndex = 13;
            // 
            // textEdit11
            // 
            this.textEdit11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Email", true));
            this.textEdit11.Location = new System.Drawing.Point(491, 289);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(252, 20);
            this.textEdit11.StyleController = this.layoutControl1;
            this.textEdit11.TabIndex = 13;
            // 
            // textEdit10
            // 
            this.textEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Fax", true));
            this.textEdit10.Location = new System.Drawing.Point(129, 289);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(253, 20);
            this.textEdit10.StyleController = this.layoutControl1;
            this.textEdit10.TabIndex = 13;
            // 
            // textEdit9
            // 
            this.textEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "PhoneNumber", true));
            this.textEdit9.Location = new System.Drawing.Point(129, 265);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(252, 20);
            this.textEdit9.StyleController = this.layoutControl1;
            this.textEdit9.TabIndex = 13;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Note", true));
            this.memoEdit1.Location = new System.Drawing.Point(206, 529);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(549, 56);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 19;
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IdentityDocumentIssueDate", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(559, 198);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(78, 20);
            this.dateEdit2.StyleController = this.layoutControl1;
            this.dateEdit2.TabIndex = 18;
            // 
            // edIdentityDocumentNumber
            // 
            this.edIdentityDocumentNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.edIdentityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IdentityDocumentNumber", true));
            this.edIdentityDocumentNumber.Location = new System.Drawing.Point(559, 174);
            this.edIdentityDocumentNumber.Name = "edIdentityDocumentNumber";
            this.edIdentityDocumentNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edIdentityDocumentNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edIdentityDocumentNumber.Size = new System.Drawing.Size(184, 20);
            this.edIdentityDocumentNumber.StyleController = this.layoutControl1;
            this.edIdentityDocumentNumber.TabIndex = 13;
            // 
            // edBidthdate
            // 
            this.edBidthdate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "BirthDate", true));
            this.edBidthdate.EditValue = null;
            this.edBidthdate.Location = new System.Drawing.Point(495, -301);
            this.edBidthdate.Name = "edBidthdate";
            this.edBidthdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edBidthdate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.edBidthdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edBidthdate.Size = new System.Drawing.Size(94, 20);
            this.edBidthdate.StyleController = this.layoutControl1;
            this.edBidthdate.TabIndex = 17;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelbindingSource, "Sex", true));
            this.cbSex.Location = new System.Drawing.Point(306, -301);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new object[] {
            "Ж",
            "М"});
            this.cbSex.Properties.Sorted = true;
            this.cbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSex.Size = new System.Drawing.Size(100, 20);
            this.cbSex.StyleController = this.layoutControl1;
            this.cbSex.TabIndex = 16;
            // 
            // textEdit6
            // 
            this.textEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "Inn", true));
            this.textEdit6.Location = new System.Drawing.Point(127, -301);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit6.Properties.Mask.EditMask = "[0-9]*";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(145, 20);
            this.textEdit6.StyleController = this.layoutControl1;
            this.textEdit6.TabIndex = 13;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "IsActive", true));
            this.checkEdit1.Location = new System.Drawing.Point(512, -375);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Активно";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Size = new System.Drawing.Size(77, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 13;
            // 
            // edVersion
            // 
            this.edVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.edVersion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Version", true));
            this.edVersion.Location = new System.Drawing.Point(426, -375);
            this.edVersion.Name = "edVersion";
            this.edVersion.Size = new System.Drawing.Size(82, 20);
            this.edVersion.StyleController = this.layoutControl1;
            this.edVersion.TabIndex = 9;
            // 
            // edGroup
            // 
            this.edGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PhysicalPersonType_Id", true));
            this.edGroup.Location = new System.Drawing.Point(127, -349);
            this.edGroup.Name = "edGroup";
            this.edGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edGroup.Properties.DataSource = this.personGroupBindingSource;
            this.edGroup.Properties.DisplayMember = "Name";
            this.edGroup.Properties.PopupSizeable = false;
            this.edGroup.Properties.ValueMember = "Id";
            this.edGroup.Size = new System.Drawing.Size(252, 20);
            this.edGroup.StyleController = this.layoutControl1;
            this.edGroup.TabIndex = 15;
            // 
            // edActivityType
            // 
            this.edActivityType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "ActivityType_Id", true));
            this.edActivityType.Location = new System.Drawing.Point(483, -349);
            this.edActivityType.Name = "edActivityType";
            this.edActivityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edActivityType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edActivityType.Properties.DataSource = this.activityTypeBindingSource;
            this.edActivityType.Properties.DisplayMember = "Name";
            this.edActivityType.Properties.PopupSizeable = false;
            this.edActivityType.Properties.ValueMember = "Id";
            this.edActivityType.Size = new System.Drawing.Size(106, 20);
            this.edActivityType.StyleController = this.layoutControl1;
            this.edActivityType.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.lcGroupCheckReceivership,
            this.lcGroupReceivership,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -411);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(767, 1008);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Удостоверение личности";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem4,
            this.layoutControlItem25,
            this.layoutControlItem27});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 542);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(747, 91);
            this.layoutControlGroup2.Text = "Удостоверение личности";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.edIdentityDocumentNumber;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem14.Text = "Номер";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateEdit2;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(462, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(155, 24);
            this.layoutControlItem15.Text = "Дата выдачи";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.leIdentityDocumentType;
            this.layoutControlItem4.CustomizationFormText = "Вид удостоверения";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem4.Text = "Вид удостоверения";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(617, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.autoCompleteEdit1;
            this.layoutControlItem27.CustomizationFormText = "Кем выдан";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem27.Text = "Кем выдан";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem18,
            this.layoutControlItem8,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem26,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.liInspectorate,
            this.layoutControlItem17,
            this.emptySpaceItem1,
            this.layoutControlItem35,
            this.layoutControlItem38,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.liIsLiquidated,
            this.layoutControlItem39,
            this.layoutControlItem41,
            this.layoutControlItem40,
            this.liDriverLicense,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(747, 349);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.edNumber;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem1.Text = "Номер дела";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem1.TextToControlDistance = 3;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.edGroup;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem3.Text = "Группа";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem3.TextToControlDistance = 3;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.edVersion;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(337, 12);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem6.Text = "Версия";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbSex;
            this.layoutControlItem11.CustomizationFormText = "Пол";
            this.layoutControlItem11.Location = new System.Drawing.Point(252, 86);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(134, 24);
            this.layoutControlItem11.Text = "Пол";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit6;
            this.layoutControlItem10.CustomizationFormText = "ИНН";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem10.Text = "ИНН";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem10.TextToControlDistance = 3;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.edFirstname;
            this.layoutControlItem18.CustomizationFormText = "Имя";
            this.layoutControlItem18.Location = new System.Drawing.Point(252, 62);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(134, 24);
            this.layoutControlItem18.Text = "Имя";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.edSurname;
            this.layoutControlItem8.CustomizationFormText = "Фамилия";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem8.Text = "Фамилия";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem8.TextToControlDistance = 3;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.edCitizenchip;
            this.layoutControlItem19.CustomizationFormText = "Гражданство";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem19.Text = "Гражданство";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem19.TextToControlDistance = 3;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.edBirthplace;
            this.layoutControlItem20.CustomizationFormText = "Место рождения";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(569, 24);
            this.layoutControlItem20.Text = "Место рождения";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem20.TextToControlDistance = 3;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.edAddress;
            this.layoutControlItem26.CustomizationFormText = "Место жительства";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(569, 24);
            this.layoutControlItem26.Text = "Место жительства";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem26.TextToControlDistance = 3;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.edActivityType;
            this.layoutControlItem2.CustomizationFormText = "Вид деятельности";
            this.layoutControlItem2.Location = new System.Drawing.Point(359, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem2.Text = "Вид деятельности";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteWinEdit4;
            this.layoutControlItem5.CustomizationFormText = "Отчество";
            this.layoutControlItem5.Location = new System.Drawing.Point(386, 62);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem5.Text = "Отчество";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.edBidthdate;
            this.layoutControlItem12.CustomizationFormText = "Дата рождения";
            this.layoutControlItem12.Location = new System.Drawing.Point(386, 86);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(183, 24);
            this.layoutControlItem12.Text = "Дата рождения";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(488, 12);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // liInspectorate
            // 
            this.liInspectorate.Control = this.dataLookUpEdit1;
            this.liInspectorate.CustomizationFormText = "Владелец из";
            this.liInspectorate.Location = new System.Drawing.Point(0, 230);
            this.liInspectorate.Name = "liInspectorate";
            this.liInspectorate.Size = new System.Drawing.Size(569, 24);
            this.liInspectorate.Text = "Владелец из";
            this.liInspectorate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liInspectorate.TextSize = new System.Drawing.Size(100, 13);
            this.liInspectorate.TextToControlDistance = 3;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.pictureEdit1;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(569, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(154, 204);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(154, 204);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(154, 325);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 12);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(569, 12);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.snilsEdit1;
            this.layoutControlItem35.CustomizationFormText = "СНИЛС";
            this.layoutControlItem35.Location = new System.Drawing.Point(371, 110);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem35.Text = "СНИЛС";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.addressControl1;
            this.layoutControlItem38.CustomizationFormText = "факт адрес";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(569, 24);
            this.layoutControlItem38.Text = "Фактический адрес";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem38.TextToControlDistance = 3;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkEdit2;
            this.layoutControlItem36.CustomizationFormText = "Освобожден от госпошлины";
            this.layoutControlItem36.Location = new System.Drawing.Point(296, 254);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(176, 23);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Освобожден от госпошлины";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(144, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.cbOKATO;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem37.Text = "ОКТМО";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem37.TextToControlDistance = 3;
            // 
            // liIsLiquidated
            // 
            this.liIsLiquidated.Control = this.ceIsLiquidated;
            this.liIsLiquidated.CustomizationFormText = "Ликвидировано";
            this.liIsLiquidated.Location = new System.Drawing.Point(0, 302);
            this.liIsLiquidated.Name = "liIsLiquidated";
            this.liIsLiquidated.Size = new System.Drawing.Size(569, 23);
            this.liIsLiquidated.Text = "Ликвидировано";
            this.liIsLiquidated.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liIsLiquidated.TextSize = new System.Drawing.Size(115, 13);
            this.liIsLiquidated.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btnNewNumber;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(225, 12);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(112, 26);
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.dataLookUpEdit3;
            this.layoutControlItem41.CustomizationFormText = "Код страны регистрации ";
            this.layoutControlItem41.Location = new System.Drawing.Point(250, 278);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem41.Text = "Код страны регистрации ";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(130, 20);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.chForegin;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem40.Text = "Иностранное лицо";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // liDriverLicense
            // 
            this.liDriverLicense.Control = this.textEditDriverLicense;
            this.liDriverLicense.CustomizationFormText = "Водительское удостоверение";
            this.liDriverLicense.Location = new System.Drawing.Point(0, 206);
            this.liDriverLicense.Name = "liDriverLicense";
            this.liDriverLicense.Size = new System.Drawing.Size(297, 24);
            this.liDriverLicense.Text = "Водительское удостоверение";
            this.liDriverLicense.TextSize = new System.Drawing.Size(191, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(297, 206);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(272, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Контактные данные";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.liSmsPhone});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 633);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(747, 91);
            this.layoutControlGroup4.Text = "Контактные данные";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit9;
            this.layoutControlItem21.CustomizationFormText = "Телефон";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(361, 24);
            this.layoutControlItem21.Text = "Телефон";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit10;
            this.layoutControlItem23.CustomizationFormText = "Факс";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(362, 24);
            this.layoutControlItem23.Text = "Факс";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit11;
            this.layoutControlItem24.CustomizationFormText = "Эл. почта";
            this.layoutControlItem24.Location = new System.Drawing.Point(362, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(361, 24);
            this.layoutControlItem24.Text = "Эл. почта";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // liSmsPhone
            // 
            this.liSmsPhone.Control = this.dataTextEdit1;
            this.liSmsPhone.CustomizationFormText = "Тел. для СМС";
            this.liSmsPhone.Location = new System.Drawing.Point(361, 0);
            this.liSmsPhone.Name = "liSmsPhone";
            this.liSmsPhone.Size = new System.Drawing.Size(362, 24);
            this.liSmsPhone.Text = "Тел. для СМС";
            this.liSmsPhone.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liSmsPhone.TextSize = new System.Drawing.Size(101, 20);
            this.liSmsPhone.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.DataBindings.Add(new System.Windows.Forms.Binding("Expanded", this.viewModelBindingSource, "IsIPorKFH", true));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 478);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(747, 64);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit2;
            this.layoutControlItem9.CustomizationFormText = "Наименование";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem9.Text = "Наименование";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit4;
            this.layoutControlItem13.CustomizationFormText = "ОГРНИП";
            this.layoutControlItem13.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem13.Text = "ОГРНИП";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.autoCompleteEdit6;
            this.layoutControlItem42.CustomizationFormText = "Место регистрации";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(470, 24);
            this.layoutControlItem42.Text = "Место регистрации";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.currentDateEdit2;
            this.layoutControlItem43.CustomizationFormText = "Дата регистрации";
            this.layoutControlItem43.Location = new System.Drawing.Point(470, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(253, 24);
            this.layoutControlItem43.Text = "Дата регистрации";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Представитель";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.lcBirthPlace,
            this.lcBirthDateEmpr,
            this.lclGroupAuthorityDocument});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 724);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(747, 204);
            this.layoutControlGroup6.Text = "Представитель";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.autoCompleteEdit2;
            this.layoutControlItem28.CustomizationFormText = "Фамилия";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem28.Text = "Фамилия";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.autoCompleteEdit3;
            this.layoutControlItem29.CustomizationFormText = "Имя";
            this.layoutControlItem29.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem29.Text = "Имя";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.autoCompleteEdit4;
            this.layoutControlItem30.CustomizationFormText = "Отчество";
            this.layoutControlItem30.Location = new System.Drawing.Point(491, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem30.Text = "Отчество";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.dataLookUpEdit2;
            this.layoutControlItem31.CustomizationFormText = "Вид документа";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(245, 42);
            this.layoutControlItem31.Text = "Вид документа";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.edEmpoweredIdentityDocumentNumber;
            this.layoutControlItem32.CustomizationFormText = "Номер документа";
            this.layoutControlItem32.Location = new System.Drawing.Point(245, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(113, 42);
            this.layoutControlItem32.Text = "Номер документа";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.autoCompleteEdit5;
            this.layoutControlItem33.CustomizationFormText = "Кем выдан";
            this.layoutControlItem33.Location = new System.Drawing.Point(358, 48);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(238, 42);
            this.layoutControlItem33.Text = "Кем выдан";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.currentDateEdit1;
            this.layoutControlItem34.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem34.Location = new System.Drawing.Point(596, 48);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(127, 42);
            this.layoutControlItem34.Text = "Дата выдачи";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // lcBirthPlace
            // 
            this.lcBirthPlace.Control = this.bpcEmpowered;
            this.lcBirthPlace.CustomizationFormText = "Место рождения";
            this.lcBirthPlace.Location = new System.Drawing.Point(0, 24);
            this.lcBirthPlace.Name = "lcBirthPlace";
            this.lcBirthPlace.Size = new System.Drawing.Size(550, 24);
            this.lcBirthPlace.Text = "Место рождения";
            this.lcBirthPlace.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcBirthPlace.TextSize = new System.Drawing.Size(85, 20);
            this.lcBirthPlace.TextToControlDistance = 5;
            // 
            // lcBirthDateEmpr
            // 
            this.lcBirthDateEmpr.Control = this.cdBirthDateEmpr;
            this.lcBirthDateEmpr.CustomizationFormText = "Дата рождения";
            this.lcBirthDateEmpr.Location = new System.Drawing.Point(550, 24);
            this.lcBirthDateEmpr.Name = "lcBirthDateEmpr";
            this.lcBirthDateEmpr.Size = new System.Drawing.Size(173, 24);
            this.lcBirthDateEmpr.Text = "Дата рождения";
            this.lcBirthDateEmpr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcBirthDateEmpr.TextSize = new System.Drawing.Size(80, 20);
            this.lcBirthDateEmpr.TextToControlDistance = 5;
            // 
            // lсDocumentIssueDate
            // 
            this.lсDocumentIssueDate.Control = this.cdDocumentIssueDate;
            this.lсDocumentIssueDate.CustomizationFormText = "layoutControlItem48";
            this.lсDocumentIssueDate.Location = new System.Drawing.Point(592, 0);
            this.lсDocumentIssueDate.Name = "lсDocumentIssueDate";
            this.lсDocumentIssueDate.Size = new System.Drawing.Size(121, 42);
            this.lсDocumentIssueDate.Text = "Дата выдачи";
            this.lсDocumentIssueDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсDocumentIssueDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lсDocumentIssueDate.TextSize = new System.Drawing.Size(80, 13);
            this.lсDocumentIssueDate.TextToControlDistance = 5;
            // 
            // lсAuthorityDocumentNumber
            // 
            this.lсAuthorityDocumentNumber.Control = this.teAuthorityDocumentNumber;
            this.lсAuthorityDocumentNumber.CustomizationFormText = "layoutControlItem45";
            this.lсAuthorityDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.lсAuthorityDocumentNumber.Name = "lсAuthorityDocumentNumber";
            this.lсAuthorityDocumentNumber.Size = new System.Drawing.Size(195, 42);
            this.lсAuthorityDocumentNumber.Text = "Номер";
            this.lсAuthorityDocumentNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.lсAuthorityDocumentNumber.TextSize = new System.Drawing.Size(191, 13);
            // 
            // lcGroupCheckReceivership
            // 
            this.lcGroupCheckReceivership.CustomizationFormText = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciOnReceivership,
            this.emptySpaceItem2});
            this.lcGroupCheckReceivership.Location = new System.Drawing.Point(0, 349);
            this.lcGroupCheckReceivership.Name = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 0);
            this.lcGroupCheckReceivership.Size = new System.Drawing.Size(747, 29);
            this.lcGroupCheckReceivership.Text = "lcGroupCheckReceivership";
            this.lcGroupCheckReceivership.TextVisible = false;
            // 
            // ciOnReceivership
            // 
            this.ciOnReceivership.Control = this.ceOnReceivership;
            this.ciOnReceivership.CustomizationFormText = "Конкурсное (финансовое) управление (КУ)";
            this.ciOnReceivership.Location = new System.Drawing.Point(0, 0);
            this.ciOnReceivership.Name = "ciOnReceivership";
            this.ciOnReceivership.Size = new System.Drawing.Size(362, 23);
            this.ciOnReceivership.Text = "Конкурсное (финансовое) управление (КУ)";
            this.ciOnReceivership.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciOnReceivership.TextSize = new System.Drawing.Size(220, 13);
            this.ciOnReceivership.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(362, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(361, 23);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcGroupReceivership
            // 
            this.lcGroupReceivership.CustomizationFormText = "lcGroupReceivership";
            this.lcGroupReceivership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciReceivershipCause,
            this.ciReceivershipDate,
            this.ciReceivershipRemovingDate,
            this.ciReceivershipRemovingCause,
            this.layoutControlItem44,
            this.layoutControlItem46});
            this.lcGroupReceivership.Location = new System.Drawing.Point(0, 378);
            this.lcGroupReceivership.Name = "lcGroupReceivership";
            this.lcGroupReceivership.Size = new System.Drawing.Size(747, 100);
            this.lcGroupReceivership.Text = "lcGroupReceivership";
            this.lcGroupReceivership.TextVisible = false;
            // 
            // ciReceivershipCause
            // 
            this.ciReceivershipCause.Control = this.teReceivershipCause;
            this.ciReceivershipCause.CustomizationFormText = "Основание ввода КУ";
            this.ciReceivershipCause.Location = new System.Drawing.Point(0, 0);
            this.ciReceivershipCause.Name = "ciReceivershipCause";
            this.ciReceivershipCause.Size = new System.Drawing.Size(696, 26);
            this.ciReceivershipCause.Text = "Основание ввода КУ";
            this.ciReceivershipCause.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciReceivershipCause.TextSize = new System.Drawing.Size(110, 20);
            this.ciReceivershipCause.TextToControlDistance = 3;
            // 
            // ciReceivershipDate
            // 
            this.ciReceivershipDate.Control = this.deReceivershipDate;
            this.ciReceivershipDate.CustomizationFormText = "Дата внесения сведений о вводе КУ";
            this.ciReceivershipDate.Location = new System.Drawing.Point(0, 26);
            this.ciReceivershipDate.Name = "ciReceivershipDate";
            this.ciReceivershipDate.Size = new System.Drawing.Size(362, 24);
            this.ciReceivershipDate.Text = "Дата внесения сведений о вводе КУ";
            this.ciReceivershipDate.TextSize = new System.Drawing.Size(191, 13);
            // 
            // ciReceivershipRemovingDate
            // 
            this.ciReceivershipRemovingDate.Control = this.deReceivershipRemovingDate;
            this.ciReceivershipRemovingDate.CustomizationFormText = "Дата внесения сведений о снятии КУ";
            this.ciReceivershipRemovingDate.Location = new System.Drawing.Point(362, 26);
            this.ciReceivershipRemovingDate.Name = "ciReceivershipRemovingDate";
            this.ciReceivershipRemovingDate.Size = new System.Drawing.Size(361, 24);
            this.ciReceivershipRemovingDate.Text = "Дата внесения сведений о снятии КУ";
            this.ciReceivershipRemovingDate.TextSize = new System.Drawing.Size(191, 13);
            // 
            // ciReceivershipRemovingCause
            // 
            this.ciReceivershipRemovingCause.Control = this.teReceivershipRemovingCause;
            this.ciReceivershipRemovingCause.CustomizationFormText = "Основание снятия КУ";
            this.ciReceivershipRemovingCause.Location = new System.Drawing.Point(0, 50);
            this.ciReceivershipRemovingCause.Name = "ciReceivershipRemovingCause";
            this.ciReceivershipRemovingCause.Size = new System.Drawing.Size(696, 26);
            this.ciReceivershipRemovingCause.Text = "Основание снятия КУ";
            this.ciReceivershipRemovingCause.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciReceivershipRemovingCause.TextSize = new System.Drawing.Size(110, 20);
            this.ciReceivershipRemovingCause.TextToControlDistance = 3;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.imageControlReceivershipCause;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(696, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.imageControlRemovingReceivershipCause;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(696, 50);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem46.Text = "layoutControlItem46";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.memoEdit1;
            this.layoutControlItem22.CustomizationFormText = "Примечание";
            this.layoutControlItem22.FillControlToClientArea = false;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 928);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(208, 60);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(747, 60);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Примечание";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(191, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.edIdentityDocumentNumber;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem16.Location = new System.Drawing.Point(584, 0);
            this.layoutControlItem16.Name = "layoutControlItem14";
            this.layoutControlItem16.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem16.Text = "layoutControlItem14";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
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
            this.autoCompleteWinEdit3.StyleController = this.layoutControl1;
            this.autoCompleteWinEdit3.TabIndex = 14;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 595);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 15;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 619);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(764, 80);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            // 
            // teAuthorityDocumentIssued
            // 
            this.teAuthorityDocumentIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelbindingSource, "EmpoweredAuthorityDocumentIssued", true));
            this.teAuthorityDocumentIssued.Location = new System.Drawing.Point(224, 486);
            this.teAuthorityDocumentIssued.Name = "teAuthorityDocumentIssued";
            this.teAuthorityDocumentIssued.Size = new System.Drawing.Size(393, 20);
            this.teAuthorityDocumentIssued.StyleController = this.layoutControl1;
            this.teAuthorityDocumentIssued.TabIndex = 32;
            // 
            // lcAuthorityDocumentIssued
            // 
            this.lcAuthorityDocumentIssued.Control = this.teAuthorityDocumentIssued;
            this.lcAuthorityDocumentIssued.CustomizationFormText = "Кем выдан";
            this.lcAuthorityDocumentIssued.Location = new System.Drawing.Point(195, 0);
            this.lcAuthorityDocumentIssued.Name = "lcAuthorityDocumentIssued";
            this.lcAuthorityDocumentIssued.Size = new System.Drawing.Size(397, 42);
            this.lcAuthorityDocumentIssued.Text = "Кем выдан";
            this.lcAuthorityDocumentIssued.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAuthorityDocumentIssued.TextSize = new System.Drawing.Size(191, 13);
            // 
            // lclGroupAuthorityDocument
            // 
            this.lclGroupAuthorityDocument.CustomizationFormText = "Доверенность";
            this.lclGroupAuthorityDocument.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lсAuthorityDocumentNumber,
            this.lcAuthorityDocumentIssued,
            this.lсDocumentIssueDate});
            this.lclGroupAuthorityDocument.Location = new System.Drawing.Point(0, 90);
            this.lclGroupAuthorityDocument.Name = "lclGroupAuthorityDocument";
            this.lclGroupAuthorityDocument.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lclGroupAuthorityDocument.Size = new System.Drawing.Size(723, 71);
            this.lclGroupAuthorityDocument.Text = "Доверенность";
            // 
            // PhysicalPersonEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 631);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "PhysicalPersonEditWinForm";
            this.Text = "Физическое лицо";
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cdDocumentIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdDocumentIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdBirthDateEmpr.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdBirthDateEmpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpcEmpowered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDriverLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chForegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipRemovingCause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipRemovingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceivershipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReceivershipCause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOnReceivership.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsLiquidated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOKATO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snilsEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmpoweredIdentityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBirthplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCitizenchip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leIdentityDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIdentityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBidthdate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBidthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edActivityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsLiquidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDriverLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSmsPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBirthPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBirthDateEmpr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсDocumentIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсAuthorityDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupCheckReceivership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciOnReceivership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupReceivership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciReceivershipRemovingCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorityDocumentIssued.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAuthorityDocumentIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclGroupAuthorityDocument)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
