namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class ShowPersonGISGMPIdentifierForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Common.WinControls.AutoCompleteEdit autoCompleteWinEdit3;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.BindingSource okatoBindingSource;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem lJuridicalText;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem17;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem18;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem19;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem20;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem21;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem22;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem23;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem24;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem25;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem26;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem27;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem28;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem30;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem32;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem33;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem34;
        private DevExpress.XtraLayout.SimpleLabelItem sliFL;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem37;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem36;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem38;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem39;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem40;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFL;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUL1;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3UL;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3ULValue;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUL;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFL1;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLUdost;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLUdostValue;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLINN;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLINNValue;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLSNILS;
        private DevExpress.XtraLayout.SimpleLabelItem sliSMEV3FLSNILSValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgFL = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgUL1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lJuridicalText = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem32 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem33 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem34 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3UL = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3ULValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgUL = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgFL1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem30 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem36 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem38 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem39 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem40 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem41 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem17 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem18 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem19 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem20 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem21 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem22 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem23 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem24 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem25 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem26 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem27 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem28 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem29 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem31 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLUdost = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLUdostValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLINN = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLINNValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLSNILS = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sliSMEV3FLSNILSValue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliFL = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem37 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.okatoBindingSource = new System.Windows.Forms.BindingSource();
            this.inspectorateBindingSource = new System.Windows.Forms.BindingSource();
            this.countryBindingSource = new System.Windows.Forms.BindingSource();
            this.autoCompleteWinEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lJuridicalText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3UL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3ULValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLUdost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLUdostValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLINN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLINNValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLSNILS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLSNILSValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-359, 139, 574, 789);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 710);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.lcgFL,
            this.lcgUL1,
            this.lcgUL,
            this.lcgFL1,
            this.sliFL,
            this.simpleLabelItem37});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(767, 776);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(745, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(745, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgFL
            // 
            this.lcgFL.CustomizationFormText = "lcgFL";
            this.lcgFL.GroupBordersVisible = false;
            this.lcgFL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem2,
            this.simpleLabelItem6,
            this.simpleLabelItem3,
            this.simpleLabelItem7,
            this.simpleLabelItem8,
            this.simpleLabelItem4,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.lcgFL.Location = new System.Drawing.Point(0, 27);
            this.lcgFL.Name = "lcgFL";
            this.lcgFL.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgFL.Size = new System.Drawing.Size(745, 51);
            this.lcgFL.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgFL.Text = "lcgFL";
            this.lcgFL.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "Идентификатор по докумениту, удостоверяющему личность:";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(410, 17);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(343, 17);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(392, 17);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "Идентификатор по документу, удостоверяющему личность:";
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(312, 13);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL2", true));
            this.simpleLabelItem6.Location = new System.Drawing.Point(392, 0);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(343, 17);
            this.simpleLabelItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(339, 13);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "Идентификатор по ИНН:";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 17);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(410, 17);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(343, 17);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(392, 17);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "Идентификатор по ИНН:";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL1", true));
            this.simpleLabelItem7.Location = new System.Drawing.Point(392, 17);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(343, 17);
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL3", true));
            this.simpleLabelItem8.Location = new System.Drawing.Point(392, 34);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(400, 17);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(343, 17);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(343, 17);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "Индетификатор по СНИЛС:";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 34);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(410, 17);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(343, 17);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(392, 17);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "Индетификатор по СНИЛС:";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(735, 34);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 17);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(735, 17);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 17);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(735, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 17);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgUL1
            // 
            this.lcgUL1.CustomizationFormText = "lcgUL1";
            this.lcgUL1.GroupBordersVisible = false;
            this.lcgUL1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lJuridicalText,
            this.simpleLabelItem9,
            this.simpleLabelItem32,
            this.simpleLabelItem33,
            this.simpleLabelItem34,
            this.sliSMEV3UL,
            this.sliSMEV3ULValue,
            this.emptySpaceItem11});
            this.lcgUL1.Location = new System.Drawing.Point(0, 88);
            this.lcgUL1.Name = "lcgUL1";
            this.lcgUL1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgUL1.Size = new System.Drawing.Size(745, 102);
            this.lcgUL1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgUL1.Text = "lcgUL1";
            this.lcgUL1.TextVisible = false;
            // 
            // lJuridicalText
            // 
            this.lJuridicalText.AllowHotTrack = false;
            this.lJuridicalText.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lJuridicalText.AppearanceItemCaption.Options.UseFont = true;
            this.lJuridicalText.CustomizationFormText = "Правило формирования идентификатора для юр. лиц: 2[ИНН][КПП]";
            this.lJuridicalText.Location = new System.Drawing.Point(0, 0);
            this.lJuridicalText.Name = "lJuridicalText";
            this.lJuridicalText.Size = new System.Drawing.Size(745, 17);
            this.lJuridicalText.Text = "Правило формирования идентификатора для юр. лиц: 2[ИНН][КПП]";
            this.lJuridicalText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lJuridicalText.TextSize = new System.Drawing.Size(393, 13);
            // 
            // simpleLabelItem9
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.simpleLabelItem9.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem9.CustomizationFormText = "Итого 21 символ.";
            this.simpleLabelItem9.Location = new System.Drawing.Point(0, 17);
            this.simpleLabelItem9.Name = "simpleLabelItem9";
            this.simpleLabelItem9.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem9.Text = "Итого 21 символ.";
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem32
            // 
            this.simpleLabelItem32.AllowHotTrack = false;
            this.simpleLabelItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem32.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem32.CustomizationFormText = "Правило формирования идентификатора СМЭВ 3 для юр. лиц резидентов РФ: 200[ИНН][КП" +
                "П ЮЛ]";
            this.simpleLabelItem32.Location = new System.Drawing.Point(0, 34);
            this.simpleLabelItem32.Name = "simpleLabelItem32";
            this.simpleLabelItem32.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem32.Text = "Правило формирования идентификатора СМЭВ 3 для юр. лиц резидентов РФ: 200[ИНН][КП" +
                "П ЮЛ]";
            this.simpleLabelItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem32.TextSize = new System.Drawing.Size(566, 13);
            // 
            // simpleLabelItem33
            // 
            this.simpleLabelItem33.AllowHotTrack = false;
            this.simpleLabelItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem33.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem33.CustomizationFormText = "Правило формирования идентификатора СМЭВ 3 для юр. лиц нерезидентов РФ по ИНН: 3" +
                "00[ИНН][КПП ЮЛ]";
            this.simpleLabelItem33.Location = new System.Drawing.Point(0, 68);
            this.simpleLabelItem33.Name = "simpleLabelItem33";
            this.simpleLabelItem33.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem33.Text = "Правило формирования идентификатора СМЭВ 3 для юр. лиц нерезидентов РФ по ИНН: 3" +
                "00[ИНН][КПП ЮЛ]";
            this.simpleLabelItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem33.TextSize = new System.Drawing.Size(624, 13);
            // 
            // simpleLabelItem34
            // 
            this.simpleLabelItem34.AllowHotTrack = false;
            this.simpleLabelItem34.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem34.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem34.CustomizationFormText = "Правило формирования идентификатора СМЭВ 3 для юр. лиц нерезидентов РФ по КИО: 30" +
                "000000[КИО][КПП]";
            this.simpleLabelItem34.Location = new System.Drawing.Point(0, 85);
            this.simpleLabelItem34.Name = "simpleLabelItem34";
            this.simpleLabelItem34.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem34.Text = "Правило формирования идентификатора СМЭВ 3 для юр. лиц нерезидентов РФ по КИО: 30" +
                "000000[КИО][КПП]";
            this.simpleLabelItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem34.TextSize = new System.Drawing.Size(634, 13);
            // 
            // sliSMEV3UL
            // 
            this.sliSMEV3UL.AllowHotTrack = false;
            this.sliSMEV3UL.CustomizationFormText = "Идентификатор юр. лица СМЭВ3:";
            this.sliSMEV3UL.Location = new System.Drawing.Point(0, 51);
            this.sliSMEV3UL.Name = "sliSMEV3UL";
            this.sliSMEV3UL.Size = new System.Drawing.Size(368, 17);
            this.sliSMEV3UL.Text = "Идентификатор юр. лица СМЭВ3:";
            this.sliSMEV3UL.TextSize = new System.Drawing.Size(291, 13);
            // 
            // sliSMEV3ULValue
            // 
            this.sliSMEV3ULValue.AllowHotTrack = false;
            this.sliSMEV3ULValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "UL201", true));
            this.sliSMEV3ULValue.Location = new System.Drawing.Point(368, 51);
            this.sliSMEV3ULValue.Name = "sliSMEV3ULValue";
            this.sliSMEV3ULValue.Size = new System.Drawing.Size(367, 17);
            this.sliSMEV3ULValue.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(735, 51);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 17);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgUL
            // 
            this.lcgUL.CustomizationFormText = "lcgUL";
            this.lcgUL.GroupBordersVisible = false;
            this.lcgUL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleLabelItem5,
            this.emptySpaceItem10});
            this.lcgUL.Location = new System.Drawing.Point(0, 10);
            this.lcgUL.Name = "lcgUL";
            this.lcgUL.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgUL.Size = new System.Drawing.Size(745, 17);
            this.lcgUL.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgUL.Text = "lcgUL";
            this.lcgUL.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "Идентификатор юр. лица:";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(350, 17);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(316, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(316, 17);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "Идентификатор юр. лица:";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(312, 13);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.BestFitWeight = 0;
            this.simpleLabelItem5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "UL", true));
            this.simpleLabelItem5.Location = new System.Drawing.Point(316, 0);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(417, 17);
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(733, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(12, 17);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgFL1
            // 
            this.lcgFL1.CustomizationFormText = "lcgFL1";
            this.lcgFL1.GroupBordersVisible = false;
            this.lcgFL1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem10,
            this.simpleLabelItem30,
            this.emptySpaceItem3,
            this.simpleLabelItem11,
            this.simpleLabelItem12,
            this.simpleLabelItem36,
            this.simpleLabelItem38,
            this.simpleLabelItem39,
            this.simpleLabelItem40,
            this.simpleLabelItem41,
            this.simpleLabelItem14,
            this.simpleLabelItem15,
            this.simpleLabelItem16,
            this.simpleLabelItem17,
            this.simpleLabelItem18,
            this.simpleLabelItem19,
            this.simpleLabelItem20,
            this.simpleLabelItem21,
            this.simpleLabelItem22,
            this.simpleLabelItem23,
            this.simpleLabelItem24,
            this.simpleLabelItem25,
            this.simpleLabelItem26,
            this.simpleLabelItem27,
            this.simpleLabelItem28,
            this.simpleLabelItem29,
            this.emptySpaceItem5,
            this.simpleLabelItem31,
            this.sliSMEV3FLUdost,
            this.sliSMEV3FLUdostValue,
            this.sliSMEV3FLINN,
            this.sliSMEV3FLINNValue,
            this.sliSMEV3FLSNILS,
            this.sliSMEV3FLSNILSValue,
            this.emptySpaceItem1,
            this.emptySpaceItem13,
            this.emptySpaceItem12,
            this.emptySpaceItem14});
            this.lcgFL1.Location = new System.Drawing.Point(0, 224);
            this.lcgFL1.Name = "lcgFL1";
            this.lcgFL1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgFL1.Size = new System.Drawing.Size(745, 530);
            this.lcgFL1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgFL1.Text = "lcgFL1";
            this.lcgFL1.TextVisible = false;
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem10.CustomizationFormText = "Правило формирования идентификатора по ИНН и документу, удостверяющего личность, ф" +
                "из. лица:[Код документа][Номер документа]643";
            this.simpleLabelItem10.Location = new System.Drawing.Point(0, 10);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(745, 24);
            this.simpleLabelItem10.Text = "Правило формирования идентификатора по ИНН и документа, удостверяющего личность, " +
                "физ. лица:";
            this.simpleLabelItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(50, 20);
            // 
            // simpleLabelItem30
            // 
            this.simpleLabelItem30.AllowHotTrack = false;
            this.simpleLabelItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem30.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem30.CustomizationFormText = "[Код документа][Номер документа]643";
            this.simpleLabelItem30.Location = new System.Drawing.Point(0, 34);
            this.simpleLabelItem30.Name = "simpleLabelItem30";
            this.simpleLabelItem30.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem30.Text = "[Код документа][Номер документа]643";
            this.simpleLabelItem30.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(745, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.CustomizationFormText = "Код документа - длина данного значения 20 символов, так как документ меньше 20 си" +
                "мволов, то остальные заполняются нулями. ";
            this.simpleLabelItem11.Location = new System.Drawing.Point(0, 51);
            this.simpleLabelItem11.Name = "simpleLabelItem11";
            this.simpleLabelItem11.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem11.Text = "Итого 22 символа.";
            this.simpleLabelItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(93, 13);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.CustomizationFormText = "Пример - 123456789123 , то 00000001234567890123";
            this.simpleLabelItem12.Location = new System.Drawing.Point(0, 68);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem12.Text = "Пример - 123456789123 , то 00000001234567890123";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem36
            // 
            this.simpleLabelItem36.AllowHotTrack = false;
            this.simpleLabelItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem36.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem36.CustomizationFormText = "Правило формирования идентификатора СМЭВ 3 для физ. лица:";
            this.simpleLabelItem36.Location = new System.Drawing.Point(0, 85);
            this.simpleLabelItem36.Name = "simpleLabelItem36";
            this.simpleLabelItem36.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem36.Text = "Правило формирования идентификатора СМЭВ 3 для физ. лица:";
            this.simpleLabelItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem36.TextSize = new System.Drawing.Size(370, 13);
            // 
            // simpleLabelItem38
            // 
            this.simpleLabelItem38.AllowHotTrack = false;
            this.simpleLabelItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem38.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem38.CustomizationFormText = "1[Код документа][Номер документа]";
            this.simpleLabelItem38.Location = new System.Drawing.Point(0, 102);
            this.simpleLabelItem38.Name = "simpleLabelItem38";
            this.simpleLabelItem38.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem38.Text = "1[Код документа][Номер документа]";
            this.simpleLabelItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem38.TextSize = new System.Drawing.Size(225, 13);
            // 
            // simpleLabelItem39
            // 
            this.simpleLabelItem39.AllowHotTrack = false;
            this.simpleLabelItem39.CustomizationFormText = "Код документа должен состоять из 19 символов, поэтому он будет дополнен нулями сл" +
                "ева, если символов меньше;";
            this.simpleLabelItem39.Location = new System.Drawing.Point(0, 119);
            this.simpleLabelItem39.Name = "simpleLabelItem39";
            this.simpleLabelItem39.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem39.Text = "Код документа должен состоять из 19 символов, поэтому он будет дополнен нулями сл" +
                "ева, если символов меньше;";
            this.simpleLabelItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem39.TextSize = new System.Drawing.Size(593, 13);
            // 
            // simpleLabelItem40
            // 
            this.simpleLabelItem40.AllowHotTrack = false;
            this.simpleLabelItem40.CustomizationFormText = "Пример - 123456789123, то 0000000123456789123";
            this.simpleLabelItem40.Location = new System.Drawing.Point(0, 136);
            this.simpleLabelItem40.Name = "simpleLabelItem40";
            this.simpleLabelItem40.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem40.Text = "например \"123456789123\" станет \"0000000123456789123\"";
            this.simpleLabelItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem40.TextSize = new System.Drawing.Size(294, 13);
            // 
            // simpleLabelItem41
            // 
            this.simpleLabelItem41.AllowHotTrack = false;
            this.simpleLabelItem41.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.simpleLabelItem41.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem41.CustomizationFormText = "Итого 22 символа.";
            this.simpleLabelItem41.Location = new System.Drawing.Point(0, 153);
            this.simpleLabelItem41.Name = "simpleLabelItem41";
            this.simpleLabelItem41.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem41.Text = "Итого 22 символа.";
            this.simpleLabelItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem41.TextSize = new System.Drawing.Size(93, 13);
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem14.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem14.CustomizationFormText = "Коды документов";
            this.simpleLabelItem14.Location = new System.Drawing.Point(0, 170);
            this.simpleLabelItem14.Name = "simpleLabelItem14";
            this.simpleLabelItem14.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem14.Text = "Коды документов";
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem15
            // 
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.CustomizationFormText = "01 - Паспорт РФ";
            this.simpleLabelItem15.Location = new System.Drawing.Point(0, 187);
            this.simpleLabelItem15.Name = "simpleLabelItem15";
            this.simpleLabelItem15.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem15.Text = "01 - Паспорт РФ";
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem16
            // 
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.CustomizationFormText = "02 - Свидетельство органов ЗАГСа, органа исполнительной власти или органа местног" +
                "о самоуправления о рождении гражданина";
            this.simpleLabelItem16.Location = new System.Drawing.Point(0, 204);
            this.simpleLabelItem16.Name = "simpleLabelItem16";
            this.simpleLabelItem16.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem16.Text = "02 - Свидетельство органов ЗАГСа, органа исполнительной власти или органа местног" +
                "о самоуправления о рождении гражданина";
            this.simpleLabelItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(668, 13);
            // 
            // simpleLabelItem17
            // 
            this.simpleLabelItem17.AllowHotTrack = false;
            this.simpleLabelItem17.CustomizationFormText = "04 - Удостоверение личности военнослужащего Российской Федерации";
            this.simpleLabelItem17.Location = new System.Drawing.Point(0, 221);
            this.simpleLabelItem17.Name = "simpleLabelItem17";
            this.simpleLabelItem17.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem17.Text = "04 - Удостоверение личности военнослужащего Российской Федерации";
            this.simpleLabelItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem17.TextSize = new System.Drawing.Size(367, 13);
            // 
            // simpleLabelItem18
            // 
            this.simpleLabelItem18.AllowHotTrack = false;
            this.simpleLabelItem18.CustomizationFormText = "05 - Военный билет военнослужащего";
            this.simpleLabelItem18.Location = new System.Drawing.Point(0, 238);
            this.simpleLabelItem18.Name = "simpleLabelItem18";
            this.simpleLabelItem18.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem18.Text = "05 - Военный билет военнослужащего";
            this.simpleLabelItem18.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem19
            // 
            this.simpleLabelItem19.AllowHotTrack = false;
            this.simpleLabelItem19.CustomizationFormText = "06 - Временное удостоверение личности гражданина Российской Федерации";
            this.simpleLabelItem19.Location = new System.Drawing.Point(0, 255);
            this.simpleLabelItem19.Name = "simpleLabelItem19";
            this.simpleLabelItem19.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem19.Text = "06 - Временное удостоверение личности гражданина Российской Федерации";
            this.simpleLabelItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem19.TextSize = new System.Drawing.Size(392, 13);
            // 
            // simpleLabelItem20
            // 
            this.simpleLabelItem20.AllowHotTrack = false;
            this.simpleLabelItem20.CustomizationFormText = "07 - Справка об освобождении из мест лишения свободы";
            this.simpleLabelItem20.Location = new System.Drawing.Point(0, 272);
            this.simpleLabelItem20.Name = "simpleLabelItem20";
            this.simpleLabelItem20.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem20.Text = "07 - Справка об освобождении из мест лишения свободы";
            this.simpleLabelItem20.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem21
            // 
            this.simpleLabelItem21.AllowHotTrack = false;
            this.simpleLabelItem21.CustomizationFormText = "08 - Паспорт иностранного гражданина или удостоверение личности лица без граждан" +
                "ства";
            this.simpleLabelItem21.Location = new System.Drawing.Point(0, 289);
            this.simpleLabelItem21.Name = "simpleLabelItem21";
            this.simpleLabelItem21.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem21.Text = "08 - Паспорт иностранного гражданина или удостоверение личности лица без граждан" +
                "ства";
            this.simpleLabelItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem21.TextSize = new System.Drawing.Size(471, 13);
            // 
            // simpleLabelItem22
            // 
            this.simpleLabelItem22.AllowHotTrack = false;
            this.simpleLabelItem22.CustomizationFormText = "09 - Вид на жительство в Российской Федерации";
            this.simpleLabelItem22.Location = new System.Drawing.Point(0, 306);
            this.simpleLabelItem22.Name = "simpleLabelItem22";
            this.simpleLabelItem22.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem22.Text = "09 - Вид на жительство в Российской Федерации";
            this.simpleLabelItem22.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem23
            // 
            this.simpleLabelItem23.AllowHotTrack = false;
            this.simpleLabelItem23.CustomizationFormText = "10 - Разрешение на временное проживание";
            this.simpleLabelItem23.Location = new System.Drawing.Point(0, 323);
            this.simpleLabelItem23.Name = "simpleLabelItem23";
            this.simpleLabelItem23.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem23.Text = "10 - Разрешение на временное проживание";
            this.simpleLabelItem23.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem24
            // 
            this.simpleLabelItem24.AllowHotTrack = false;
            this.simpleLabelItem24.CustomizationFormText = "11\t- Удостоверение беженца";
            this.simpleLabelItem24.Location = new System.Drawing.Point(0, 340);
            this.simpleLabelItem24.Name = "simpleLabelItem24";
            this.simpleLabelItem24.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem24.Text = "11 - Удостоверение беженца";
            this.simpleLabelItem24.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem25
            // 
            this.simpleLabelItem25.AllowHotTrack = false;
            this.simpleLabelItem25.CustomizationFormText = "13 - Паспорт гражданина СССР образца 1974 г. для некоторых категорий иностранных " +
                "граждан и лиц без гражданства";
            this.simpleLabelItem25.Location = new System.Drawing.Point(0, 357);
            this.simpleLabelItem25.Name = "simpleLabelItem25";
            this.simpleLabelItem25.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem25.Text = "13 - Паспорт гражданина СССР образца 1974 г. для некоторых категорий иностранных " +
                "граждан и лиц без гражданства";
            this.simpleLabelItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem25.TextSize = new System.Drawing.Size(616, 13);
            // 
            // simpleLabelItem26
            // 
            this.simpleLabelItem26.AllowHotTrack = false;
            this.simpleLabelItem26.CustomizationFormText = "21 - ИНН";
            this.simpleLabelItem26.Location = new System.Drawing.Point(0, 374);
            this.simpleLabelItem26.Name = "simpleLabelItem26";
            this.simpleLabelItem26.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem26.Text = "21 - ИНН";
            this.simpleLabelItem26.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem27
            // 
            this.simpleLabelItem27.AllowHotTrack = false;
            this.simpleLabelItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.simpleLabelItem27.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem27.CustomizationFormText = "Итого 25 символов.";
            this.simpleLabelItem27.Location = new System.Drawing.Point(0, 391);
            this.simpleLabelItem27.Name = "simpleLabelItem27";
            this.simpleLabelItem27.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem27.Text = "Итого 25 символов.";
            this.simpleLabelItem27.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem28
            // 
            this.simpleLabelItem28.AllowHotTrack = false;
            this.simpleLabelItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem28.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem28.CustomizationFormText = "Правило формирования по СНИЛС: 1[СНИЛС]";
            this.simpleLabelItem28.Location = new System.Drawing.Point(0, 459);
            this.simpleLabelItem28.Name = "simpleLabelItem28";
            this.simpleLabelItem28.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem28.Text = "Правило формирования по СНИЛС: 1[СНИЛС]";
            this.simpleLabelItem28.TextSize = new System.Drawing.Size(291, 13);
            // 
            // simpleLabelItem29
            // 
            this.simpleLabelItem29.AllowHotTrack = false;
            this.simpleLabelItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.simpleLabelItem29.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem29.CustomizationFormText = "Итого 12 символов.";
            this.simpleLabelItem29.Location = new System.Drawing.Point(0, 476);
            this.simpleLabelItem29.Name = "simpleLabelItem29";
            this.simpleLabelItem29.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem29.Text = "Итого 12 символов. ";
            this.simpleLabelItem29.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 493);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(745, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem31
            // 
            this.simpleLabelItem31.AllowHotTrack = false;
            this.simpleLabelItem31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem31.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem31.CustomizationFormText = "Примечание: индивидуальные предприниматели идентифицируются как физические лица. " +
                "";
            this.simpleLabelItem31.Location = new System.Drawing.Point(0, 503);
            this.simpleLabelItem31.Name = "simpleLabelItem31";
            this.simpleLabelItem31.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem31.Text = "Примечание: индивидуальные предприниматели идентифицируются как физические лица. " +
                "";
            this.simpleLabelItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem31.TextSize = new System.Drawing.Size(536, 13);
            // 
            // sliSMEV3FLUdost
            // 
            this.sliSMEV3FLUdost.AllowHotTrack = false;
            this.sliSMEV3FLUdost.CustomizationFormText = "Идентификатор СМЭВ 3 физ. лица по документу, удостоверяющему личность:";
            this.sliSMEV3FLUdost.Location = new System.Drawing.Point(0, 408);
            this.sliSMEV3FLUdost.MaxSize = new System.Drawing.Size(450, 17);
            this.sliSMEV3FLUdost.MinSize = new System.Drawing.Size(343, 17);
            this.sliSMEV3FLUdost.Name = "sliSMEV3FLUdost";
            this.sliSMEV3FLUdost.Size = new System.Drawing.Size(410, 17);
            this.sliSMEV3FLUdost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sliSMEV3FLUdost.Text = "Идентификатор СМЭВ 3 физ. лица по документу, удостоверяющему личность:";
            this.sliSMEV3FLUdost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.sliSMEV3FLUdost.TextSize = new System.Drawing.Size(368, 13);
            // 
            // sliSMEV3FLUdostValue
            // 
            this.sliSMEV3FLUdostValue.AllowHotTrack = false;
            this.sliSMEV3FLUdostValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL2201", true));
            this.sliSMEV3FLUdostValue.Location = new System.Drawing.Point(410, 408);
            this.sliSMEV3FLUdostValue.Name = "sliSMEV3FLUdostValue";
            this.sliSMEV3FLUdostValue.Size = new System.Drawing.Size(316, 17);
            this.sliSMEV3FLUdostValue.TextSize = new System.Drawing.Size(291, 13);
            // 
            // sliSMEV3FLINN
            // 
            this.sliSMEV3FLINN.AllowHotTrack = false;
            this.sliSMEV3FLINN.CustomizationFormText = "Идентификатор СМЭВ 3 физ. лица по ИНН:";
            this.sliSMEV3FLINN.Location = new System.Drawing.Point(0, 425);
            this.sliSMEV3FLINN.MaxSize = new System.Drawing.Size(450, 17);
            this.sliSMEV3FLINN.MinSize = new System.Drawing.Size(343, 17);
            this.sliSMEV3FLINN.Name = "sliSMEV3FLINN";
            this.sliSMEV3FLINN.Size = new System.Drawing.Size(410, 17);
            this.sliSMEV3FLINN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sliSMEV3FLINN.Text = "Идентификатор СМЭВ 3 физ. лица по ИНН:";
            this.sliSMEV3FLINN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.sliSMEV3FLINN.TextSize = new System.Drawing.Size(368, 13);
            // 
            // sliSMEV3FLINNValue
            // 
            this.sliSMEV3FLINNValue.AllowHotTrack = false;
            this.sliSMEV3FLINNValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL1201", true));
            this.sliSMEV3FLINNValue.Location = new System.Drawing.Point(410, 425);
            this.sliSMEV3FLINNValue.Name = "sliSMEV3FLINNValue";
            this.sliSMEV3FLINNValue.Size = new System.Drawing.Size(316, 17);
            this.sliSMEV3FLINNValue.TextSize = new System.Drawing.Size(291, 13);
            // 
            // sliSMEV3FLSNILS
            // 
            this.sliSMEV3FLSNILS.AllowHotTrack = false;
            this.sliSMEV3FLSNILS.CustomizationFormText = "Идентификатор СМЭВ 3 физ. лица по СНИЛС:";
            this.sliSMEV3FLSNILS.Location = new System.Drawing.Point(0, 442);
            this.sliSMEV3FLSNILS.MaxSize = new System.Drawing.Size(450, 17);
            this.sliSMEV3FLSNILS.MinSize = new System.Drawing.Size(343, 17);
            this.sliSMEV3FLSNILS.Name = "sliSMEV3FLSNILS";
            this.sliSMEV3FLSNILS.Size = new System.Drawing.Size(410, 17);
            this.sliSMEV3FLSNILS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sliSMEV3FLSNILS.Text = "Идентификатор СМЭВ 3 физ. лица по СНИЛС:";
            this.sliSMEV3FLSNILS.TextSize = new System.Drawing.Size(291, 13);
            // 
            // sliSMEV3FLSNILSValue
            // 
            this.sliSMEV3FLSNILSValue.AllowHotTrack = false;
            this.sliSMEV3FLSNILSValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FL3201", true));
            this.sliSMEV3FLSNILSValue.Location = new System.Drawing.Point(410, 442);
            this.sliSMEV3FLSNILSValue.Name = "sliSMEV3FLSNILSValue";
            this.sliSMEV3FLSNILSValue.Size = new System.Drawing.Size(316, 17);
            this.sliSMEV3FLSNILSValue.TextSize = new System.Drawing.Size(291, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(726, 408);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(19, 17);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 520);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(745, 10);
            this.emptySpaceItem13.Text = "emptySpaceItem13";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(726, 425);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(19, 17);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(726, 442);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(19, 17);
            this.emptySpaceItem14.Text = "emptySpaceItem14";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliFL
            // 
            this.sliFL.AllowHotTrack = false;
            this.sliFL.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sliFL.AppearanceItemCaption.Options.UseFont = true;
            this.sliFL.CustomizationFormText = "Правило формирования идентификатора СМЭВ 3 для ИП: 4000000000[ИНН]";
            this.sliFL.Location = new System.Drawing.Point(0, 190);
            this.sliFL.Name = "sliFL";
            this.sliFL.Size = new System.Drawing.Size(745, 17);
            this.sliFL.Text = "Правило формирования идентификатора СМЭВ 3 для ИП: 4000000000[ИНН]";
            this.sliFL.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sliFL.TextSize = new System.Drawing.Size(438, 13);
            // 
            // simpleLabelItem37
            // 
            this.simpleLabelItem37.AllowHotTrack = false;
            this.simpleLabelItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.simpleLabelItem37.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem37.CustomizationFormText = "Итого 22 символа.";
            this.simpleLabelItem37.Location = new System.Drawing.Point(0, 207);
            this.simpleLabelItem37.Name = "simpleLabelItem37";
            this.simpleLabelItem37.Size = new System.Drawing.Size(745, 17);
            this.simpleLabelItem37.Text = "Итого 22 символа.";
            this.simpleLabelItem37.TextSize = new System.Drawing.Size(291, 13);
            // 
            // okatoBindingSource
            // 
            this.okatoBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.OKATO);
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Country);
            // 
            // autoCompleteWinEdit3
            // 
            this.autoCompleteWinEdit3.AutoCompleteTypeCode = "Name";
            this.autoCompleteWinEdit3.Location = new System.Drawing.Point(619, 71);
            this.autoCompleteWinEdit3.Name = "autoCompleteWinEdit3";
            this.autoCompleteWinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.autoCompleteWinEdit3.Properties.Sorted = true;
            this.autoCompleteWinEdit3.Size = new System.Drawing.Size(141, 20);
            this.autoCompleteWinEdit3.StyleController = this.layoutControl1;
            this.autoCompleteWinEdit3.TabIndex = 14;
            // 
            // simpleLabelItem13
            // 
            this.simpleLabelItem13.AllowHotTrack = false;
            this.simpleLabelItem13.CustomizationFormText = "Правило формирования Идентификатора по ИНН физ лица:21[ИНН]643";
            this.simpleLabelItem13.Location = new System.Drawing.Point(0, 105);
            this.simpleLabelItem13.Name = "simpleLabelItem10";
            this.simpleLabelItem13.Size = new System.Drawing.Size(740, 24);
            this.simpleLabelItem13.Text = "Правило формирования Идентификатора по ИНН физ лица:21[ИНН]643";
            this.simpleLabelItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem13.TextSize = new System.Drawing.Size(50, 20);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.ShowPersonGISGMPIdentifierViewModel);
            // 
            // ShowPersonGISGMPIdentifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 710);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ShowPersonGISGMPIdentifierForm";
            this.Text = "Идентификаторы ГИС ГМП";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lJuridicalText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3UL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3ULValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLUdost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLUdostValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLINN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLINNValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLSNILS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliSMEV3FLSNILSValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteWinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
