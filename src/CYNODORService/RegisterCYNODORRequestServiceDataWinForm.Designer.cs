namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    partial class RegisterCYNODORRequestServiceDataWinForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.inspectorateLabel = new DevExpress.XtraEditors.LabelControl();
            this.inspectorateLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.periodLabel = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliDSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeCynodor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGetStatusType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelReason = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            this.bar.BarName = "Tools";
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.Text = "Tools";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 29);
            this.filterPanel.Controls.Add(this.inspectorateLabel);
            this.filterPanel.Controls.Add(this.inspectorateLookUpEdit);
            this.filterPanel.Controls.Add(this.periodLabel);
            this.filterPanel.Controls.Add(this.startDateEdit);
            this.filterPanel.Controls.Add(this.endDateEdit);
            this.filterPanel.Controls.Add(this.btnFind);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(900, 32);
            this.inspectorateLabel.Name = "inspectorateLabel";
            this.inspectorateLabel.Text = "Инспекция";
            this.inspectorateLabel.Size = new System.Drawing.Size(60, 24);
            this.inspectorateLookUpEdit.Name = "inspectorateLookUpEdit";
            this.inspectorateLookUpEdit.Properties.DisplayMember = "CodeWithName";
            this.inspectorateLookUpEdit.Size = new System.Drawing.Size(260, 20);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Text = "Период";
            this.periodLabel.Size = new System.Drawing.Size(50, 24);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Size = new System.Drawing.Size(110, 20);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Size = new System.Drawing.Size(110, 20);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 23);
            this.btnFind.Text = "Найти";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gcData_RowPrePaint);
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperationDate,
            this.colDocumentNumber,
            this.colPersonName,
            this.coliDSum,
            this.colUIN,
            this.colCodeCynodor,
            this.colGetStatusType,
            this.colCancelReason,
            });
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.colOperationDate.Caption = "Дата отправки";
            this.colOperationDate.FieldName = "OperationDate";
            this.colOperationDate.Name = "colOperationDate";
            this.colOperationDate.Visible = true;
            this.colOperationDate.VisibleIndex = 0;
            this.colOperationDate.DisplayFormat.FormatString = "g";
            this.colOperationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDocumentNumber.Caption = "Номер документа";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 1;
            this.colPersonName.Caption = "Должник";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 2;
            this.coliDSum.Caption = "Сумма";
            this.coliDSum.FieldName = "iDSum";
            this.coliDSum.Name = "coliDSum";
            this.coliDSum.Visible = true;
            this.coliDSum.VisibleIndex = 3;
            this.colUIN.Caption = "УИН";
            this.colUIN.FieldName = "UIN";
            this.colUIN.Name = "colUIN";
            this.colUIN.Visible = true;
            this.colUIN.VisibleIndex = 4;
            this.colCodeCynodor.Caption = "Отделение ФССП";
            this.colCodeCynodor.FieldName = "CodeCynodor";
            this.colCodeCynodor.Name = "colCodeCynodor";
            this.colCodeCynodor.Visible = true;
            this.colCodeCynodor.VisibleIndex = 5;
            this.colGetStatusType.Caption = "Статус";
            this.colGetStatusType.FieldName = "GetStatusType";
            this.colGetStatusType.Name = "colGetStatusType";
            this.colGetStatusType.Visible = true;
            this.colGetStatusType.VisibleIndex = 6;
            this.colCancelReason.Caption = "Отзыв (погашение)";
            this.colCancelReason.FieldName = "CancelReason";
            this.colCancelReason.Name = "colCancelReason";
            this.colCancelReason.Visible = true;
            this.colCancelReason.VisibleIndex = 7;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RegisterCYNODORRequestServiceDataWinForm";
            this.Text = "Запросы в ФССП";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private DevExpress.XtraEditors.LabelControl inspectorateLabel;
        private DevExpress.XtraEditors.LookUpEdit inspectorateLookUpEdit;
        private DevExpress.XtraEditors.LabelControl periodLabel;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn coliDSum;
        private DevExpress.XtraGrid.Columns.GridColumn colUIN;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeCynodor;
        private DevExpress.XtraGrid.Columns.GridColumn colGetStatusType;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelReason;
    }
}
