namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class MarkDataWinForm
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
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpMarks = new System.Windows.Forms.TabPage();
            this.tpRequests = new System.Windows.Forms.TabPage();
            this.pnlCarName = new System.Windows.Forms.Panel();
            this.tlCarName = new IS.DaldeNia.UI.Common.WinControls.DataTreeList();
            this.colCarName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bmCarName = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barCarName = new DevExpress.XtraBars.Bar();
            this.barDockCarName = new DevExpress.XtraBars.BarDockControl();
            this.pnlMarks = new System.Windows.Forms.Panel();
            this.pnlFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInspectorate = new System.Windows.Forms.Label();
            this.lueInspectorate = new DevExpress.XtraEditors.LookUpEdit();
            this.chkOnlyActive = new System.Windows.Forms.CheckBox();
            this.chkOwnDictionary = new System.Windows.Forms.CheckBox();
            this.btnChangeGroup = new System.Windows.Forms.Button();
            this.btnChangeMarkGroup = new System.Windows.Forms.Button();
            this.btnConcatMarks = new System.Windows.Forms.Button();
            this.btnSelectMain = new System.Windows.Forms.Button();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addMarkRequestWinControl = new IS.DaldeNia.UI.NSI.WinControls.AddMarkRequestWinControl();
            this.SuspendLayout();
            this.tlCarName.Columns.Add(this.colCarName);
            this.tlCarName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCarName.KeyFieldName = "Id";
            this.tlCarName.ParentFieldName = "ParentId";
            this.tlCarName.Name = "tlCarName";
            this.colCarName.Caption = "Группа / наименование";
            this.colCarName.FieldName = "Name";
            this.colCarName.Visible = true;
            this.bmCarName.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barCarName });
            this.bmCarName.DockControls.Add(this.barDockCarName);
            this.bmCarName.Form = this.pnlCarName;
            this.barCarName.BarName = "CarName";
            this.barCarName.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDockCarName.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockCarName.Size = new System.Drawing.Size(300, 29);
            this.pnlCarName.Controls.Add(this.tlCarName);
            this.pnlCarName.Controls.Add(this.btnChangeGroup);
            this.pnlCarName.Controls.Add(this.barDockCarName);
            this.pnlCarName.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCarName.Name = "pnlCarName";
            this.pnlCarName.Size = new System.Drawing.Size(300, 500);
            this.btnChangeGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChangeGroup.Name = "btnChangeGroup";
            this.btnChangeGroup.Text = "Сменить группу наименования";
            this.lblInspectorate.AutoSize = true;
            this.lblInspectorate.Text = "Инспекция";
            this.lueInspectorate.Name = "lueInspectorate";
            this.lueInspectorate.Properties.DisplayMember = "Name";
            this.lueInspectorate.Width = 220;
            this.chkOnlyActive.AutoSize = true;
            this.chkOnlyActive.Name = "chkOnlyActive";
            this.chkOnlyActive.Text = "Только действующие";
            this.chkOwnDictionary.AutoSize = true;
            this.chkOwnDictionary.Name = "chkOwnDictionary";
            this.chkOwnDictionary.Text = "Свой справочник";
            this.btnChangeMarkGroup.AutoSize = true;
            this.btnChangeMarkGroup.Name = "btnChangeMarkGroup";
            this.btnChangeMarkGroup.Text = "Перенести в другое наименование";
            this.btnConcatMarks.AutoSize = true;
            this.btnConcatMarks.Name = "btnConcatMarks";
            this.btnConcatMarks.Text = "Объединить марки";
            this.btnSelectMain.AutoSize = true;
            this.btnSelectMain.Name = "btnSelectMain";
            this.btnSelectMain.Text = "Выбрать главную марку";
            this.btnSelectMain.Visible = false;
            this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInspectorate, this.lueInspectorate, this.chkOnlyActive, this.chkOwnDictionary, this.btnChangeMarkGroup, this.btnConcatMarks, this.btnSelectMain });
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(600, 32);
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar });
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this.pnlMarks;
            this.bar.BarName = "Tools";
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(600, 29);
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.MultiSelect = true;
            this.gcData.Name = "gcData";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData });
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMark, this.colMarkCarName, this.colInspectorateCode });
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.colMark.Caption = "Марка";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 0;
            this.colMarkCarName.Caption = "Наименование машины";
            this.colMarkCarName.FieldName = "CarName";
            this.colMarkCarName.Name = "colMarkCarName";
            this.colMarkCarName.Visible = true;
            this.colMarkCarName.VisibleIndex = 1;
            this.colInspectorateCode.Caption = "Код инспекции";
            this.colInspectorateCode.FieldName = "InspectorateCode";
            this.colInspectorateCode.Name = "colInspectorateCode";
            this.colInspectorateCode.Visible = true;
            this.colInspectorateCode.VisibleIndex = 2;
            this.pnlMarks.Controls.Add(this.gcData);
            this.pnlMarks.Controls.Add(this.barDockControlTop);
            this.pnlMarks.Controls.Add(this.pnlFilter);
            this.pnlMarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMarks.Name = "pnlMarks";
            this.tpMarks.Controls.Add(this.pnlMarks);
            this.tpMarks.Controls.Add(this.pnlCarName);
            this.tpMarks.Name = "tpMarks";
            this.tpMarks.Text = "Марки";
            this.addMarkRequestWinControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addMarkRequestWinControl.Name = "addMarkRequestWinControl";
            this.tpRequests.Controls.Add(this.addMarkRequestWinControl);
            this.tpRequests.Name = "tpRequests";
            this.tpRequests.Text = "Заявки на добавление марок";
            this.tabControl.Controls.Add(this.tpMarks);
            this.tabControl.Controls.Add(this.tpRequests);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tabControl);
            this.Name = "MarkDataWinForm";
            this.Text = "Справочник марок";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpMarks;
        private System.Windows.Forms.TabPage tpRequests;
        private System.Windows.Forms.Panel pnlCarName;
        private IS.DaldeNia.UI.Common.WinControls.DataTreeList tlCarName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCarName;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmCarName;
        private DevExpress.XtraBars.Bar barCarName;
        private DevExpress.XtraBars.BarDockControl barDockCarName;
        private System.Windows.Forms.Panel pnlMarks;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter;
        private System.Windows.Forms.Label lblInspectorate;
        private DevExpress.XtraEditors.LookUpEdit lueInspectorate;
        private System.Windows.Forms.CheckBox chkOnlyActive;
        private System.Windows.Forms.CheckBox chkOwnDictionary;
        private System.Windows.Forms.Button btnChangeGroup;
        private System.Windows.Forms.Button btnChangeMarkGroup;
        private System.Windows.Forms.Button btnConcatMarks;
        private System.Windows.Forms.Button btnSelectMain;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode;
        private IS.DaldeNia.UI.NSI.WinControls.AddMarkRequestWinControl addMarkRequestWinControl;
    }
}
