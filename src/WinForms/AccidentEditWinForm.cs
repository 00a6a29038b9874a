/*
 * Edit form for an Accident record. CreateEditViewModel builds the view model, applies its
 * read-only state to the layout and editors, and then points the form's binding sources at the
 * view model, its Model and the two lookup lists. The person and document fields hand their clicks
 * to the view model unless the form is read-only. Public methods let callers switch the plate mask
 * on or off and show a hint on one of the three registration-document fields.
 */
using System;
using System.Windows.Forms;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Binding;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class AccidentEditWinForm : FakeAccidentEditWinForm, IEditView
    {
        /// <summary>
        /// Shared by SetTooltip and ClearTooltips, so a hint attached to a field stays attached
        /// until the next SetTooltip call.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTip;
        public AccidentEditWinForm()
        {
            InitializeComponent();
            toolTip = new DevExpress.Utils.ToolTipController()
            {
                ToolTipType = DevExpress.Utils.ToolTipType.Standard,
                ToolTipStyle = DevExpress.Utils.ToolTipStyle.Default,
                ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopCenter,
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                Rounded = true,
                ShowBeak = true
            };
        }
        /// <summary>
        /// Walks the control tree depth-first and applies action to each control of type Target,
        /// without descending into it. Other controls are searched one level deeper while maxSteps
        /// allows. With maxSteps 1, only the direct children are visited, because each nested call
        /// starts with 0 and returns at once.
        /// </summary>
        private void RecursiveButtonDisabler<Target>(Control control, Action<Target> action, int maxSteps = 10)
        {
            if (control == null)
            {
                return;
            }
            if (control.Controls.Count == 0)
            {
                return;
            }
            if (maxSteps == 0)
            {
                return;
            }

            foreach (object c in control.Controls)
            {
                if (c is Target)
                {
                    if (action != null)
                    {
                        action((Target)c);
                    }
                }
                else if (c is Control)
                {
                    RecursiveButtonDisabler<Target>((Control)c, action, maxSteps - 1);
                }
            }
        }
        /// <summary>
        /// In View mode, every editor button of every ButtonEdit-derived control is disabled before
        /// binding. This includes spin, calc, date and lookup editors, which blocks the pickers as
        /// well as the click handlers.
        /// </summary>
        protected override Common.ViewModels.IAbstractEditViewModel<Accident> CreateEditViewModel(ExecuteType executeType, Accident item, object[] properties)
        {
            var res = new ViewModels.AccidentEditViewModel(executeType, item, this);
            layoutControl1.OptionsView.IsReadOnly = res.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // The date editor follows IsReadOnly on its own, apart from the layout's read-only
            // option.
            accidentDateEdit.Enabled = !res.IsReadOnly;
            if (executeType == ExecuteType.View)
            {
                RecursiveButtonDisabler<DevExpress.XtraEditors.ButtonEdit>(this, x =>
                    {
                        foreach (var item2 in x.Properties.Buttons)
                        {
                            if (item2 is DevExpress.XtraEditors.Controls.EditorButton)
                            { 
                                (item2 as DevExpress.XtraEditors.Controls.EditorButton).Enabled = false;
                            }
                        }
                    });
            }
            // Assigning these DataSource values activates the Designer bindings. The view model
            // feeds the image, mark, plate and non-standard flag, while Model feeds every other
            // field.
            viewModelBindingSource.DataSource = res;
            modelBindingSource.DataSource = res.Model;
            accidentTypeBindingSource.DataSource = res.AccidentTypes;
            editFormButtonsControl1.ViewModel = res;
            accidentHarmHealthTypeBindingSource.DataSource = res.HarmHealthTypes;
            
            
            return res;
        }
        /// <summary>
        /// Replaces the Designer plate pattern with Car.GrzMask. DeleteGrzMask only switches the
        /// type to None, so calling this again restores regex checking.
        /// </summary>
        public void AddGrzMask()
        {
            grzEdit.Properties.Mask.EditMask = Car.GrzMask;
            grzEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }
        public void DeleteGrzMask()
        {
            grzEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        private void ownerNameEdit_Click(object sender, EventArgs e)
        {
            // Each selection handler does nothing while the view model is read-only. Otherwise it
            // runs the matching Select method on the view model.
            if (!_viewModel.IsReadOnly)
            {
                (_viewModel as ViewModels.AccidentEditViewModel).SelectCarOwner();
            }
        }

        private void driverNameEdit_Click(object sender, EventArgs e)
        {
            if (!_viewModel.IsReadOnly)
            {
                (_viewModel as ViewModels.AccidentEditViewModel).SelectCarDriver();
            }
        }

        private void violatorNameEdit_Click(object sender, EventArgs e)
        {
            if (!_viewModel.IsReadOnly)
            {
                (_viewModel as ViewModels.AccidentEditViewModel).SelectViolator();
            }
        }

        /// <summary>
        /// Detaches all three document fields so that at most one keeps a hint after SetTooltip.
        /// </summary>
        private void ClearTooltips()
        {
            toolTip.RemoveClientControl(grzEdit);
            toolTip.RemoveClientControl(psmEdit);
            toolTip.RemoveClientControl(svrEdit);
        }
        public void SetTooltip(string text, int documentType)
        {
            Control c = null;
            // 1 selects the plate field, 2 ПСМ and 3 СВР. Any other value returns before existing
            // hints are cleared.
            switch (documentType)
            {
                case 1: c = grzEdit;
                    break;
                case 2: c = psmEdit;
                    break;
                case 3: c = svrEdit;
                    break;
                default:
                    return;
            }
            // For example, SetTooltip("text", 2) removes hints from all three fields, then
            // attaches the text to psmEdit and shows it above that field immediately.
            ClearTooltips();
            
            toolTip.SetToolTip(c, text);
            toolTip.ShowHint(text,c, DevExpress.Utils.ToolTipLocation.TopCenter);
           
        }
        private void driverDocumentEdit_Click(object sender, EventArgs e)
        {
            if (!_viewModel.IsReadOnly)
            {
                (_viewModel as ViewModels.AccidentEditViewModel).SelectDriverDocument();
            }
        }

        private void violatorUtmEdit_Click(object sender, EventArgs e)
        {
            if (!_viewModel.IsReadOnly)
            {
                (_viewModel as ViewModels.AccidentEditViewModel).SelectViolatorDocument();
            }
        }
    }
}
