namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class CYNODORRequestDataWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bmRequest = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bmRequestBar = new DevExpress.XtraBars.Bar();
            this.barDockRequest = new DevExpress.XtraBars.BarDockControl();
            this.gcRequest = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvRequest = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.requestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colRequestIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestRequestDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestIsReplied = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestIsExported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmItem = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bmItemBar = new DevExpress.XtraBars.Bar();
            this.barDockItem = new DevExpress.XtraBars.BarDockControl();
            this.gcItem = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvItem = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemINN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNumIsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIsFounded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bmDataBar = new DevExpress.XtraBars.Bar();
            this.barDockData = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.replyCarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDataGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataVIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOutputYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEngineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRequestFolder = new System.Windows.Forms.Label();
            this.teRequestFolder = new DevExpress.XtraEditors.TextEdit();
            this.lblRequestFolderDecisions = new System.Windows.Forms.Label();
            this.teRequestFolderDecisions = new DevExpress.XtraEditors.TextEdit();
            this.lblReplyFolder = new System.Windows.Forms.Label();
            this.teReplyFolder = new DevExpress.XtraEditors.TextEdit();
            this.ceIsRequestsByUtm = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsDeleteWithoutCars = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowOnlyFullMatchCars = new DevExpress.XtraEditors.CheckEdit();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scReply = new System.Windows.Forms.SplitContainer();
            this.meFileErrorText = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replyCarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // bmRequest
            // 
            this.bmRequest.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bmRequestBar});
            this.bmRequest.DockControls.Add(this.barDockRequest);
            this.bmRequest.Form = this;
            // 
            // bmRequestBar
            // 
            this.bmRequestBar.BarName = "Tools";
            this.bmRequestBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bmRequestBar.Text = "Tools";
            // 
            // barDockRequest
            // 
            this.barDockRequest.CausesValidation = false;
            this.barDockRequest.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockRequest.Size = new System.Drawing.Size(800, 29);
            // 
            // gcRequest
            // 
            this.gcRequest.DataSource = this.requestBindingSource;
            this.gcRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRequest.MainView = this.gvRequest;
            this.gcRequest.Name = "gcRequest";
            this.gcRequest.Size = new System.Drawing.Size(800, 200);
            this.gcRequest.TabIndex = 0;
            this.gcRequest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequest});
            // 
            // requestBindingSource
            // 
            this.requestBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestView);
            // 
            // gvRequest
            // 
            this.gvRequest.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRequestIsChecked,
            this.colRequestNumber,
            this.colRequestFileName,
            this.colRequestRequestDate,
            this.colRequestIsReplied,
            this.colRequestIsExported});
            this.gvRequest.GridControl = this.gcRequest;
            this.gvRequest.Name = "gvRequest";
            this.gvRequest.OptionsBehavior.Editable = true;
            this.gvRequest.OptionsView.ColumnAutoWidth = true;
            this.gvRequest.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvRequest_RowStyle);
            // 
            // colRequestIsChecked
            // 
            this.colRequestIsChecked.Caption = " ";
            this.colRequestIsChecked.FieldName = "IsChecked";
            this.colRequestIsChecked.Name = "colRequestIsChecked";
            this.colRequestIsChecked.Visible = true;
            this.colRequestIsChecked.VisibleIndex = 0;
            // 
            // colRequestNumber
            // 
            this.colRequestNumber.Caption = "Номер";
            this.colRequestNumber.FieldName = "Number";
            this.colRequestNumber.Name = "colRequestNumber";
            this.colRequestNumber.OptionsColumn.AllowEdit = false;
            this.colRequestNumber.Visible = true;
            this.colRequestNumber.VisibleIndex = 1;
            // 
            // colRequestFileName
            // 
            this.colRequestFileName.Caption = "Файл";
            this.colRequestFileName.FieldName = "FileName";
            this.colRequestFileName.Name = "colRequestFileName";
            this.colRequestFileName.OptionsColumn.AllowEdit = false;
            this.colRequestFileName.Visible = true;
            this.colRequestFileName.VisibleIndex = 2;
            // 
            // colRequestRequestDate
            // 
            this.colRequestRequestDate.Caption = "Дата загрузки";
            this.colRequestRequestDate.FieldName = "RequestDate";
            this.colRequestRequestDate.Name = "colRequestRequestDate";
            this.colRequestRequestDate.OptionsColumn.AllowEdit = false;
            this.colRequestRequestDate.Visible = true;
            this.colRequestRequestDate.VisibleIndex = 3;
            // 
            // colRequestIsReplied
            // 
            this.colRequestIsReplied.Caption = "Ответ сформирован";
            this.colRequestIsReplied.FieldName = "IsReplied";
            this.colRequestIsReplied.Name = "colRequestIsReplied";
            this.colRequestIsReplied.OptionsColumn.AllowEdit = false;
            this.colRequestIsReplied.Visible = true;
            this.colRequestIsReplied.VisibleIndex = 4;
            // 
            // colRequestIsExported
            // 
            this.colRequestIsExported.Caption = "Ответ выгружен";
            this.colRequestIsExported.FieldName = "IsExported";
            this.colRequestIsExported.Name = "colRequestIsExported";
            this.colRequestIsExported.OptionsColumn.AllowEdit = false;
            this.colRequestIsExported.Visible = true;
            this.colRequestIsExported.VisibleIndex = 5;
            // 
            // bmItem
            // 
            this.bmItem.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bmItemBar});
            this.bmItem.DockControls.Add(this.barDockItem);
            this.bmItem.Form = this;
            // 
            // bmItemBar
            // 
            this.bmItemBar.BarName = "Tools";
            this.bmItemBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bmItemBar.Text = "Tools";
            // 
            // barDockItem
            // 
            this.barDockItem.CausesValidation = false;
            this.barDockItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockItem.Size = new System.Drawing.Size(800, 29);
            // 
            // gcItem
            // 
            this.gcItem.DataSource = this.itemBindingSource;
            this.gcItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItem.MainView = this.gvItem;
            this.gcItem.Name = "gcItem";
            this.gcItem.Size = new System.Drawing.Size(800, 200);
            this.gcItem.TabIndex = 0;
            this.gcItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItem});
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestItemView);
            // 
            // gvItem
            // 
            this.gvItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemName,
            this.colItemBirthDate,
            this.colItemINN,
            this.colItemAddress,
            this.colItemNum,
            this.colItemNumIsp,
            this.colItemIsFounded});
            this.gvItem.GridControl = this.gcItem;
            this.gvItem.Name = "gvItem";
            this.gvItem.OptionsView.ColumnAutoWidth = true;
            // 
            // colItemName
            // 
            this.colItemName.Caption = "Должник";
            this.colItemName.FieldName = "Name";
            this.colItemName.Name = "colItemName";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 0;
            // 
            // colItemBirthDate
            // 
            this.colItemBirthDate.Caption = "Дата рождения";
            this.colItemBirthDate.FieldName = "BirthDate";
            this.colItemBirthDate.Name = "colItemBirthDate";
            this.colItemBirthDate.Visible = true;
            this.colItemBirthDate.VisibleIndex = 1;
            // 
            // colItemINN
            // 
            this.colItemINN.Caption = "ИНН";
            this.colItemINN.FieldName = "INN";
            this.colItemINN.Name = "colItemINN";
            this.colItemINN.Visible = true;
            this.colItemINN.VisibleIndex = 2;
            // 
            // colItemAddress
            // 
            this.colItemAddress.Caption = "Адрес";
            this.colItemAddress.FieldName = "Address";
            this.colItemAddress.Name = "colItemAddress";
            this.colItemAddress.Visible = true;
            this.colItemAddress.VisibleIndex = 3;
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Номер ИП";
            this.colItemNum.FieldName = "Num";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 4;
            // 
            // colItemNumIsp
            // 
            this.colItemNumIsp.Caption = "Номер ИД";
            this.colItemNumIsp.FieldName = "NumIsp";
            this.colItemNumIsp.Name = "colItemNumIsp";
            this.colItemNumIsp.Visible = true;
            this.colItemNumIsp.VisibleIndex = 5;
            // 
            // colItemIsFounded
            // 
            this.colItemIsFounded.Caption = "Владелец найден";
            this.colItemIsFounded.FieldName = "IsFounded";
            this.colItemIsFounded.Name = "colItemIsFounded";
            this.colItemIsFounded.Visible = true;
            this.colItemIsFounded.VisibleIndex = 6;
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bmDataBar});
            this.bmData.DockControls.Add(this.barDockData);
            this.bmData.Form = this;
            // 
            // bmDataBar
            // 
            this.bmDataBar.BarName = "Tools";
            this.bmDataBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bmDataBar.Text = "Tools";
            // 
            // barDockData
            // 
            this.barDockData.CausesValidation = false;
            this.barDockData.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockData.Size = new System.Drawing.Size(800, 29);
            // 
            // gcData
            // 
            this.gcData.DataSource = this.replyCarBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(800, 200);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // replyCarBindingSource
            // 
            this.replyCarBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORReplyCar);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataGRZ,
            this.colDataVIN,
            this.colDataMark,
            this.colDataOutputYear,
            this.colDataColor,
            this.colDataEngineNumber});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colDataGRZ
            // 
            this.colDataGRZ.Caption = "Рег. знак";
            this.colDataGRZ.FieldName = "GRZ";
            this.colDataGRZ.Name = "colDataGRZ";
            this.colDataGRZ.Visible = true;
            this.colDataGRZ.VisibleIndex = 0;
            // 
            // colDataVIN
            // 
            this.colDataVIN.Caption = "VIN";
            this.colDataVIN.FieldName = "VIN";
            this.colDataVIN.Name = "colDataVIN";
            this.colDataVIN.Visible = true;
            this.colDataVIN.VisibleIndex = 1;
            // 
            // colDataMark
            // 
            this.colDataMark.Caption = "Марка";
            this.colDataMark.FieldName = "Mark";
            this.colDataMark.Name = "colDataMark";
            this.colDataMark.Visible = true;
            this.colDataMark.VisibleIndex = 2;
            // 
            // colDataOutputYear
            // 
            this.colDataOutputYear.Caption = "Год выпуска";
            this.colDataOutputYear.FieldName = "OutputYear";
            this.colDataOutputYear.Name = "colDataOutputYear";
            this.colDataOutputYear.Visible = true;
            this.colDataOutputYear.VisibleIndex = 3;
            // 
            // colDataColor
            // 
            this.colDataColor.Caption = "Цвет";
            this.colDataColor.FieldName = "Color";
            this.colDataColor.Name = "colDataColor";
            this.colDataColor.Visible = true;
            this.colDataColor.VisibleIndex = 4;
            // 
            // colDataEngineNumber
            // 
            this.colDataEngineNumber.Caption = "Номер двигателя";
            this.colDataEngineNumber.FieldName = "EngineNumber";
            this.colDataEngineNumber.Name = "colDataEngineNumber";
            this.colDataEngineNumber.Visible = true;
            this.colDataEngineNumber.VisibleIndex = 5;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.CYNODORRequestDataViewModel);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.lblRequestFolder);
            this.pnlSettings.Controls.Add(this.teRequestFolder);
            this.pnlSettings.Controls.Add(this.lblRequestFolderDecisions);
            this.pnlSettings.Controls.Add(this.teRequestFolderDecisions);
            this.pnlSettings.Controls.Add(this.lblReplyFolder);
            this.pnlSettings.Controls.Add(this.teReplyFolder);
            this.pnlSettings.Controls.Add(this.ceIsRequestsByUtm);
            this.pnlSettings.Controls.Add(this.ceIsDeleteWithoutCars);
            this.pnlSettings.Controls.Add(this.ceShowOnlyFullMatchCars);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(1000, 56);
            // 
            // lblRequestFolder
            // 
            this.lblRequestFolder.AutoSize = true;
            this.lblRequestFolder.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblRequestFolder.Name = "lblRequestFolder";
            this.lblRequestFolder.Text = "Папка запросов:";
            // 
            // teRequestFolder
            // 
            this.teRequestFolder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "RequestFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.teRequestFolder.Name = "teRequestFolder";
            this.teRequestFolder.Size = new System.Drawing.Size(200, 20);
            // 
            // lblRequestFolderDecisions
            // 
            this.lblRequestFolderDecisions.AutoSize = true;
            this.lblRequestFolderDecisions.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblRequestFolderDecisions.Name = "lblRequestFolderDecisions";
            this.lblRequestFolderDecisions.Text = "Папка постановлений:";
            // 
            // teRequestFolderDecisions
            // 
            this.teRequestFolderDecisions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "RequestFolderDecisions", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.teRequestFolderDecisions.Name = "teRequestFolderDecisions";
            this.teRequestFolderDecisions.Size = new System.Drawing.Size(200, 20);
            // 
            // lblReplyFolder
            // 
            this.lblReplyFolder.AutoSize = true;
            this.lblReplyFolder.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblReplyFolder.Name = "lblReplyFolder";
            this.lblReplyFolder.Text = "Папка ответов:";
            // 
            // teReplyFolder
            // 
            this.teReplyFolder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ReplyFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.teReplyFolder.Name = "teReplyFolder";
            this.teReplyFolder.Size = new System.Drawing.Size(200, 20);
            // 
            // ceIsRequestsByUtm
            // 
            this.ceIsRequestsByUtm.AutoSize = true;
            this.ceIsRequestsByUtm.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "IsRequestsByUtm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsRequestsByUtm.Name = "ceIsRequestsByUtm";
            this.ceIsRequestsByUtm.Text = "Запросы по самоходным машинам";
            // 
            // ceIsDeleteWithoutCars
            // 
            this.ceIsDeleteWithoutCars.AutoSize = true;
            this.ceIsDeleteWithoutCars.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "IsDeleteWithoutCars", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsDeleteWithoutCars.Name = "ceIsDeleteWithoutCars";
            this.ceIsDeleteWithoutCars.Text = "Не включать в ответ лиц без машин";
            // 
            // ceShowOnlyFullMatchCars
            // 
            this.ceShowOnlyFullMatchCars.AutoSize = true;
            this.ceShowOnlyFullMatchCars.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowOnlyFullMatchCars", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceShowOnlyFullMatchCars.Name = "ceShowOnlyFullMatchCars";
            this.ceShowOnlyFullMatchCars.Text = "Поиск владельцев только по полному соответствию";
            // 
            // meFileErrorText
            // 
            this.meFileErrorText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.meFileErrorText.Name = "meFileErrorText";
            this.meFileErrorText.Properties.ReadOnly = true;
            this.meFileErrorText.Size = new System.Drawing.Size(1000, 48);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.gcRequest);
            this.scMain.Panel1.Controls.Add(this.meFileErrorText);
            this.scMain.Panel2.Controls.Add(this.scReply);
            this.scMain.Size = new System.Drawing.Size(1000, 560);
            this.scMain.SplitterDistance = 260;
            // 
            // scReply
            // 
            this.scReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scReply.Name = "scReply";
            this.scReply.Panel1.Controls.Add(this.gcItem);
            this.scReply.Panel1.Controls.Add(this.barDockItem);
            this.scReply.Panel2.Controls.Add(this.gcData);
            this.scReply.Panel2.Controls.Add(this.barDockData);
            this.scReply.Size = new System.Drawing.Size(1000, 296);
            this.scReply.SplitterDistance = 500;
            // 
            // CYNODORRequestDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.barDockRequest);
            this.Name = "CYNODORRequestDataWinForm";
            this.Text = "Запросы ФССП";
            ((System.ComponentModel.ISupportInitialize)(this.bmRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replyCarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmRequest;
        private DevExpress.XtraBars.Bar bmRequestBar;
        private DevExpress.XtraBars.BarDockControl barDockRequest;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcRequest;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvRequest;
        private System.Windows.Forms.BindingSource requestBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestRequestDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestIsReplied;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestIsExported;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmItem;
        private DevExpress.XtraBars.Bar bmItemBar;
        private DevExpress.XtraBars.BarDockControl barDockItem;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcItem;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvItem;
        private System.Windows.Forms.BindingSource itemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colItemINN;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumIsp;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIsFounded;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bmDataBar;
        private DevExpress.XtraBars.BarDockControl barDockData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource replyCarBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataGRZ;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVIN;
        private DevExpress.XtraGrid.Columns.GridColumn colDataMark;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOutputYear;
        private DevExpress.XtraGrid.Columns.GridColumn colDataColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEngineNumber;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.FlowLayoutPanel pnlSettings;
        private System.Windows.Forms.Label lblRequestFolder;
        private DevExpress.XtraEditors.TextEdit teRequestFolder;
        private System.Windows.Forms.Label lblRequestFolderDecisions;
        private DevExpress.XtraEditors.TextEdit teRequestFolderDecisions;
        private System.Windows.Forms.Label lblReplyFolder;
        private DevExpress.XtraEditors.TextEdit teReplyFolder;
        private DevExpress.XtraEditors.CheckEdit ceIsRequestsByUtm;
        private DevExpress.XtraEditors.CheckEdit ceIsDeleteWithoutCars;
        private DevExpress.XtraEditors.CheckEdit ceShowOnlyFullMatchCars;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scReply;
        private DevExpress.XtraEditors.MemoEdit meFileErrorText;
    }
}
