namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class InspectorateEditWinForm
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.teCode = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.liCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.teName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.liName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teShortPrintName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.liShortPrintName = new DevExpress.XtraLayout.LayoutControlItem();
            this.leKbk = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.liKbk = new DevExpress.XtraLayout.LayoutControlItem();
            this.leKbkStateFee = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.liKbkStateFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.leKbkFee = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.liKbkFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShortPrintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liShortPrintName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbkStateFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbkStateFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbkFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbkFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teCode);
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teShortPrintName);
            this.layoutControl.Controls.Add(this.leKbk);
            this.layoutControl.Controls.Add(this.leKbkStateFee);
            this.layoutControl.Controls.Add(this.leKbkFee);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(469, 180);
            this.layoutControl.TabIndex = 0;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liCode,
            this.liName,
            this.liShortPrintName,
            this.liKbk,
            this.liKbkStateFee,
            this.liKbkFee});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(469, 180);
            this.layoutControlGroup.TextVisible = false;
            // 
            // teCode
            // 
            this.teCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Code", true));
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(374, 20);
            this.teCode.StyleController = this.layoutControl;
            this.teCode.TabIndex = 1;
            // 
            // liCode
            // 
            this.liCode.Control = this.teCode;
            this.liCode.Location = new System.Drawing.Point(0, 0);
            this.liCode.Name = "liCode";
            this.liCode.Size = new System.Drawing.Size(449, 24);
            this.liCode.Text = "Код";
            this.liCode.TextSize = new System.Drawing.Size(100, 13);
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(374, 20);
            this.teName.StyleController = this.layoutControl;
            this.teName.TabIndex = 2;
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.Location = new System.Drawing.Point(0, 26);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(449, 24);
            this.liName.Text = "Наименование";
            this.liName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // teShortPrintName
            // 
            this.teShortPrintName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ShortPrintName", true));
            this.teShortPrintName.Name = "teShortPrintName";
            this.teShortPrintName.Size = new System.Drawing.Size(374, 20);
            this.teShortPrintName.StyleController = this.layoutControl;
            this.teShortPrintName.TabIndex = 3;
            // 
            // liShortPrintName
            // 
            this.liShortPrintName.Control = this.teShortPrintName;
            this.liShortPrintName.Location = new System.Drawing.Point(0, 52);
            this.liShortPrintName.Name = "liShortPrintName";
            this.liShortPrintName.Size = new System.Drawing.Size(449, 24);
            this.liShortPrintName.Text = "Краткое наименование";
            this.liShortPrintName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // leKbk
            // 
            this.leKbk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Kbk_Id", true));
            this.leKbk.Name = "leKbk";
            this.leKbk.Properties.DisplayMember = "Name";
            this.leKbk.Properties.ValueMember = "Id";
            this.leKbk.Size = new System.Drawing.Size(374, 20);
            this.leKbk.StyleController = this.layoutControl;
            this.leKbk.TabIndex = 4;
            // 
            // liKbk
            // 
            this.liKbk.Control = this.leKbk;
            this.liKbk.Location = new System.Drawing.Point(0, 78);
            this.liKbk.Name = "liKbk";
            this.liKbk.Size = new System.Drawing.Size(449, 24);
            this.liKbk.Text = "КБК";
            this.liKbk.TextSize = new System.Drawing.Size(100, 13);
            // 
            // leKbkStateFee
            // 
            this.leKbkStateFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "KbkStateFee_Id", true));
            this.leKbkStateFee.Name = "leKbkStateFee";
            this.leKbkStateFee.Properties.DisplayMember = "Name";
            this.leKbkStateFee.Properties.ValueMember = "Id";
            this.leKbkStateFee.Size = new System.Drawing.Size(374, 20);
            this.leKbkStateFee.StyleController = this.layoutControl;
            this.leKbkStateFee.TabIndex = 5;
            // 
            // liKbkStateFee
            // 
            this.liKbkStateFee.Control = this.leKbkStateFee;
            this.liKbkStateFee.Location = new System.Drawing.Point(0, 104);
            this.liKbkStateFee.Name = "liKbkStateFee";
            this.liKbkStateFee.Size = new System.Drawing.Size(449, 24);
            this.liKbkStateFee.Text = "КБК госпошлины";
            this.liKbkStateFee.TextSize = new System.Drawing.Size(100, 13);
            // 
            // leKbkFee
            // 
            this.leKbkFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "KbkFee_Id", true));
            this.leKbkFee.Name = "leKbkFee";
            this.leKbkFee.Properties.DisplayMember = "Name";
            this.leKbkFee.Properties.ValueMember = "Id";
            this.leKbkFee.Size = new System.Drawing.Size(374, 20);
            this.leKbkFee.StyleController = this.layoutControl;
            this.leKbkFee.TabIndex = 6;
            // 
            // liKbkFee
            // 
            this.liKbkFee.Control = this.leKbkFee;
            this.liKbkFee.Location = new System.Drawing.Point(0, 130);
            this.liKbkFee.Name = "liKbkFee";
            this.liKbkFee.Size = new System.Drawing.Size(449, 24);
            this.liKbkFee.Text = "КБК сбора";
            this.liKbkFee.TextSize = new System.Drawing.Size(100, 13);
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 180);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(469, 36);
            this.editFormButtonsControl.TabIndex = 7;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
            // 
            // InspectorateEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 216);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "InspectorateEditWinForm";
            this.Text = "Инспекция";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShortPrintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liShortPrintName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbkStateFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbkStateFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKbkFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKbkFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCode;
        private DevExpress.XtraLayout.LayoutControlItem liCode;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teShortPrintName;
        private DevExpress.XtraLayout.LayoutControlItem liShortPrintName;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leKbk;
        private DevExpress.XtraLayout.LayoutControlItem liKbk;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leKbkStateFee;
        private DevExpress.XtraLayout.LayoutControlItem liKbkStateFee;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leKbkFee;
        private DevExpress.XtraLayout.LayoutControlItem liKbkFee;
        private System.Windows.Forms.BindingSource modelBindingSource;
    }
}
