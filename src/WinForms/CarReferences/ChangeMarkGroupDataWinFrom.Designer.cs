using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.NSI.WinForms.CarReferences
{
    partial class ChangeMarkGroupDataWinFrom
    {
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlMarkGroup = new IS.DaldeNia.UI.Common.WinControls.DataTreeList();
            this.colName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.markGroupTreeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.tlMarkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markGroupTreeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlMarkGroup
            // 
            this.tlMarkGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName1});
            this.tlMarkGroup.DataSource = this.markGroupTreeBindingSource;
            this.tlMarkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMarkGroup.KeyFieldName = "Id";
            this.tlMarkGroup.Location = new System.Drawing.Point(0, 0);
            this.tlMarkGroup.Name = "tlMarkGroup";
            this.tlMarkGroup.OptionsPrint.UsePrintStyles = true;
            this.tlMarkGroup.ParentFieldName = "ParentId";
            this.tlMarkGroup.Size = new System.Drawing.Size(684, 509);
            this.tlMarkGroup.TabIndex = 1;
            // 
            // colName1
            // 
            this.colName1.Caption = "Наименование";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 20;
            // 
            // markGroupTreeBindingSource
            // 
            this.markGroupTreeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Domain.NSI.CarReferences.MarkGroupTreeNode);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 509);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(684, 36);
            this.editFormButtonsControl1.TabIndex = 2;
            // 
            // ChangeMarkGroupDataWinFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 545);
            this.Controls.Add(this.tlMarkGroup);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "ChangeMarkGroupDataWinFrom";
            this.Text = "Смена группы марок";
            this.Shown += new System.EventHandler(this.ChangeMarkGroupDataWinFrom_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tlMarkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markGroupTreeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DataTreeList tlMarkGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName1;
        private EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource markGroupTreeBindingSource;



    }
}
