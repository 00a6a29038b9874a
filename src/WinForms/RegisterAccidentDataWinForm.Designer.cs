namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class RegisterAccidentDataWinForm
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
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.inspectorateLabel = new System.Windows.Forms.Label();
            this.inspectorateEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.accidentTypeLabel = new System.Windows.Forms.Label();
            this.accidentTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.periodLabel = new System.Windows.Forms.Label();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccidentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLostCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWoundedCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.Text = "Tools";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 29);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.inspectorateLabel);
            this.filterPanel.Controls.Add(this.inspectorateEdit);
            this.filterPanel.Controls.Add(this.accidentTypeLabel);
            this.filterPanel.Controls.Add(this.accidentTypeEdit);
            this.filterPanel.Controls.Add(this.periodLabel);
            this.filterPanel.Controls.Add(this.startDateEdit);
            this.filterPanel.Controls.Add(this.endDateEdit);
            this.filterPanel.Controls.Add(this.applyButton);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(900, 30);
            // 
            // inspectorateLabel
            // 
            this.inspectorateLabel.AutoSize = true;
            this.inspectorateLabel.Name = "inspectorateLabel";
            this.inspectorateLabel.Text = "Инспекция";
            // 
            // inspectorateEdit
            // 
            this.inspectorateEdit.Name = "inspectorateEdit";
            this.inspectorateEdit.Properties.DisplayMember = "Name";
            this.inspectorateEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // accidentTypeLabel
            // 
            this.accidentTypeLabel.AutoSize = true;
            this.accidentTypeLabel.Name = "accidentTypeLabel";
            this.accidentTypeLabel.Text = "Тип";
            // 
            // accidentTypeEdit
            // 
            this.accidentTypeEdit.Name = "accidentTypeEdit";
            this.accidentTypeEdit.Properties.DisplayMember = "Name";
            this.accidentTypeEdit.Size = new System.Drawing.Size(160, 20);
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Text = "Период";
            // 
            // startDateEdit
            // 
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // endDateEdit
            // 
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // applyButton
            // 
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(90, 22);
            this.applyButton.Text = "Применить";
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colDate,
            this.colInspectorateName,
            this.colAccidentTypeName,
            this.colLostCount,
            this.colWoundedCount,
            this.colCarName,
            this.colGRZ,
            this.colViolatorName,
            this.colNote});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colDate.Caption = "Дата и время";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colInspectorateName.Caption = "Инспекция";
            this.colInspectorateName.FieldName = "Inspectorate.Name";
            this.colInspectorateName.Name = "colInspectorateName";
            this.colInspectorateName.Visible = true;
            this.colInspectorateName.VisibleIndex = 2;
            this.colAccidentTypeName.Caption = "Тип";
            this.colAccidentTypeName.FieldName = "AccidentType.Name";
            this.colAccidentTypeName.Name = "colAccidentTypeName";
            this.colAccidentTypeName.Visible = true;
            this.colAccidentTypeName.VisibleIndex = 3;
            this.colLostCount.Caption = "Погибло";
            this.colLostCount.FieldName = "LostCount";
            this.colLostCount.Name = "colLostCount";
            this.colLostCount.Visible = true;
            this.colLostCount.VisibleIndex = 4;
            this.colWoundedCount.Caption = "Ранено";
            this.colWoundedCount.FieldName = "WoundedCount";
            this.colWoundedCount.Name = "colWoundedCount";
            this.colWoundedCount.Visible = true;
            this.colWoundedCount.VisibleIndex = 5;
            this.colCarName.Caption = "Машина";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 6;
            this.colGRZ.Caption = "ГРЗ";
            this.colGRZ.FieldName = "GRZ";
            this.colGRZ.Name = "colGRZ";
            this.colGRZ.Visible = true;
            this.colGRZ.VisibleIndex = 7;
            this.colViolatorName.Caption = "Нарушитель";
            this.colViolatorName.FieldName = "ViolatorName";
            this.colViolatorName.Name = "colViolatorName";
            this.colViolatorName.Visible = true;
            this.colViolatorName.VisibleIndex = 8;
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 9;
            // 
            // RegisterAccidentDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RegisterAccidentDataWinForm";
            this.Text = "Реестр происшествий";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private System.Windows.Forms.Label inspectorateLabel;
        private DevExpress.XtraEditors.LookUpEdit inspectorateEdit;
        private System.Windows.Forms.Label accidentTypeLabel;
        private DevExpress.XtraEditors.LookUpEdit accidentTypeEdit;
        private System.Windows.Forms.Label periodLabel;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.SimpleButton applyButton;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccidentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLostCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWoundedCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colGRZ;
        private DevExpress.XtraGrid.Columns.GridColumn colViolatorName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
    }
}
