/*
 * Edits one Abbreviation record through a short-name field and a full-name field. When the base
 * form asks for a view model, this form builds one for the given execute type and item, passing
 * itself as the view. It then hands that view model to the binding source and the button bar, so
 * the text edits and the buttons share one state. The view model can also write text back through
 * the two update methods.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Форма редактирования записи аббревиатуры
    /// </summary>
    public class AbbreviationEditWinForm : FakeAbbreviationEditWinForm, IAbbreviationEditView
    {
        public AbbreviationEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<Abbreviation> CreateEditViewModel(ExecuteType executeType, Abbreviation item, object[] properties)
        {
            var viewModel = new AbbreviationEditViewModel(executeType, item, this);
            // Replacing the design-time type with this instance makes teAbbreviation and
            // teDecoding read and write its ShortName and FullName.
            modelBindingSource.DataSource = viewModel;
            // Giving the button bar the same instance lets its actions see what the bound edits
            // hold.
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }

        public void UpdateShortName(string shortName)
        {
            teAbbreviation.Text = shortName;
        }

        public void UpdateFullName(string fullName)
        {
            teDecoding.Text = fullName;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns modelBindingSource, so disposing it also releases the binding
            // source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// Required designer variable.

        private IContainer components;
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private Common.WinControls.DataTextEdit teDecoding;
        private Common.WinControls.DataTextEdit teAbbreviation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem liAbbreviation;
        private DevExpress.XtraLayout.LayoutControlItem liDecoding;
        private System.Windows.Forms.BindingSource modelBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.teDecoding = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teAbbreviation = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liAbbreviation = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDecoding = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDecoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAbbreviation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAbbreviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDecoding)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 65);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(799, 36);
            this.editFormButtonsControl.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teDecoding);
            this.layoutControl.Controls.Add(this.teAbbreviation);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(799, 65);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl";
            // 
            // teDecoding
            // 
            this.teDecoding.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FullName", true));
            this.teDecoding.Location = new System.Drawing.Point(272, 28);
            this.teDecoding.Name = "teDecoding";
            this.teDecoding.Properties.MaxLength = 1000;
            this.teDecoding.Size = new System.Drawing.Size(515, 20);
            this.teDecoding.StyleController = this.layoutControl;
            this.teDecoding.TabIndex = 5;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.AbbreviationEditViewModel);
            // 
            // teAbbreviation
            // 
            this.teAbbreviation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ShortName", true));
            this.teAbbreviation.Location = new System.Drawing.Point(12, 28);
            this.teAbbreviation.Name = "teAbbreviation";
            this.teAbbreviation.Properties.MaxLength = 100;
            this.teAbbreviation.Size = new System.Drawing.Size(256, 20);
            this.teAbbreviation.StyleController = this.layoutControl;
            this.teAbbreviation.TabIndex = 4;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liAbbreviation,
            this.liDecoding});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(799, 65);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // liAbbreviation
            // 
            this.liAbbreviation.Control = this.teAbbreviation;
            this.liAbbreviation.CustomizationFormText = "Аббревиатура";
            this.liAbbreviation.Location = new System.Drawing.Point(0, 0);
            this.liAbbreviation.Name = "liAbbreviation";
            this.liAbbreviation.Size = new System.Drawing.Size(260, 45);
            this.liAbbreviation.Text = "Аббревиатура";
            this.liAbbreviation.TextLocation = DevExpress.Utils.Locations.Top;
            this.liAbbreviation.TextSize = new System.Drawing.Size(73, 13);
            // 
            // liDecoding
            // 
            this.liDecoding.Control = this.teDecoding;
            this.liDecoding.CustomizationFormText = "Расшифровка";
            this.liDecoding.Location = new System.Drawing.Point(260, 0);
            this.liDecoding.Name = "liDecoding";
            this.liDecoding.Size = new System.Drawing.Size(519, 45);
            this.liDecoding.Text = "Расшифровка";
            this.liDecoding.TextLocation = DevExpress.Utils.Locations.Top;
            this.liDecoding.TextSize = new System.Drawing.Size(73, 13);
            // 
            // AbbreviationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 101);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.MaximumSize = new System.Drawing.Size(815, 140);
            this.MinimumSize = new System.Drawing.Size(815, 140);
            this.Name = "AbbreviationEditWinForm";
            this.Text = "Аббревиатура";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teDecoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAbbreviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAbbreviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDecoding)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

    /// <summary>
    /// Класс-заглушка для библиотеки DevExpress
    /// </summary>
    public class FakeAbbreviationEditWinForm : AbstractEditWinForm<Abbreviation> { }
}
