namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class SecurityOptionsWinForm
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
            this.mainPanel = new System.Windows.Forms.Panel();
            this.chkBlockUnactiveUser = new System.Windows.Forms.CheckBox();
            this.numBlockUnactiveUserPeriod = new System.Windows.Forms.NumericUpDown();
            this.chkBlockLoginAttempts = new System.Windows.Forms.CheckBox();
            this.numBlockLoginAttemptsPeriod = new System.Windows.Forms.NumericUpDown();
            this.chkRegularPasswordChange = new System.Windows.Forms.CheckBox();
            this.numRegularPasswordChangePeriod = new System.Windows.Forms.NumericUpDown();
            this.lblRemind = new System.Windows.Forms.Label();
            this.numRegularPasswordChangeRemindPeriod = new System.Windows.Forms.NumericUpDown();
            this.chkComplexPasswordRequired = new System.Windows.Forms.CheckBox();
            this.chkComplexPasswordChange = new System.Windows.Forms.CheckBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.btnRefreshByDate = new System.Windows.Forms.Button();
            this.gridLoginAttempts = new System.Windows.Forms.DataGridView();
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockUnactiveUserPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockLoginAttemptsPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegularPasswordChangePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegularPasswordChangeRemindPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoginAttempts)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Controls.Add(this.chkBlockUnactiveUser);
            this.mainPanel.Controls.Add(this.numBlockUnactiveUserPeriod);
            this.mainPanel.Controls.Add(this.chkBlockLoginAttempts);
            this.mainPanel.Controls.Add(this.numBlockLoginAttemptsPeriod);
            this.mainPanel.Controls.Add(this.chkRegularPasswordChange);
            this.mainPanel.Controls.Add(this.numRegularPasswordChangePeriod);
            this.mainPanel.Controls.Add(this.lblRemind);
            this.mainPanel.Controls.Add(this.numRegularPasswordChangeRemindPeriod);
            this.mainPanel.Controls.Add(this.chkComplexPasswordRequired);
            this.mainPanel.Controls.Add(this.chkComplexPasswordChange);
            this.mainPanel.Controls.Add(this.lblPeriod);
            this.mainPanel.Controls.Add(this.dtStart);
            this.mainPanel.Controls.Add(this.dtEnd);
            this.mainPanel.Controls.Add(this.btnRefreshByDate);
            this.mainPanel.Controls.Add(this.gridLoginAttempts);
            // 
            // chkBlockUnactiveUser
            // 
            this.chkBlockUnactiveUser.Location = new System.Drawing.Point(10, 10);
            this.chkBlockUnactiveUser.Name = "chkBlockUnactiveUser";
            this.chkBlockUnactiveUser.Size = new System.Drawing.Size(330, 20);
            this.chkBlockUnactiveUser.Text = "Блокировать пользователя, не входившего дней:";
            // 
            // numBlockUnactiveUserPeriod
            // 
            this.numBlockUnactiveUserPeriod.Location = new System.Drawing.Point(350, 10);
            this.numBlockUnactiveUserPeriod.Name = "numBlockUnactiveUserPeriod";
            this.numBlockUnactiveUserPeriod.Size = new System.Drawing.Size(80, 20);
            this.numBlockUnactiveUserPeriod.Maximum = 3650;
            // 
            // chkBlockLoginAttempts
            // 
            this.chkBlockLoginAttempts.Location = new System.Drawing.Point(10, 36);
            this.chkBlockLoginAttempts.Name = "chkBlockLoginAttempts";
            this.chkBlockLoginAttempts.Size = new System.Drawing.Size(330, 20);
            this.chkBlockLoginAttempts.Text = "Блокировать после неудачных попыток входа:";
            // 
            // numBlockLoginAttemptsPeriod
            // 
            this.numBlockLoginAttemptsPeriod.Location = new System.Drawing.Point(350, 36);
            this.numBlockLoginAttemptsPeriod.Name = "numBlockLoginAttemptsPeriod";
            this.numBlockLoginAttemptsPeriod.Size = new System.Drawing.Size(80, 20);
            this.numBlockLoginAttemptsPeriod.Maximum = 100;
            // 
            // chkRegularPasswordChange
            // 
            this.chkRegularPasswordChange.Location = new System.Drawing.Point(10, 62);
            this.chkRegularPasswordChange.Name = "chkRegularPasswordChange";
            this.chkRegularPasswordChange.Size = new System.Drawing.Size(330, 20);
            this.chkRegularPasswordChange.Text = "Требовать смену пароля через дней:";
            // 
            // numRegularPasswordChangePeriod
            // 
            this.numRegularPasswordChangePeriod.Location = new System.Drawing.Point(350, 62);
            this.numRegularPasswordChangePeriod.Name = "numRegularPasswordChangePeriod";
            this.numRegularPasswordChangePeriod.Size = new System.Drawing.Size(80, 20);
            this.numRegularPasswordChangePeriod.Maximum = 3650;
            // 
            // lblRemind
            // 
            this.lblRemind.Location = new System.Drawing.Point(30, 88);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(310, 20);
            this.lblRemind.Text = "Напоминать о смене пароля за дней:";
            // 
            // numRegularPasswordChangeRemindPeriod
            // 
            this.numRegularPasswordChangeRemindPeriod.Location = new System.Drawing.Point(350, 88);
            this.numRegularPasswordChangeRemindPeriod.Name = "numRegularPasswordChangeRemindPeriod";
            this.numRegularPasswordChangeRemindPeriod.Size = new System.Drawing.Size(80, 20);
            this.numRegularPasswordChangeRemindPeriod.Maximum = 3650;
            // 
            // chkComplexPasswordRequired
            // 
            this.chkComplexPasswordRequired.Location = new System.Drawing.Point(10, 114);
            this.chkComplexPasswordRequired.Name = "chkComplexPasswordRequired";
            this.chkComplexPasswordRequired.Size = new System.Drawing.Size(420, 20);
            this.chkComplexPasswordRequired.Text = "Требовать сложный пароль";
            // 
            // chkComplexPasswordChange
            // 
            this.chkComplexPasswordChange.Location = new System.Drawing.Point(10, 138);
            this.chkComplexPasswordChange.Name = "chkComplexPasswordChange";
            this.chkComplexPasswordChange.Size = new System.Drawing.Size(420, 20);
            this.chkComplexPasswordChange.Text = "Запрещать повтор прежнего пароля";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(10, 170);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(140, 20);
            this.lblPeriod.Text = "Попытки входа с / по:";
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(150, 168);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(100, 20);
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(255, 168);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(100, 20);
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnRefreshByDate
            // 
            this.btnRefreshByDate.Location = new System.Drawing.Point(360, 166);
            this.btnRefreshByDate.Name = "btnRefreshByDate";
            this.btnRefreshByDate.Size = new System.Drawing.Size(80, 24);
            this.btnRefreshByDate.Text = "Показать";
            // 
            // gridLoginAttempts
            // 
            this.gridLoginAttempts.Location = new System.Drawing.Point(10, 196);
            this.gridLoginAttempts.Name = "gridLoginAttempts";
            this.gridLoginAttempts.Size = new System.Drawing.Size(600, 250);
            this.gridLoginAttempts.ReadOnly = true;
            this.gridLoginAttempts.AllowUserToAddRows = false;
            this.gridLoginAttempts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(620, 36);
            // 
            // SecurityOptionsWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 492);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "SecurityOptionsWinForm";
            this.Text = "Настройки безопасности";
            ((System.ComponentModel.ISupportInitialize)(this.numBlockUnactiveUserPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockLoginAttemptsPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegularPasswordChangePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegularPasswordChangeRemindPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoginAttempts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.CheckBox chkBlockUnactiveUser;
        private System.Windows.Forms.NumericUpDown numBlockUnactiveUserPeriod;
        private System.Windows.Forms.CheckBox chkBlockLoginAttempts;
        private System.Windows.Forms.NumericUpDown numBlockLoginAttemptsPeriod;
        private System.Windows.Forms.CheckBox chkRegularPasswordChange;
        private System.Windows.Forms.NumericUpDown numRegularPasswordChangePeriod;
        private System.Windows.Forms.Label lblRemind;
        private System.Windows.Forms.NumericUpDown numRegularPasswordChangeRemindPeriod;
        private System.Windows.Forms.CheckBox chkComplexPasswordRequired;
        private System.Windows.Forms.CheckBox chkComplexPasswordChange;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Button btnRefreshByDate;
        private System.Windows.Forms.DataGridView gridLoginAttempts;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
    }
}
