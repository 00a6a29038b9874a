using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class MessageFileExchangeEditWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource inspectorateListBindingSource;
        private System.Windows.Forms.BindingSource selectedRecipientsBindingSource;

        private UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private UI.Common.Controls.FileExchangeItemsControl fileExchangeItemsControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem liSender;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem liComment;
        private DevExpress.XtraLayout.LayoutControlItem liFileExchange;
        private Common.WinControls.DataGridControl gcData;
        private Common.WinControls.DataGridView gvData;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbRecepients;
        private DevExpress.XtraLayout.LayoutControlItem liRecepientsBox;
        private DevExpress.XtraLayout.LayoutControlItem liRicepientsLIst;
        private DevExpress.XtraGrid.Columns.GridColumn CodeWithName;
        private System.Windows.Forms.BindingSource selectedInspectoratesBindingSource;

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
            this.selectedInspectoratesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectedRecipientsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inspectorateListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl = new UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.gcData = new UI.Common.WinControls.DataGridControl();
            this.gvData = new UI.Common.WinControls.DataGridView();
            this.CodeWithName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbRecepients = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.fileExchangeItemsControl1 = new UI.Common.Controls.FileExchangeItemsControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liSender = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.liFileExchange = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRecepientsBox = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRicepientsLIst = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.selectedRecipientsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedInspectoratesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRecepients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFileExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecepientsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRicepientsLIst)).BeginInit();
            this.SuspendLayout();
            // 
            // selectedRecipientsBindingSource
            // 
            this.selectedRecipientsBindingSource.DataMember = "SelectedRecipients";
            this.selectedRecipientsBindingSource.DataSource = this.viewModelBindingSource;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.MessageFileExchangeEditViewModel);
            // 
            // inspectorateListBindingSource
            // 
            this.inspectorateListBindingSource.DataMember = "InspectorateList";
            this.inspectorateListBindingSource.DataSource = this.viewModelBindingSource;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.FileExchangeMessage);
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 388);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(781, 36);
            this.editFormButtonsControl.TabIndex = 14;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Controls.Add(this.cbRecepients);
            this.layoutControl.Controls.Add(this.elementHost1);
            this.layoutControl.Controls.Add(this.memoEdit1);
            this.layoutControl.Controls.Add(this.textEdit3);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1139, 236, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(781, 388);
            this.layoutControl.TabIndex = 15;
            this.layoutControl.Text = "layoutControl1";
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.selectedInspectoratesBindingSource;
            this.gcData.Location = new System.Drawing.Point(83, 60);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(686, 90);
            this.gcData.TabIndex = 26;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // selectedInspectoratesBindingSource
            // 
            this.selectedInspectoratesBindingSource.DataMember = "SelectedInspectorates";
            this.selectedInspectoratesBindingSource.DataSource = this.selectedRecipientsBindingSource;
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CodeWithName});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsFind.AllowFindPanel = false;
            this.gvData.OptionsFind.ShowFindButton = false;
            this.gvData.OptionsView.ShowAutoFilterRow = false;
            this.gvData.OptionsView.ShowColumnHeaders = false;
            this.gvData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // 
            // CodeWithName
            // 
            this.CodeWithName.Caption = "Получатели";
            this.CodeWithName.FieldName = "CodeWithName";
            this.CodeWithName.Name = "CodeWithName";
            this.CodeWithName.OptionsColumn.AllowEdit = false;
            this.CodeWithName.OptionsColumn.AllowFocus = false;
            this.CodeWithName.OptionsColumn.ReadOnly = true;
            this.CodeWithName.Visible = true;
            this.CodeWithName.VisibleIndex = 0;
            this.CodeWithName.Width = 650;
            // 
            // cbRecepients
            // 
            this.cbRecepients.Location = new System.Drawing.Point(83, 36);
            this.cbRecepients.Name = "cbRecepients";
            this.cbRecepients.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRecepients.Properties.DataSource = this.inspectorateListBindingSource;
            this.cbRecepients.Properties.DisplayMember = "CodeWithName";
            this.cbRecepients.Properties.ValueMember = "Id";
            this.cbRecepients.Size = new System.Drawing.Size(686, 20);
            this.cbRecepients.StyleController = this.layoutControl;
            this.cbRecepients.TabIndex = 25;
            this.cbRecepients.EditValueChanged += new System.EventHandler(this.cbRecepients_EditValueChanged);
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(12, 237);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(757, 105);
            this.elementHost1.TabIndex = 24;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.fileExchangeItemsControl1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "Comment", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit1.Location = new System.Drawing.Point(12, 170);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(757, 63);
            this.memoEdit1.StyleController = this.layoutControl;
            this.memoEdit1.TabIndex = 14;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "InspectorSender", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit3.Location = new System.Drawing.Point(83, 12);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(686, 20);
            this.textEdit3.StyleController = this.layoutControl;
            this.textEdit3.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liSender,
            this.emptySpaceItem1,
            this.liComment,
            this.liFileExchange,
            this.liRecepientsBox,
            this.liRicepientsLIst});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(781, 388);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // liSender
            // 
            this.liSender.Control = this.textEdit3;
            this.liSender.CustomizationFormText = "Отправитель";
            this.liSender.Location = new System.Drawing.Point(0, 0);
            this.liSender.MaxSize = new System.Drawing.Size(0, 24);
            this.liSender.MinSize = new System.Drawing.Size(125, 24);
            this.liSender.Name = "liSender";
            this.liSender.Size = new System.Drawing.Size(761, 24);
            this.liSender.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liSender.Text = "Отправитель";
            this.liSender.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 334);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 34);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 34);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(761, 34);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liComment
            // 
            this.liComment.Control = this.memoEdit1;
            this.liComment.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.liComment.CustomizationFormText = "Комментарий";
            this.liComment.Location = new System.Drawing.Point(0, 142);
            this.liComment.MaxSize = new System.Drawing.Size(0, 83);
            this.liComment.MinSize = new System.Drawing.Size(72, 83);
            this.liComment.Name = "liComment";
            this.liComment.Size = new System.Drawing.Size(761, 83);
            this.liComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liComment.Text = "Комментарий";
            this.liComment.TextLocation = DevExpress.Utils.Locations.Top;
            this.liComment.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liFileExchange
            // 
            this.liFileExchange.Control = this.elementHost1;
            this.liFileExchange.CustomizationFormText = "liFileExchange";
            this.liFileExchange.Location = new System.Drawing.Point(0, 225);
            this.liFileExchange.Name = "liFileExchange";
            this.liFileExchange.Size = new System.Drawing.Size(761, 109);
            this.liFileExchange.Text = "liFileExchange";
            this.liFileExchange.TextSize = new System.Drawing.Size(0, 0);
            this.liFileExchange.TextToControlDistance = 0;
            this.liFileExchange.TextVisible = false;
            // 
            // liRecepientsBox
            // 
            this.liRecepientsBox.Control = this.cbRecepients;
            this.liRecepientsBox.CustomizationFormText = "Получатели";
            this.liRecepientsBox.Location = new System.Drawing.Point(0, 24);
            this.liRecepientsBox.Name = "liRecepientsBox";
            this.liRecepientsBox.Size = new System.Drawing.Size(761, 24);
            this.liRecepientsBox.Text = "Получатели";
            this.liRecepientsBox.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liRicepientsLIst
            // 
            this.liRicepientsLIst.Control = this.gcData;
            this.liRicepientsLIst.CustomizationFormText = " liRicepientsLIst";
            this.liRicepientsLIst.Location = new System.Drawing.Point(0, 48);
            this.liRicepientsLIst.Name = "liRicepientsLIst";
            this.liRicepientsLIst.Size = new System.Drawing.Size(761, 94);
            this.liRicepientsLIst.Text = " ";
            this.liRicepientsLIst.TextSize = new System.Drawing.Size(68, 13);
            // 
            // MessageFileExchangeEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 424);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "MessageFileExchangeEditWinForm";
            this.Text = "Передача файлов";
            ((System.ComponentModel.ISupportInitialize)(this.selectedRecipientsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedInspectoratesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRecepients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFileExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecepientsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRicepientsLIst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
