namespace IS.DaldeNia.UI.NSI.WinForms {
    using IS.DaldeNia.UI.Common.WinControls;
    using IS.DaldeNia.Core;
    using IS.DaldeNia.Core.Data;
    using System;
    using System.Collections.Generic;
    using IS.DaldeNia.Core.Validation;
    using DevExpress.XtraEditors.DXErrorProvider;
    using IS.DaldeNia.UI.Common.WinForms;
    using System.Windows;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.Interfaces;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Images;
    using System.Windows.Forms.Integration;
    
    
    public class AbbreviationDataWinForm : FakeAbbreviationDataWinForm, IDataView<Abbreviation>, IView {
        
        private System.ComponentModel.IContainer components;
        
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        
        private DevExpress.XtraBars.Bar bar;
        
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        
        private System.Windows.Forms.BindingSource abbreviationBindingSource;
        
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        
        private DevExpress.XtraGrid.Columns.GridColumn colShortName;
        
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        
        public AbbreviationDataWinForm() {
            this.InitializeComponent();
        }

        protected override IS.DaldeNia.UI.Common.ViewModels.IAbstractDataViewModel<IS.DaldeNia.Core.Data.Abbreviation> CreateDataViewModel(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType executeType, object[] properties) {
            var viewModel = new IS.DaldeNia.UI.NSI.ViewModels.AbbreviationDataViewModel(executeType, this);
            this.gcData.ViewModel = viewModel;
            this.bmData.ViewModel = viewModel;
            return viewModel;
        }

        public IExecutableForm<Abbreviation> EditForm {
            get {
                return new AbbreviationEditWinForm();
            }
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.abbreviationBindingSource = new System.Windows.Forms.BindingSource();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abbreviationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.bmData.BarsCollection = null;
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.DockControls.Add(this.barDockControlBottom);
            this.bmData.DockControls.Add(this.barDockControlLeft);
            this.bmData.DockControls.Add(this.barDockControlRight);
            this.bmData.Form = this;
            this.bmData.MaxItemId = 0;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.Text = "Tools";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(799, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 432);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(799, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 432);
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.abbreviationBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(799, 432);
            this.gcData.TabIndex = 4;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // abbreviationBindingSource
            // 
            this.abbreviationBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Abbreviation);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShortName,
            this.colFullName,
            this.colId});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colShortName
            // 
            this.colShortName.Caption = "Аббревиатура";
            this.colShortName.FieldName = "ShortName";
            this.colShortName.Name = "colShortName";
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 0;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Расшифровка";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 1;
            this.colFullName.Width = 150;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // AbbreviationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 461);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AbbreviationDataWinForm";
            this.Text = "Справочник аббревиатур";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abbreviationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
    
    public class FakeAbbreviationDataWinForm : AbstractDataWinForm<Abbreviation> {
        
        public FakeAbbreviationDataWinForm() {
        }
    }
}
