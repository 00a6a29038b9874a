namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPersonSeparate
{
    partial class UniversalQueryProcessorPersonSeparateWinForm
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
            this.lblAnswerDirectory = new System.Windows.Forms.Label();
            this.teAnswerDirectory = new DevExpress.XtraEditors.TextEdit();
            this.btnAnswerDirectory = new DevExpress.XtraEditors.SimpleButton();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.deEndDate = new System.Windows.Forms.DateTimePicker();
            this.cbFindOnlyNotArchiveCars = new System.Windows.Forms.CheckBox();
            this.cbIsGenerateFileForAllPersons = new System.Windows.Forms.CheckBox();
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
            // lblAnswerDirectory
            // 
            this.lblAnswerDirectory.AutoSize = true;
            this.lblAnswerDirectory.Location = new System.Drawing.Point(12, 45);
            this.lblAnswerDirectory.Name = "lblAnswerDirectory";
            this.lblAnswerDirectory.Text = "Папка ответов:";
            // 
            // teAnswerDirectory
            // 
            this.teAnswerDirectory.Location = new System.Drawing.Point(160, 42);
            this.teAnswerDirectory.Name = "teAnswerDirectory";
            this.teAnswerDirectory.Size = new System.Drawing.Size(380, 20);
            // 
            // btnAnswerDirectory
            // 
            this.btnAnswerDirectory.Location = new System.Drawing.Point(546, 40);
            this.btnAnswerDirectory.Name = "btnAnswerDirectory";
            this.btnAnswerDirectory.Size = new System.Drawing.Size(30, 23);
            this.btnAnswerDirectory.Text = "...";
            this.btnAnswerDirectory.Click += new System.EventHandler(this.btnAnswerDirectory_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(12, 75);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "Машины на дату:";
            // 
            // deEndDate
            // 
            this.deEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deEndDate.Location = new System.Drawing.Point(160, 72);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(120, 20);
            // 
            // cbFindOnlyNotArchiveCars
            // 
            this.cbFindOnlyNotArchiveCars.AutoSize = true;
            this.cbFindOnlyNotArchiveCars.Location = new System.Drawing.Point(15, 102);
            this.cbFindOnlyNotArchiveCars.Name = "cbFindOnlyNotArchiveCars";
            this.cbFindOnlyNotArchiveCars.Text = "Только не снятые с учета машины";
            // 
            // cbIsGenerateFileForAllPersons
            // 
            this.cbIsGenerateFileForAllPersons.AutoSize = true;
            this.cbIsGenerateFileForAllPersons.Location = new System.Drawing.Point(15, 127);
            this.cbIsGenerateFileForAllPersons.Name = "cbIsGenerateFileForAllPersons";
            this.cbIsGenerateFileForAllPersons.Text = "Создавать файлы и для не найденных владельцев";
            // 
            // cbIsFindByBirthdate
            // 
            this.cbIsFindByBirthdate.AutoSize = true;
            this.cbIsFindByBirthdate.Location = new System.Drawing.Point(15, 152);
            this.cbIsFindByBirthdate.Name = "cbIsFindByBirthdate";
            this.cbIsFindByBirthdate.Text = "Искать по наименованию и дате рождения";
            // 
            // cbAllInspectorates
            // 
            this.cbAllInspectorates.AutoSize = true;
            this.cbAllInspectorates.Location = new System.Drawing.Point(15, 177);
            this.cbAllInspectorates.Name = "cbAllInspectorates";
            this.cbAllInspectorates.Text = "Искать по владельцам всех инспекций";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 207);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(430, 23);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(456, 207);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 23);
            this.btnStart.Text = "Начать";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // UniversalQueryProcessorPersonSeparateWinForm
            // 
            this.ClientSize = new System.Drawing.Size(590, 242);
            this.Controls.Add(this.lblQueryFile);
            this.Controls.Add(this.teQueryFile);
            this.Controls.Add(this.btnQueryFile);
            this.Controls.Add(this.lblAnswerDirectory);
            this.Controls.Add(this.teAnswerDirectory);
            this.Controls.Add(this.btnAnswerDirectory);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.cbFindOnlyNotArchiveCars);
            this.Controls.Add(this.cbIsGenerateFileForAllPersons);
            this.Controls.Add(this.cbIsFindByBirthdate);
            this.Controls.Add(this.cbAllInspectorates);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnStart);
            this.Name = "UniversalQueryProcessorPersonSeparateWinForm";
            this.Text = "Универсальный запрос по владельцам (файл на владельца)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblQueryFile;
        private DevExpress.XtraEditors.TextEdit teQueryFile;
        private DevExpress.XtraEditors.SimpleButton btnQueryFile;
        private System.Windows.Forms.Label lblAnswerDirectory;
        private DevExpress.XtraEditors.TextEdit teAnswerDirectory;
        private DevExpress.XtraEditors.SimpleButton btnAnswerDirectory;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker deEndDate;
        private System.Windows.Forms.CheckBox cbFindOnlyNotArchiveCars;
        private System.Windows.Forms.CheckBox cbIsGenerateFileForAllPersons;
        private System.Windows.Forms.CheckBox cbIsFindByBirthdate;
        private System.Windows.Forms.CheckBox cbAllInspectorates;
        private System.Windows.Forms.ProgressBar progressBar;
        private DevExpress.XtraEditors.SimpleButton btnStart;
    }
}
