namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    partial class CYNODORCheckOwnerDataWinForm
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
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.requestItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDataName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataINN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNumIsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCYNODORReplyItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCYNODORReplyItemINN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCYNODORReplyItemAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFoundedPersonCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCar = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvCar = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colCarGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarVIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarOutputYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bmRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCar)).BeginInit();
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
            // gcData
            // 
            this.gcData.DataSource = this.requestItemBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(800, 200);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // requestItemBindingSource
            // 
            this.requestItemBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestItem);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataName,
            this.colDataBirthDate,
            this.colDataINN,
            this.colDataAddress,
            this.colDataNumIsp,
            this.colDataCYNODORReplyItemName,
            this.colDataCYNODORReplyItemINN,
            this.colDataCYNODORReplyItemAddress,
            this.colDataFoundedPersonCount});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colDataName
            // 
            this.colDataName.Caption = "Должник";
            this.colDataName.FieldName = "Name";
            this.colDataName.Name = "colDataName";
            this.colDataName.Visible = true;
            this.colDataName.VisibleIndex = 0;
            // 
            // colDataBirthDate
            // 
            this.colDataBirthDate.Caption = "Дата рождения";
            this.colDataBirthDate.FieldName = "BirthDate";
            this.colDataBirthDate.Name = "colDataBirthDate";
            this.colDataBirthDate.Visible = true;
            this.colDataBirthDate.VisibleIndex = 1;
            // 
            // colDataINN
            // 
            this.colDataINN.Caption = "ИНН";
            this.colDataINN.FieldName = "INN";
            this.colDataINN.Name = "colDataINN";
            this.colDataINN.Visible = true;
            this.colDataINN.VisibleIndex = 2;
            // 
            // colDataAddress
            // 
            this.colDataAddress.Caption = "Адрес";
            this.colDataAddress.FieldName = "Address";
            this.colDataAddress.Name = "colDataAddress";
            this.colDataAddress.Visible = true;
            this.colDataAddress.VisibleIndex = 3;
            // 
            // colDataNumIsp
            // 
            this.colDataNumIsp.Caption = "Номер ИД";
            this.colDataNumIsp.FieldName = "NumIsp";
            this.colDataNumIsp.Name = "colDataNumIsp";
            this.colDataNumIsp.Visible = true;
            this.colDataNumIsp.VisibleIndex = 4;
            // 
            // colDataCYNODORReplyItemName
            // 
            this.colDataCYNODORReplyItemName.Caption = "Найденный владелец";
            this.colDataCYNODORReplyItemName.FieldName = "CYNODORReplyItem.Name";
            this.colDataCYNODORReplyItemName.Name = "colDataCYNODORReplyItemName";
            this.colDataCYNODORReplyItemName.Visible = true;
            this.colDataCYNODORReplyItemName.VisibleIndex = 5;
            // 
            // colDataCYNODORReplyItemINN
            // 
            this.colDataCYNODORReplyItemINN.Caption = "ИНН владельца";
            this.colDataCYNODORReplyItemINN.FieldName = "CYNODORReplyItem.INN";
            this.colDataCYNODORReplyItemINN.Name = "colDataCYNODORReplyItemINN";
            this.colDataCYNODORReplyItemINN.Visible = true;
            this.colDataCYNODORReplyItemINN.VisibleIndex = 6;
            // 
            // colDataCYNODORReplyItemAddress
            // 
            this.colDataCYNODORReplyItemAddress.Caption = "Адрес владельца";
            this.colDataCYNODORReplyItemAddress.FieldName = "CYNODORReplyItem.Address";
            this.colDataCYNODORReplyItemAddress.Name = "colDataCYNODORReplyItemAddress";
            this.colDataCYNODORReplyItemAddress.Visible = true;
            this.colDataCYNODORReplyItemAddress.VisibleIndex = 7;
            // 
            // colDataFoundedPersonCount
            // 
            this.colDataFoundedPersonCount.Caption = "Найдено лиц";
            this.colDataFoundedPersonCount.FieldName = "FoundedPersonCount";
            this.colDataFoundedPersonCount.Name = "colDataFoundedPersonCount";
            this.colDataFoundedPersonCount.Visible = true;
            this.colDataFoundedPersonCount.VisibleIndex = 8;
            // 
            // gcCar
            // 
            this.gcCar.DataSource = this.carBindingSource;
            this.gcCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCar.MainView = this.gvCar;
            this.gcCar.Name = "gcCar";
            this.gcCar.Size = new System.Drawing.Size(800, 200);
            this.gcCar.TabIndex = 0;
            this.gcCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCar});
            // 
            // carBindingSource
            // 
            this.carBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORReplyCar);
            // 
            // gvCar
            // 
            this.gvCar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCarGRZ,
            this.colCarVIN,
            this.colCarMark,
            this.colCarOutputYear,
            this.colCarColor});
            this.gvCar.GridControl = this.gcCar;
            this.gvCar.Name = "gvCar";
            this.gvCar.OptionsView.ColumnAutoWidth = true;
            // 
            // colCarGRZ
            // 
            this.colCarGRZ.Caption = "Рег. знак";
            this.colCarGRZ.FieldName = "GRZ";
            this.colCarGRZ.Name = "colCarGRZ";
            this.colCarGRZ.Visible = true;
            this.colCarGRZ.VisibleIndex = 0;
            // 
            // colCarVIN
            // 
            this.colCarVIN.Caption = "Заводской номер";
            this.colCarVIN.FieldName = "VIN";
            this.colCarVIN.Name = "colCarVIN";
            this.colCarVIN.Visible = true;
            this.colCarVIN.VisibleIndex = 1;
            // 
            // colCarMark
            // 
            this.colCarMark.Caption = "Марка";
            this.colCarMark.FieldName = "Mark";
            this.colCarMark.Name = "colCarMark";
            this.colCarMark.Visible = true;
            this.colCarMark.VisibleIndex = 2;
            // 
            // colCarOutputYear
            // 
            this.colCarOutputYear.Caption = "Год выпуска";
            this.colCarOutputYear.FieldName = "OutputYear";
            this.colCarOutputYear.Name = "colCarOutputYear";
            this.colCarOutputYear.Visible = true;
            this.colCarOutputYear.VisibleIndex = 3;
            // 
            // colCarColor
            // 
            this.colCarColor.Caption = "Цвет";
            this.colCarColor.FieldName = "Color";
            this.colCarColor.Name = "colCarColor";
            this.colCarColor.Visible = true;
            this.colCarColor.VisibleIndex = 4;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.gcData);
            this.scMain.Panel2.Controls.Add(this.gcCar);
            this.scMain.Size = new System.Drawing.Size(900, 500);
            this.scMain.SplitterDistance = 300;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 36);
            // 
            // btnOk
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.Text = "Сохранить";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(160, 23);
            this.btnClear.Text = "Убрать владельца";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // CYNODORCheckOwnerDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 565);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.barDockRequest);
            this.Name = "CYNODORCheckOwnerDataWinForm";
            this.Text = "Сопоставление владельцев";
            ((System.ComponentModel.ISupportInitialize)(this.bmRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmRequest;
        private DevExpress.XtraBars.Bar bmRequestBar;
        private DevExpress.XtraBars.BarDockControl barDockRequest;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource requestItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataINN;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNumIsp;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCYNODORReplyItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCYNODORReplyItemINN;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCYNODORReplyItemAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFoundedPersonCount;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcCar;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvCar;
        private System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCarGRZ;
        private DevExpress.XtraGrid.Columns.GridColumn colCarVIN;
        private DevExpress.XtraGrid.Columns.GridColumn colCarMark;
        private DevExpress.XtraGrid.Columns.GridColumn colCarOutputYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCarColor;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnClear;
    }
}
