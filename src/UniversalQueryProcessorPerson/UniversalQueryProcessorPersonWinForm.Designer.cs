namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson
{
    partial class UniversalQueryProcessorPersonWinForm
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

        private void InitializeComponent()
        {
            this.lblQueryFile = new System.Windows.Forms.Label();
            this.teQueryFile = new DevExpress.XtraEditors.TextEdit();
            this.btnQueryFile = new DevExpress.XtraEditors.SimpleButton();
            this.lblAnswerFolder = new System.Windows.Forms.Label();
            this.teAnswerFolder = new DevExpress.XtraEditors.TextEdit();
            this.cbIsFindByBirthdate = new System.Windows.Forms.CheckBox();
            this.cbAllInspectorates = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblQueryFile
            // 
            this.lblQueryFile.AutoSize = true;
            this.lblQueryFile.Location = new System.Drawing.Point(12, 15);
            this.lblQueryFile.Name = "lblQueryFile";
            this.lblQueryFile.Text = "Файл запроса (Excel):";
            // 
            // teQueryFile
            // 
            this.teQueryFile.Location = new System.Drawing.Point(160, 12);
            this.teQueryFile.Name = "teQueryFile";
            this.teQueryFile.Properties.ReadOnly = true;
            this.teQueryFile.Size = new System.Drawing.Size(380, 20);
            // 
            // btnQueryFile
            // 
            this.btnQueryFile.Location = new System.Drawing.Point(546, 10);
            this.btnQueryFile.Name = "btnQueryFile";
            this.btnQueryFile.Size = new System.Drawing.Size(30, 23);
            this.btnQueryFile.Text = "...";
            this.btnQueryFile.Click += new System.EventHandler(this.btnQueryFile_Click);
            // 
            // lblAnswerFolder
            // 
            this.lblAnswerFolder.AutoSize = true;
            this.lblAnswerFolder.Location = new System.Drawing.Point(12, 45);
            this.lblAnswerFolder.Name = "lblAnswerFolder";
            this.lblAnswerFolder.Text = "Папка ответов:";
            // 
            // teAnswerFolder
            // 
            this.teAnswerFolder.Location = new System.Drawing.Point(160, 42);
            this.teAnswerFolder.Name = "teAnswerFolder";
            this.teAnswerFolder.Properties.ReadOnly = true;
            this.teAnswerFolder.Size = new System.Drawing.Size(416, 20);
            // 
            // cbIsFindByBirthdate
            // 
            this.cbIsFindByBirthdate.AutoSize = true;
            this.cbIsFindByBirthdate.Location = new System.Drawing.Point(15, 75);
            this.cbIsFindByBirthdate.Name = "cbIsFindByBirthdate";
            this.cbIsFindByBirthdate.Text = "Искать по наименованию и дате рождения";
            this.cbIsFindByBirthdate.CheckedChanged += new System.EventHandler(this.cbIsFindByBirthdate_CheckedChanged);
            // 
            // cbAllInspectorates
            // 
            this.cbAllInspectorates.AutoSize = true;
            this.cbAllInspectorates.Location = new System.Drawing.Point(15, 100);
            this.cbAllInspectorates.Name = "cbAllInspectorates";
            this.cbAllInspectorates.Text = "Искать по владельцам всех инспекций";
            this.cbAllInspectorates.CheckedChanged += new System.EventHandler(this.cbAllInspectorates_CheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 130);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(430, 23);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(456, 130);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 23);
            this.btnStart.Text = "Начать";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // UniversalQueryProcessorPersonWinForm
            // 
            this.ClientSize = new System.Drawing.Size(590, 165);
            this.Controls.Add(this.lblQueryFile);
            this.Controls.Add(this.teQueryFile);
            this.Controls.Add(this.btnQueryFile);
            this.Controls.Add(this.lblAnswerFolder);
            this.Controls.Add(this.teAnswerFolder);
            this.Controls.Add(this.cbIsFindByBirthdate);
            this.Controls.Add(this.cbAllInspectorates);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnStart);
            this.Name = "UniversalQueryProcessorPersonWinForm";
            this.Text = "Универсальный запрос по владельцам";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblQueryFile;
        private DevExpress.XtraEditors.TextEdit teQueryFile;
        private DevExpress.XtraEditors.SimpleButton btnQueryFile;
        private System.Windows.Forms.Label lblAnswerFolder;
        private DevExpress.XtraEditors.TextEdit teAnswerFolder;
        private System.Windows.Forms.CheckBox cbIsFindByBirthdate;
        private System.Windows.Forms.CheckBox cbAllInspectorates;
        private System.Windows.Forms.ProgressBar progressBar;
        private DevExpress.XtraEditors.SimpleButton btnStart;
    }
}
