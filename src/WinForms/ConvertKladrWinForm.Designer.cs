namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class ConvertKladrWinForm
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
            this.teStreet = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStreet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKladr = new DevExpress.XtraEditors.SimpleButton();
            this.teKladr = new DevExpress.XtraEditors.ButtonEdit();
            this.Progress = new DevExpress.XtraEditors.ProgressBarControl();
            this.teHouse = new DevExpress.XtraEditors.ButtonEdit();
            this.btnHouse = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKladr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHouse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teStreet
            // 
            this.teStreet.Location = new System.Drawing.Point(12, 12);
            this.teStreet.Name = "teStreet";
            this.teStreet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teStreet.Size = new System.Drawing.Size(492, 20);
            this.teStreet.TabIndex = 0;
            this.teStreet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btStreet_ButtonClick);
            // 
            // btnStreet
            // 
            this.btnStreet.Location = new System.Drawing.Point(510, 9);
            this.btnStreet.Name = "btnStreet";
            this.btnStreet.Size = new System.Drawing.Size(85, 23);
            this.btnStreet.TabIndex = 1;
            this.btnStreet.Text = "Импорт Street";
            this.btnStreet.Click += new System.EventHandler(this.btnStreet_Click);
            // 
            // btnKladr
            // 
            this.btnKladr.Location = new System.Drawing.Point(510, 35);
            this.btnKladr.Name = "btnKladr";
            this.btnKladr.Size = new System.Drawing.Size(85, 23);
            this.btnKladr.TabIndex = 3;
            this.btnKladr.Text = "Импорт Kladr";
            this.btnKladr.Click += new System.EventHandler(this.btnKladr_Click);
            // 
            // teKladr
            // 
            this.teKladr.Location = new System.Drawing.Point(12, 38);
            this.teKladr.Name = "teKladr";
            this.teKladr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teKladr.Size = new System.Drawing.Size(492, 20);
            this.teKladr.TabIndex = 2;
            this.teKladr.Click += new System.EventHandler(this.btKladr_Click);
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(12, 90);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(583, 18);
            this.Progress.TabIndex = 4;
            // 
            // teHouse
            // 
            this.teHouse.Location = new System.Drawing.Point(12, 64);
            this.teHouse.Name = "teHouse";
            this.teHouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teHouse.Size = new System.Drawing.Size(492, 20);
            this.teHouse.TabIndex = 5;
            this.teHouse.Click += new System.EventHandler(this.teHouse_Click);
            // 
            // btnHouse
            // 
            this.btnHouse.Location = new System.Drawing.Point(510, 61);
            this.btnHouse.Name = "btnHouse";
            this.btnHouse.Size = new System.Drawing.Size(85, 23);
            this.btnHouse.TabIndex = 6;
            this.btnHouse.Text = "Импорт Doma";
            this.btnHouse.Click += new System.EventHandler(this.btnHouse_Click);
            // 
            // ConvertKladrWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 119);
            this.Controls.Add(this.btnHouse);
            this.Controls.Add(this.teHouse);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.btnKladr);
            this.Controls.Add(this.teKladr);
            this.Controls.Add(this.btnStreet);
            this.Controls.Add(this.teStreet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConvertKladrWinForm";
            this.Text = "Импорт КЛАДР";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConvertKladrWinForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKladr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHouse.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit teStreet;
        private DevExpress.XtraEditors.SimpleButton btnStreet;
        private DevExpress.XtraEditors.SimpleButton btnKladr;
        private DevExpress.XtraEditors.ButtonEdit teKladr;
        private DevExpress.XtraEditors.ProgressBarControl Progress;
        private DevExpress.XtraEditors.ButtonEdit teHouse;
        private DevExpress.XtraEditors.SimpleButton btnHouse;
    }
}
