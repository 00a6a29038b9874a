namespace IS.DaldeNia.UI.NSI
{
    partial class ExcelParametersWinForm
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.teCellNameInspYear = new DevExpress.XtraEditors.TextEdit();
            this.teCellNameInsp = new DevExpress.XtraEditors.TextEdit();
            this.teCellNameYear = new DevExpress.XtraEditors.TextEdit();
            this.teCellName = new DevExpress.XtraEditors.TextEdit();
            this.teFieldName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liFieldValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCellValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCellNameYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCellNameInsp = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCellNameInspYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.bntOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameInspYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameInsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFieldValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameInsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameInspYear)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teCellNameInspYear);
            this.layoutControl.Controls.Add(this.teCellNameInsp);
            this.layoutControl.Controls.Add(this.teCellNameYear);
            this.layoutControl.Controls.Add(this.teCellName);
            this.layoutControl.Controls.Add(this.teFieldName);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2033, 339, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(709, 140);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // teCellNameInspYear
            // 
            this.teCellNameInspYear.Location = new System.Drawing.Point(356, 108);
            this.teCellNameInspYear.Name = "teCellNameInspYear";
            this.teCellNameInspYear.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teCellNameInspYear.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teCellNameInspYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCellNameInspYear.Properties.Mask.ShowPlaceHolders = false;
            this.teCellNameInspYear.Size = new System.Drawing.Size(341, 20);
            this.teCellNameInspYear.StyleController = this.layoutControl;
            this.teCellNameInspYear.TabIndex = 8;
            // 
            // teCellNameInsp
            // 
            this.teCellNameInsp.Location = new System.Drawing.Point(12, 108);
            this.teCellNameInsp.Name = "teCellNameInsp";
            this.teCellNameInsp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teCellNameInsp.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teCellNameInsp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCellNameInsp.Properties.Mask.ShowPlaceHolders = false;
            this.teCellNameInsp.Size = new System.Drawing.Size(340, 20);
            this.teCellNameInsp.StyleController = this.layoutControl;
            this.teCellNameInsp.TabIndex = 7;
            // 
            // teCellNameYear
            // 
            this.teCellNameYear.Location = new System.Drawing.Point(356, 68);
            this.teCellNameYear.Name = "teCellNameYear";
            this.teCellNameYear.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teCellNameYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCellNameYear.Properties.Mask.ShowPlaceHolders = false;
            this.teCellNameYear.Size = new System.Drawing.Size(341, 20);
            this.teCellNameYear.StyleController = this.layoutControl;
            this.teCellNameYear.TabIndex = 6;
            // 
            // teCellName
            // 
            this.teCellName.Location = new System.Drawing.Point(12, 68);
            this.teCellName.Name = "teCellName";
            this.teCellName.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teCellName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCellName.Properties.Mask.ShowPlaceHolders = false;
            this.teCellName.Size = new System.Drawing.Size(340, 20);
            this.teCellName.StyleController = this.layoutControl;
            this.teCellName.TabIndex = 5;
            // 
            // teFieldName
            // 
            this.teFieldName.Location = new System.Drawing.Point(12, 28);
            this.teFieldName.Name = "teFieldName";
            this.teFieldName.Size = new System.Drawing.Size(685, 20);
            this.teFieldName.StyleController = this.layoutControl;
            this.teFieldName.TabIndex = 4;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liFieldValue,
            this.liCellValue,
            this.liCellNameYear,
            this.liCellNameInsp,
            this.liCellNameInspYear});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(709, 140);
            this.layoutControlGroup.Text = "Root";
            this.layoutControlGroup.TextVisible = false;
            // 
            // liFieldValue
            // 
            this.liFieldValue.Control = this.teFieldName;
            this.liFieldValue.CustomizationFormText = "Наименование поля";
            this.liFieldValue.Location = new System.Drawing.Point(0, 0);
            this.liFieldValue.Name = "liFieldValue";
            this.liFieldValue.Size = new System.Drawing.Size(689, 40);
            this.liFieldValue.Text = "Наименование поля";
            this.liFieldValue.TextLocation = DevExpress.Utils.Locations.Left;
            this.liFieldValue.TextSize = new System.Drawing.Size(323, 13);
            // 
            // liCellValue
            // 
            this.liCellValue.Control = this.teCellName;
            this.liCellValue.CustomizationFormText = "Адрес ячейки для районного отчета";
            this.liCellValue.Location = new System.Drawing.Point(0, 40);
            this.liCellValue.Name = "liCellValue";
            this.liCellValue.Size = new System.Drawing.Size(344, 40);
            this.liCellValue.Text = "Адрес ячейки для районного отчета";
            this.liCellValue.TextLocation = DevExpress.Utils.Locations.Left;
            this.liCellValue.TextSize = new System.Drawing.Size(323, 13);
            // 
            // liCellNameYear
            // 
            this.liCellNameYear.Control = this.teCellNameYear;
            this.liCellNameYear.CustomizationFormText = "Адрес ячейки \"С начала года\"";
            this.liCellNameYear.Location = new System.Drawing.Point(344, 40);
            this.liCellNameYear.Name = "liCellNameYear";
            this.liCellNameYear.Size = new System.Drawing.Size(345, 40);
            this.liCellNameYear.Text = "Адрес ячейки \"С начала года\"";
            this.liCellNameYear.TextLocation = DevExpress.Utils.Locations.Left;
            this.liCellNameYear.TextSize = new System.Drawing.Size(323, 13);
            // 
            // liCellNameInsp
            // 
            this.liCellNameInsp.Control = this.teCellNameInsp;
            this.liCellNameInsp.CustomizationFormText = "Адрес ячейки для отчета в разрезе инспекций";
            this.liCellNameInsp.Location = new System.Drawing.Point(0, 80);
            this.liCellNameInsp.Name = "liCellNameInsp";
            this.liCellNameInsp.Size = new System.Drawing.Size(344, 40);
            this.liCellNameInsp.Text = "Адрес ячейки для отчета в разрезе инспекций";
            this.liCellNameInsp.TextLocation = DevExpress.Utils.Locations.Left;
            this.liCellNameInsp.TextSize = new System.Drawing.Size(323, 13);
            // 
            // liCellNameInspYear
            // 
            this.liCellNameInspYear.Control = this.teCellNameInspYear;
            this.liCellNameInspYear.CustomizationFormText = "Адрес ячейки \"С начала года\" для отчета в разрезе инспекций";
            this.liCellNameInspYear.Location = new System.Drawing.Point(344, 80);
            this.liCellNameInspYear.Name = "liCellNameInspYear";
            this.liCellNameInspYear.Size = new System.Drawing.Size(345, 40);
            this.liCellNameInspYear.Text = "Адрес ячейки \"С начала года\" для отчета в разрезе инспекций";
            this.liCellNameInspYear.TextLocation = DevExpress.Utils.Locations.Left;
            this.liCellNameInspYear.TextSize = new System.Drawing.Size(323, 13);
            // 
            // bntOk
            // 
            this.bntOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntOk.Location = new System.Drawing.Point(527, 147);
            this.bntOk.Name = "bntOk";
            this.bntOk.Size = new System.Drawing.Size(75, 23);
            this.bntOk.TabIndex = 1;
            this.bntOk.Text = "ОК";
            this.bntOk.Click += new System.EventHandler(this.bntOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(622, 147);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExcelParametersWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 181);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.bntOk);
            this.Controls.Add(this.layoutControl);
            this.MaximumSize = new System.Drawing.Size(1200, 220);
            this.MinimumSize = new System.Drawing.Size(725, 220);
            this.Name = "ExcelParametersWinForm";
            this.Text = "\"Поле\" - \"Значение\"";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameInspYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameInsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellNameYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCellName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFieldValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameInsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCellNameInspYear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.TextEdit teCellName;
        private DevExpress.XtraEditors.TextEdit teFieldName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem liFieldValue;
        private DevExpress.XtraLayout.LayoutControlItem liCellValue;
        private DevExpress.XtraEditors.SimpleButton bntOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit teCellNameInspYear;
        private DevExpress.XtraEditors.TextEdit teCellNameInsp;
        private DevExpress.XtraEditors.TextEdit teCellNameYear;
        private DevExpress.XtraLayout.LayoutControlItem liCellNameYear;
        private DevExpress.XtraLayout.LayoutControlItem liCellNameInsp;
        private DevExpress.XtraLayout.LayoutControlItem liCellNameInspYear;

    }
}
