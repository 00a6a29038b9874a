namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class PercentDiscountTypeEditWinForm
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
            this.leOperationType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lePaymentGroup = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.tePercentDiscount = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.liOperationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPaymentGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPercentDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leOperationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPaymentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPercentDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.leOperationType);
            this.layoutControl.Controls.Add(this.lePaymentGroup);
            this.layoutControl.Controls.Add(this.tePercentDiscount);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(469, 100);
            this.layoutControl.TabIndex = 0;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liOperationType,
            this.liPaymentGroup,
            this.liPercentDiscount});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(469, 100);
            this.layoutControlGroup.TextVisible = false;
            // 
            // leOperationType
            // 
            this.leOperationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OperationType_Id", true));
            this.leOperationType.Name = "leOperationType";
            this.leOperationType.Properties.DisplayMember = "Name";
            this.leOperationType.Properties.ValueMember = "Id";
            this.leOperationType.Size = new System.Drawing.Size(374, 20);
            this.leOperationType.StyleController = this.layoutControl;
            this.leOperationType.TabIndex = 1;
            // 
            // lePaymentGroup
            // 
            this.lePaymentGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentGroup_Id", true));
            this.lePaymentGroup.Name = "lePaymentGroup";
            this.lePaymentGroup.Properties.DisplayMember = "Name";
            this.lePaymentGroup.Properties.ValueMember = "Id";
            this.lePaymentGroup.Size = new System.Drawing.Size(374, 20);
            this.lePaymentGroup.StyleController = this.layoutControl;
            this.lePaymentGroup.TabIndex = 2;
            // 
            // tePercentDiscount
            // 
            this.tePercentDiscount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PercentDiscount", true));
            this.tePercentDiscount.Name = "tePercentDiscount";
            this.tePercentDiscount.Size = new System.Drawing.Size(374, 20);
            this.tePercentDiscount.StyleController = this.layoutControl;
            this.tePercentDiscount.TabIndex = 3;
            // 
            // liOperationType
            // 
            this.liOperationType.Control = this.leOperationType;
            this.liOperationType.Location = new System.Drawing.Point(0, 0);
            this.liOperationType.Name = "liOperationType";
            this.liOperationType.Size = new System.Drawing.Size(449, 24);
            this.liOperationType.Text = "Вид операции";
            this.liOperationType.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liPaymentGroup
            // 
            this.liPaymentGroup.Control = this.lePaymentGroup;
            this.liPaymentGroup.Location = new System.Drawing.Point(0, 26);
            this.liPaymentGroup.Name = "liPaymentGroup";
            this.liPaymentGroup.Size = new System.Drawing.Size(449, 24);
            this.liPaymentGroup.Text = "Группа платежей";
            this.liPaymentGroup.TextSize = new System.Drawing.Size(100, 13);
            // 
            // liPercentDiscount
            // 
            this.liPercentDiscount.Control = this.tePercentDiscount;
            this.liPercentDiscount.Location = new System.Drawing.Point(0, 52);
            this.liPercentDiscount.Name = "liPercentDiscount";
            this.liPercentDiscount.Size = new System.Drawing.Size(449, 24);
            this.liPercentDiscount.Text = "Процент скидки";
            this.liPercentDiscount.TextSize = new System.Drawing.Size(100, 13);
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 100);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(469, 36);
            this.editFormButtonsControl.TabIndex = 4;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PercentDiscountType);
            // 
            // PercentDiscountTypeEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 136);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "PercentDiscountTypeEditWinForm";
            this.Text = "Вид процентной скидки";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leOperationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPaymentGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPercentDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leOperationType;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lePaymentGroup;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePercentDiscount;
        private DevExpress.XtraLayout.LayoutControlItem liOperationType;
        private DevExpress.XtraLayout.LayoutControlItem liPaymentGroup;
        private DevExpress.XtraLayout.LayoutControlItem liPercentDiscount;
        private System.Windows.Forms.BindingSource modelBindingSource;
    }
}
