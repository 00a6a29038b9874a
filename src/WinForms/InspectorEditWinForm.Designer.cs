namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class InspectorEditWinForm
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
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.tabExamClient = new System.Windows.Forms.TabPage();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.lblLogin = new System.Windows.Forms.Label();
            this.teLogin = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblName = new System.Windows.Forms.Label();
            this.teName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblFullName = new System.Windows.Forms.Label();
            this.teFullName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblInspectorate = new System.Windows.Forms.Label();
            this.inspectorateControl = new IS.DaldeNia.UI.NSI.WinControls.InspectorateControl();
            this.chkIsAdministrator = new System.Windows.Forms.CheckBox();
            this.chkTemporary = new System.Windows.Forms.CheckBox();
            this.dtExpires = new System.Windows.Forms.DateTimePicker();
            this.chkDeleted = new System.Windows.Forms.CheckBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tePassword = new System.Windows.Forms.TextBox();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.lblBlocked = new System.Windows.Forms.Label();
            this.btnUnblock = new System.Windows.Forms.Button();
            this.lblRoles = new System.Windows.Forms.Label();
            this.clbRoles = new System.Windows.Forms.CheckedListBox();
            this.bmExamClient = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barExamClient = new DevExpress.XtraBars.Bar();
            this.barDockControlExamClient = new DevExpress.XtraBars.BarDockControl();
            this.gcExamClient = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvExamClient = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colExamClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.examClientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmExamClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExamClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.examClientBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspector);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.Controls.Add(this.tabExamClient);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.mainPanel);
            this.tabMain.Name = "tabMain";
            this.tabMain.Text = "Пользователь";
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Controls.Add(this.lblLogin);
            this.mainPanel.Controls.Add(this.teLogin);
            this.mainPanel.Controls.Add(this.lblName);
            this.mainPanel.Controls.Add(this.teName);
            this.mainPanel.Controls.Add(this.lblFullName);
            this.mainPanel.Controls.Add(this.teFullName);
            this.mainPanel.Controls.Add(this.lblInspectorate);
            this.mainPanel.Controls.Add(this.inspectorateControl);
            this.mainPanel.Controls.Add(this.chkIsAdministrator);
            this.mainPanel.Controls.Add(this.chkTemporary);
            this.mainPanel.Controls.Add(this.dtExpires);
            this.mainPanel.Controls.Add(this.chkDeleted);
            this.mainPanel.Controls.Add(this.lblPassword);
            this.mainPanel.Controls.Add(this.tePassword);
            this.mainPanel.Controls.Add(this.btnSetPassword);
            this.mainPanel.Controls.Add(this.lblBlocked);
            this.mainPanel.Controls.Add(this.btnUnblock);
            this.mainPanel.Controls.Add(this.lblRoles);
            this.mainPanel.Controls.Add(this.clbRoles);
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(10, 12);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(120, 20);
            this.lblLogin.Text = "Логин";
            // 
            // teLogin
            // 
            this.teLogin.Location = new System.Drawing.Point(140, 10);
            this.teLogin.Name = "teLogin";
            this.teLogin.Size = new System.Drawing.Size(300, 20);
            this.teLogin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Login", true));
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Text = "ФИО";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(140, 36);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(300, 20);
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            // 
            // lblFullName
            // 
            this.lblFullName.Location = new System.Drawing.Point(10, 64);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(120, 20);
            this.lblFullName.Text = "Полное имя";
            // 
            // teFullName
            // 
            this.teFullName.Location = new System.Drawing.Point(140, 62);
            this.teFullName.Name = "teFullName";
            this.teFullName.Size = new System.Drawing.Size(300, 20);
            this.teFullName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FullName", true));
            // 
            // lblInspectorate
            // 
            this.lblInspectorate.Location = new System.Drawing.Point(10, 90);
            this.lblInspectorate.Name = "lblInspectorate";
            this.lblInspectorate.Size = new System.Drawing.Size(120, 20);
            this.lblInspectorate.Text = "Инспекция";
            // 
            // inspectorateControl
            // 
            this.inspectorateControl.Location = new System.Drawing.Point(140, 88);
            this.inspectorateControl.Name = "inspectorateControl";
            this.inspectorateControl.Size = new System.Drawing.Size(300, 20);
            this.inspectorateControl.Name = "inspectorateControl";
            // 
            // chkIsAdministrator
            // 
            this.chkIsAdministrator.Location = new System.Drawing.Point(140, 114);
            this.chkIsAdministrator.Name = "chkIsAdministrator";
            this.chkIsAdministrator.Size = new System.Drawing.Size(300, 20);
            this.chkIsAdministrator.Text = "Администратор";
            this.chkIsAdministrator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.modelBindingSource, "IsAdministrator", true));
            // 
            // chkTemporary
            // 
            this.chkTemporary.Location = new System.Drawing.Point(140, 138);
            this.chkTemporary.Name = "chkTemporary";
            this.chkTemporary.Size = new System.Drawing.Size(190, 20);
            this.chkTemporary.Text = "Временный пользователь до";
            // 
            // dtExpires
            // 
            this.dtExpires.Location = new System.Drawing.Point(335, 136);
            this.dtExpires.Name = "dtExpires";
            this.dtExpires.Size = new System.Drawing.Size(105, 20);
            this.dtExpires.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkDeleted
            // 
            this.chkDeleted.Location = new System.Drawing.Point(140, 162);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(300, 20);
            this.chkDeleted.Text = "Удалить пользователя?";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(10, 190);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 20);
            this.lblPassword.Text = "Новый пароль";
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(140, 188);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new System.Drawing.Size(190, 20);
            this.tePassword.UseSystemPasswordChar = true;
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(335, 186);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(105, 24);
            this.btnSetPassword.Text = "Задать";
            // 
            // lblBlocked
            // 
            this.lblBlocked.Location = new System.Drawing.Point(10, 218);
            this.lblBlocked.Name = "lblBlocked";
            this.lblBlocked.Size = new System.Drawing.Size(320, 20);
            this.lblBlocked.Text = string.Empty;
            // 
            // btnUnblock
            // 
            this.btnUnblock.Location = new System.Drawing.Point(335, 214);
            this.btnUnblock.Name = "btnUnblock";
            this.btnUnblock.Size = new System.Drawing.Size(105, 24);
            this.btnUnblock.Text = "Разблокировать";
            // 
            // lblRoles
            // 
            this.lblRoles.Location = new System.Drawing.Point(10, 246);
            this.lblRoles.Name = "lblRoles";
            this.lblRoles.Size = new System.Drawing.Size(120, 20);
            this.lblRoles.Text = "Роли";
            // 
            // clbRoles
            // 
            this.clbRoles.Location = new System.Drawing.Point(10, 266);
            this.clbRoles.Name = "clbRoles";
            this.clbRoles.Size = new System.Drawing.Size(430, 170);
            this.clbRoles.CheckOnClick = true;
            // 
            // tabExamClient
            // 
            this.tabExamClient.Controls.Add(this.gcExamClient);
            this.tabExamClient.Controls.Add(this.barDockControlExamClient);
            this.tabExamClient.Name = "tabExamClient";
            this.tabExamClient.Text = "Учебные заведения";
            // 
            // bmExamClient
            // 
            this.bmExamClient.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barExamClient});
            this.bmExamClient.DockControls.Add(this.barDockControlExamClient);
            this.bmExamClient.Form = this;
            // 
            // barExamClient
            // 
            this.barExamClient.BarName = "Tools";
            this.barExamClient.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barExamClient.Text = "Tools";
            // 
            // barDockControlExamClient
            // 
            this.barDockControlExamClient.CausesValidation = false;
            this.barDockControlExamClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlExamClient.Size = new System.Drawing.Size(450, 29);
            // 
            // gcExamClient
            // 
            this.gcExamClient.DataSource = this.examClientBindingSource;
            this.gcExamClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExamClient.MainView = this.gvExamClient;
            this.gcExamClient.MenuManager = this.bmExamClient;
            this.gcExamClient.Name = "gcExamClient";
            this.gcExamClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExamClient});
            // 
            // gvExamClient
            // 
            this.gvExamClient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExamClientName});
            this.gvExamClient.GridControl = this.gcExamClient;
            this.gvExamClient.Name = "gvExamClient";
            // 
            // colExamClientName
            // 
            this.colExamClientName.Caption = "Учебное заведение";
            this.colExamClientName.FieldName = "Name";
            this.colExamClientName.Name = "colExamClientName";
            this.colExamClientName.Visible = true;
            this.colExamClientName.VisibleIndex = 0;
            // 
            // examClientBindingSource
            // 
            this.examClientBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Exam_ExamClient);
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(460, 36);
            // 
            // InspectorEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 510);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "InspectorEditWinForm";
            this.Text = "Пользователь";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmExamClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExamClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.examClientBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.TabPage tabExamClient;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label lblLogin;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teLogin;
        private System.Windows.Forms.Label lblName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teName;
        private System.Windows.Forms.Label lblFullName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teFullName;
        private System.Windows.Forms.Label lblInspectorate;
        private IS.DaldeNia.UI.NSI.WinControls.InspectorateControl inspectorateControl;
        private System.Windows.Forms.CheckBox chkIsAdministrator;
        private System.Windows.Forms.CheckBox chkTemporary;
        private System.Windows.Forms.DateTimePicker dtExpires;
        private System.Windows.Forms.CheckBox chkDeleted;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tePassword;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.Label lblBlocked;
        private System.Windows.Forms.Button btnUnblock;
        private System.Windows.Forms.Label lblRoles;
        private System.Windows.Forms.CheckedListBox clbRoles;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmExamClient;
        private DevExpress.XtraBars.Bar barExamClient;
        private DevExpress.XtraBars.BarDockControl barDockControlExamClient;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcExamClient;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvExamClient;
        private DevExpress.XtraGrid.Columns.GridColumn colExamClientName;
        private System.Windows.Forms.BindingSource examClientBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
    }
}
