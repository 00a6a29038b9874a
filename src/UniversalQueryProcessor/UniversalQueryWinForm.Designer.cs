namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessor
{
    partial class UniversalQueryWinForm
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
            this.cbFindInAllAreas = new System.Windows.Forms.CheckBox();
            this.cbFindOnlyNotArchiveCars = new System.Windows.Forms.CheckBox();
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
            // cbFindInAllAreas
            // 
            this.cbFindInAllAreas.AutoSize = true;
            this.cbFindInAllAreas.Location = new System.Drawing.Point(15, 75);
            this.cbFindInAllAreas.Name = "cbFindInAllAreas";
            this.cbFindInAllAreas.Text = "Искать по машинам всех инспекций";
            this.cbFindInAllAreas.CheckedChanged += new System.EventHandler(this.cbFindInAllAreas_CheckedChanged);
            // 
            // cbFindOnlyNotArchiveCars
            // 
            this.cbFindOnlyNotArchiveCars.AutoSize = true;
            this.cbFindOnlyNotArchiveCars.Location = new System.Drawing.Point(15, 100);
            this.cbFindOnlyNotArchiveCars.Name = "cbFindOnlyNotArchiveCars";
            this.cbFindOnlyNotArchiveCars.Text = "Искать только среди не снятых с учета машин";
            this.cbFindOnlyNotArchiveCars.CheckedChanged += new System.EventHandler(this.cbFindOnlyNotArchiveCars_CheckedChanged);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(456, 130);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 23);
            this.btnStart.Text = "Начать";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // UniversalQueryWinForm
            // 
            this.ClientSize = new System.Drawing.Size(590, 165);
            this.Controls.Add(this.lblQueryFile);
            this.Controls.Add(this.teQueryFile);
            this.Controls.Add(this.btnQueryFile);
            this.Controls.Add(this.lblAnswerFolder);
            this.Controls.Add(this.teAnswerFolder);
            this.Controls.Add(this.cbFindInAllAreas);
            this.Controls.Add(this.cbFindOnlyNotArchiveCars);
            this.Controls.Add(this.btnStart);
            this.Name = "UniversalQueryWinForm";
            this.Text = "Универсальный запрос по машинам";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblQueryFile;
        private DevExpress.XtraEditors.TextEdit teQueryFile;
        private DevExpress.XtraEditors.SimpleButton btnQueryFile;
        private System.Windows.Forms.Label lblAnswerFolder;
        private DevExpress.XtraEditors.TextEdit teAnswerFolder;
        private System.Windows.Forms.CheckBox cbFindInAllAreas;
        private System.Windows.Forms.CheckBox cbFindOnlyNotArchiveCars;
        private DevExpress.XtraEditors.SimpleButton btnStart;
    }
}
