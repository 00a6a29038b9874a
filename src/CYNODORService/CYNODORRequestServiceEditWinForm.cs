/*
 * Shows one CYNODORRequestService record in a three-tab form where only the department lookup is
 * left editable. CreateEditViewModel builds the view model and hands the same instance to the
 * buttons control. It then points the binding sources at the model, resolution, recipient list,
 * view model and SPI list. It hides tabs whose data is absent and attaches the SPI control to that
 * same SPI list. Double-clicking opens a separate SPI edit form for the current SPI row.
 */
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;
using System;
using System.Collections.Generic;



namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Form for CYNODORRequestService items built on FakeCYNODORRequestServiceEditWinForm; the
    /// shown code overrides CreateEditViewModel and Dispose.
    /// </summary>
    public class CYNODORRequestServiceEditWinForm : FakeCYNODORRequestServiceEditWinForm
    {
        public CYNODORRequestServiceEditWinForm()
        {
            // Creates every control and binding source that CreateEditViewModel writes to, so that
            // method depends on this having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the view model from executeType, item and properties, passing this form as well,
        /// then wires it into the form and returns the same instance to the caller.
        /// </summary>
        protected override IAbstractEditViewModel<CYNODORRequestService> CreateEditViewModel(ExecuteType executeType, CYNODORRequestService item, object[] properties)
        {
           
            var am = new CYNODORRequestServiceEditViewModel(executeType, item, this, properties);
            // The buttons control and the bindings below share this one view model instance, so
            // commands and displayed fields act on the same state.
            editFormButtonsControl1.ViewModel = am;
            
            // Replaces the typeof placeholder set in InitializeComponent. Every editor on the
            // first and third tabs binds to this source by property name, so those names must
            // exist on am.Model or the binding fails.
            modelBindingSource.DataSource = am.Model; 
            resolutionBindingSource.DataSource = am.Resolution;
            // Sets the rows of the department lookup. Its ValueMember CodeVKSP is written into the
            // model's CodeCynodor. A CodeCynodor with no matching row shows blank text, because NullText
            // is empty.
            CynodorCodeBindingSource.DataSource = am.ListCYNODORRequestServiceReciepient;
            viewModelBindingSource.DataSource = am;
            CynodorSpiBindingSource.DataSource = am.CynodorSpiList;


            // A null Resolution only hides the SPI tab; the SPI control on it still gets a view
            // model below.
            if (am.Resolution == null)
            {
                tpResolutionSPI.PageVisible = false;
            }
            // The third tab shows CancelDate, CancelReason and FullNameCancelInspector, so it
            // stays visible only when IsIssueCancel is true. Neither check sets PageVisible back
            // to true, so a page hidden once stays hidden on later calls.
            if (!am.Model.IsIssueCancel)
            {
                xtraTabPage2.PageVisible = false;
            }



            // The SPI control receives the same CynodorSpiList instance that CynodorSpiBindingSource
            // holds, so both read one list. It runs in Fake mode and is built on every call,
            // replacing any earlier view model.
            cynodorRequestServiceSPIDataWinControl.ViewModel = new CYNODORRequestServiceSPIDataViewModel(cynodorRequestServiceSPIDataWinControl, DataFormExecuteType.Fake, am.CynodorSpiList);
            
           
            return am;
        }

       
        /// <summary>
        /// Opens a new SPI edit form in Update mode for the row under CynodorSpiBindingSource. The
        /// row comes from am.CynodorSpiList, which the form assigns to this source.
        /// </summary>
        private void CynodorSpiDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // An empty list leaves Current null, so the double-click does nothing. A Current that
            // is not a CYNODORResolutionSPI makes the cast below throw InvalidCastException.
            if (CynodorSpiBindingSource.Current != null)
            {
              ((IExecutableForm<CYNODORResolutionSPI>)new CYNODORRequestServiceSPIEditWinForm()).Execute(ExecuteType.Update, (CYNODORResolutionSPI)CynodorSpiBindingSource.Current, null, new object[0]);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The binding sources were created with this.components as their container, so
            // disposing it releases them, but only on the managed (disposing == true) path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designe

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Wraps all property setup between BeginInit/SuspendLayout and the matching
        /// EndInit/ResumeLayout calls, so layout and bindings settle once at the end. The binding
        /// sources get typeof data sources here so bindings know the property names before real
        /// objects arrive. The first tab stacks bold section labels over read-only fields in fixed
        /// rows under the lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CynodorCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTextEdit36 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teRecpName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teUIN = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teIDSum = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teActivateDate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.mePunishment = new DevExpress.XtraEditors.MemoEdit();
            this.teOrganCode = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teDebtorRegDate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teClaimerAdr = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teClaimerName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teExternalKey = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teOperationDate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teInspectorFullName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teOrganAdr = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teOrgan = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teOGRN = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teKPP = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teINN = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teBirthDate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teDebtorName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teClaimerType = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teDebtorAdr = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tpResolutionSPI = new DevExpress.XtraTab.XtraTabPage();
            this.cynodorRequestServiceSPIDataWinControl = new CYNODORRequestServiceSPIDataWinControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.resolutionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dataTextEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit19 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CynodorSpiBindingSource = new System.Windows.Forms.BindingSource(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CynodorCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIDSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActivateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mePunishment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorRegDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerAdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExternalKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInspectorFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganAdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorAdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tpResolutionSPI.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CynodorSpiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resolutionBindingSource)).BeginInit();
            this.SuspendLayout();
        
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 489);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(139, 24);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Controls.Add(this.dataTextEdit36);
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.dataTextEdit2);
            this.layoutControl1.Controls.Add(this.dataTextEdit3);
            this.layoutControl1.Controls.Add(this.teRecpName);
            this.layoutControl1.Controls.Add(this.teUIN);
            this.layoutControl1.Controls.Add(this.teIDSum);
            this.layoutControl1.Controls.Add(this.teActivateDate);
            this.layoutControl1.Controls.Add(this.mePunishment);
            this.layoutControl1.Controls.Add(this.teOrganCode);
            this.layoutControl1.Controls.Add(this.teDebtorRegDate);
            this.layoutControl1.Controls.Add(this.teClaimerAdr);
            this.layoutControl1.Controls.Add(this.teClaimerName);
            this.layoutControl1.Controls.Add(this.teExternalKey);
            this.layoutControl1.Controls.Add(this.teOperationDate);
            this.layoutControl1.Controls.Add(this.teInspectorFullName);
            this.layoutControl1.Controls.Add(this.teOrganAdr);
            this.layoutControl1.Controls.Add(this.teOrgan);
            this.layoutControl1.Controls.Add(this.teOGRN);
            this.layoutControl1.Controls.Add(this.teKPP);
            this.layoutControl1.Controls.Add(this.teINN);
            this.layoutControl1.Controls.Add(this.teBirthDate);
            this.layoutControl1.Controls.Add(this.teDebtorName);
            this.layoutControl1.Controls.Add(this.teClaimerType);
            this.layoutControl1.Controls.Add(this.teDebtorAdr);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1088, 158, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(842, 548);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CodeCynodor", true));
            this.dataLookUpEdit1.Location = new System.Drawing.Point(295, 12);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dataLookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GetFullName", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit1.Properties.DataSource = this.CynodorCodeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "GetFullName";
            this.dataLookUpEdit1.Properties.NullText = "";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Properties.ValueMember = "CodeVKSP";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(535, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl1;
            this.dataLookUpEdit1.TabIndex = 17;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestService);
            // 
            // CynodorCodeBindingSource
            // 
            this.CynodorCodeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestServiceReciepient);
            // 
            // dataTextEdit36
            // 
            this.dataTextEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DebtorRegPlace", true));
            this.dataTextEdit36.Location = new System.Drawing.Point(361, 157);
            this.dataTextEdit36.Name = "dataTextEdit36";
            this.dataTextEdit36.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit36.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit36.Properties.ReadOnly = true;
            this.dataTextEdit36.Size = new System.Drawing.Size(469, 20);
            this.dataTextEdit36.StyleController = this.layoutControl1;
            this.dataTextEdit36.TabIndex = 17;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "rekvSum", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(442, 512);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit4.Properties.ReadOnly = true;
            this.dataTextEdit4.Size = new System.Drawing.Size(116, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 10;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OKTMO", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(229, 512);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit2.Properties.ReadOnly = true;
            this.dataTextEdit2.Size = new System.Drawing.Size(173, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 10;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "KBK", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(37, 512);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit3.Properties.ReadOnly = true;
            this.dataTextEdit3.Size = new System.Drawing.Size(146, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 9;
            // 
            // teRecpName
            // 
            this.teRecpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RecpName", true));
            this.teRecpName.Location = new System.Drawing.Point(113, 488);
            this.teRecpName.Name = "teRecpName";
            this.teRecpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teRecpName.Properties.Appearance.Options.UseBackColor = true;
            this.teRecpName.Properties.ReadOnly = true;
            this.teRecpName.Size = new System.Drawing.Size(717, 20);
            this.teRecpName.StyleController = this.layoutControl1;
            this.teRecpName.TabIndex = 9;
            // 
            // teUIN
            // 
            this.teUIN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UIN", true));
            this.teUIN.Location = new System.Drawing.Point(613, 437);
            this.teUIN.Name = "teUIN";
            this.teUIN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teUIN.Properties.Appearance.Options.UseBackColor = true;
            this.teUIN.Properties.ReadOnly = true;
            this.teUIN.Size = new System.Drawing.Size(217, 20);
            this.teUIN.StyleController = this.layoutControl1;
            this.teUIN.TabIndex = 8;
            // 
            // teIDSum
            // 
            this.teIDSum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "iDSum", true));
            this.teIDSum.Location = new System.Drawing.Point(461, 437);
            this.teIDSum.Name = "teIDSum";
            this.teIDSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teIDSum.Properties.Appearance.Options.UseBackColor = true;
            this.teIDSum.Properties.ReadOnly = true;
            this.teIDSum.Size = new System.Drawing.Size(122, 20);
            this.teIDSum.StyleController = this.layoutControl1;
            this.teIDSum.TabIndex = 8;
            // 
            // teActivateDate
            // 
            this.teActivateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActivateDate", true));
            this.teActivateDate.Location = new System.Drawing.Point(196, 437);
            this.teActivateDate.Name = "teActivateDate";
            this.teActivateDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teActivateDate.Properties.Appearance.Options.UseBackColor = true;
            this.teActivateDate.Properties.ReadOnly = true;
            this.teActivateDate.Size = new System.Drawing.Size(159, 20);
            this.teActivateDate.StyleController = this.layoutControl1;
            this.teActivateDate.TabIndex = 7;
            // 
            // mePunishment
            // 
            this.mePunishment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Punishment", true));
            this.mePunishment.Location = new System.Drawing.Point(126, 382);
            this.mePunishment.Name = "mePunishment";
            this.mePunishment.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mePunishment.Properties.Appearance.Options.UseBackColor = true;
            this.mePunishment.Properties.ReadOnly = true;
            this.mePunishment.Size = new System.Drawing.Size(704, 51);
            this.mePunishment.StyleController = this.layoutControl1;
            this.mePunishment.TabIndex = 16;
            // 
            // teOrganCode
            // 
            this.teOrganCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OrganCode", true));
            this.teOrganCode.Location = new System.Drawing.Point(113, 331);
            this.teOrganCode.Name = "teOrganCode";
            this.teOrganCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teOrganCode.Properties.Appearance.Options.UseBackColor = true;
            this.teOrganCode.Properties.ReadOnly = true;
            this.teOrganCode.Size = new System.Drawing.Size(267, 20);
            this.teOrganCode.StyleController = this.layoutControl1;
            this.teOrganCode.TabIndex = 10;
            // 
            // teDebtorRegDate
            // 
            this.teDebtorRegDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "debtorRegDate", true));
            this.teDebtorRegDate.Location = new System.Drawing.Point(130, 157);
            this.teDebtorRegDate.Name = "teDebtorRegDate";
            this.teDebtorRegDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teDebtorRegDate.Properties.Appearance.Options.UseBackColor = true;
            this.teDebtorRegDate.Properties.ReadOnly = true;
            this.teDebtorRegDate.Size = new System.Drawing.Size(126, 20);
            this.teDebtorRegDate.StyleController = this.layoutControl1;
            this.teDebtorRegDate.TabIndex = 7;
            // 
            // teClaimerAdr
            // 
            this.teClaimerAdr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ClaimerAdr", true));
            this.teClaimerAdr.Location = new System.Drawing.Point(458, 307);
            this.teClaimerAdr.Name = "teClaimerAdr";
            this.teClaimerAdr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teClaimerAdr.Properties.Appearance.Options.UseBackColor = true;
            this.teClaimerAdr.Properties.ReadOnly = true;
            this.teClaimerAdr.Size = new System.Drawing.Size(372, 20);
            this.teClaimerAdr.StyleController = this.layoutControl1;
            this.teClaimerAdr.TabIndex = 9;
            // 
            // teClaimerName
            // 
            this.teClaimerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ClaimerName", true));
            this.teClaimerName.Location = new System.Drawing.Point(113, 307);
            this.teClaimerName.Name = "teClaimerName";
            this.teClaimerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teClaimerName.Properties.Appearance.Options.UseBackColor = true;
            this.teClaimerName.Properties.ReadOnly = true;
            this.teClaimerName.Size = new System.Drawing.Size(305, 20);
            this.teClaimerName.StyleController = this.layoutControl1;
            this.teClaimerName.TabIndex = 9;
            // 
            // teExternalKey
            // 
            this.teExternalKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExternalKey", true));
            this.teExternalKey.Location = new System.Drawing.Point(142, 256);
            this.teExternalKey.Name = "teExternalKey";
            this.teExternalKey.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teExternalKey.Properties.Appearance.Options.UseBackColor = true;
            this.teExternalKey.Properties.ReadOnly = true;
            this.teExternalKey.Size = new System.Drawing.Size(688, 20);
            this.teExternalKey.StyleController = this.layoutControl1;
            this.teExternalKey.TabIndex = 8;
            // 
            // teOperationDate
            // 
            this.teOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OperationDate", true));
            this.teOperationDate.Location = new System.Drawing.Point(563, 232);
            this.teOperationDate.Name = "teOperationDate";
            this.teOperationDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teOperationDate.Properties.Appearance.Options.UseBackColor = true;
            this.teOperationDate.Properties.ReadOnly = true;
            this.teOperationDate.Size = new System.Drawing.Size(267, 20);
            this.teOperationDate.StyleController = this.layoutControl1;
            this.teOperationDate.TabIndex = 7;
            // 
            // teInspectorFullName
            // 
            this.teInspectorFullName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorFullName", true));
            this.teInspectorFullName.Location = new System.Drawing.Point(113, 232);
            this.teInspectorFullName.Name = "teInspectorFullName";
            this.teInspectorFullName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teInspectorFullName.Properties.Appearance.Options.UseBackColor = true;
            this.teInspectorFullName.Properties.ReadOnly = true;
            this.teInspectorFullName.Size = new System.Drawing.Size(345, 20);
            this.teInspectorFullName.StyleController = this.layoutControl1;
            this.teInspectorFullName.TabIndex = 7;
            // 
            // teOrganAdr
            // 
            this.teOrganAdr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorateAddress", true));
            this.teOrganAdr.Location = new System.Drawing.Point(458, 208);
            this.teOrganAdr.Name = "teOrganAdr";
            this.teOrganAdr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teOrganAdr.Properties.Appearance.Options.UseBackColor = true;
            this.teOrganAdr.Properties.ReadOnly = true;
            this.teOrganAdr.Size = new System.Drawing.Size(372, 20);
            this.teOrganAdr.StyleController = this.layoutControl1;
            this.teOrganAdr.TabIndex = 8;
            // 
            // teOrgan
            // 
            this.teOrgan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorateName", true));
            this.teOrgan.Location = new System.Drawing.Point(113, 208);
            this.teOrgan.Name = "teOrgan";
            this.teOrgan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teOrgan.Properties.Appearance.Options.UseBackColor = true;
            this.teOrgan.Properties.ReadOnly = true;
            this.teOrgan.Size = new System.Drawing.Size(305, 20);
            this.teOrgan.StyleController = this.layoutControl1;
            this.teOrgan.TabIndex = 8;
            // 
            // teOGRN
            // 
            this.teOGRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "debtorOGRN", true));
            this.teOGRN.Location = new System.Drawing.Point(555, 133);
            this.teOGRN.Name = "teOGRN";
            this.teOGRN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teOGRN.Properties.Appearance.Options.UseBackColor = true;
            this.teOGRN.Properties.ReadOnly = true;
            this.teOGRN.Size = new System.Drawing.Size(275, 20);
            this.teOGRN.StyleController = this.layoutControl1;
            this.teOGRN.TabIndex = 7;
            // 
            // teKPP
            // 
            this.teKPP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "debtorKPP", true));
            this.teKPP.Location = new System.Drawing.Point(295, 133);
            this.teKPP.Name = "teKPP";
            this.teKPP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teKPP.Properties.Appearance.Options.UseBackColor = true;
            this.teKPP.Properties.ReadOnly = true;
            this.teKPP.Size = new System.Drawing.Size(224, 20);
            this.teKPP.StyleController = this.layoutControl1;
            this.teKPP.TabIndex = 7;
            // 
            // teINN
            // 
            this.teINN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "debtorINN", true));
            this.teINN.Location = new System.Drawing.Point(38, 133);
            this.teINN.Name = "teINN";
            this.teINN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teINN.Properties.Appearance.Options.UseBackColor = true;
            this.teINN.Properties.ReadOnly = true;
            this.teINN.Size = new System.Drawing.Size(227, 20);
            this.teINN.StyleController = this.layoutControl1;
            this.teINN.TabIndex = 7;
            // 
            // teBirthDate
            // 
            this.teBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonBirthDate", true));
            this.teBirthDate.Location = new System.Drawing.Point(97, 109);
            this.teBirthDate.Name = "teBirthDate";
            this.teBirthDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teBirthDate.Properties.Appearance.Options.UseBackColor = true;
            this.teBirthDate.Properties.ReadOnly = true;
            this.teBirthDate.Size = new System.Drawing.Size(166, 20);
            this.teBirthDate.StyleController = this.layoutControl1;
            this.teBirthDate.TabIndex = 6;
            // 
            // teDebtorName
            // 
            this.teDebtorName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonName", true));
            this.teDebtorName.Location = new System.Drawing.Point(90, 85);
            this.teDebtorName.Name = "teDebtorName";
            this.teDebtorName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teDebtorName.Properties.Appearance.Options.UseBackColor = true;
            this.teDebtorName.Properties.ReadOnly = true;
            this.teDebtorName.Size = new System.Drawing.Size(291, 20);
            this.teDebtorName.StyleController = this.layoutControl1;
            this.teDebtorName.TabIndex = 5;
            // 
            // teClaimerType
            // 
            this.teClaimerType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GetClaimerType", true));
            this.teClaimerType.Location = new System.Drawing.Point(53, 61);
            this.teClaimerType.Name = "teClaimerType";
            this.teClaimerType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teClaimerType.Properties.Appearance.Options.UseBackColor = true;
            this.teClaimerType.Properties.ReadOnly = true;
            this.teClaimerType.Size = new System.Drawing.Size(246, 20);
            this.teClaimerType.StyleController = this.layoutControl1;
            this.teClaimerType.TabIndex = 6;
            // 
            // teDebtorAdr
            // 
            this.teDebtorAdr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonAddress", true));
            this.teDebtorAdr.Location = new System.Drawing.Point(421, 85);
            this.teDebtorAdr.Name = "teDebtorAdr";
            this.teDebtorAdr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teDebtorAdr.Properties.Appearance.Options.UseBackColor = true;
            this.teDebtorAdr.Properties.ReadOnly = true;
            this.teDebtorAdr.Size = new System.Drawing.Size(409, 20);
            this.teDebtorAdr.StyleController = this.layoutControl1;
            this.teDebtorAdr.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.simpleLabelItem1,
            this.layoutControlItem12,
            this.emptySpaceItem3,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.simpleLabelItem2,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.simpleLabelItem3,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.emptySpaceItem4,
            this.simpleLabelItem4,
            this.layoutControlItem27,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.simpleLabelItem5,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem34,
            this.layoutControlItem36,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem6,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.layoutControlItem83});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(842, 548);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teDebtorAdr;
            this.layoutControlItem2.CustomizationFormText = "АДрес лица";
            this.layoutControlItem2.Location = new System.Drawing.Point(373, 73);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem2.Text = "Адрес";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teClaimerType;
            this.layoutControlItem3.CustomizationFormText = "Группа лица";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem3.Text = "Группа";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teDebtorName;
            this.layoutControlItem8.CustomizationFormText = "Наименование";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem8.Text = "Наименование";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(291, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(531, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Нарушитель";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 32);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(822, 17);
            this.simpleLabelItem1.Text = "Нарушитель";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.teBirthDate;
            this.layoutControlItem12.CustomizationFormText = "Дата рождения";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(255, 24);
            this.layoutControlItem12.Text = "Дата рождения";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(255, 97);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(567, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.teINN;
            this.layoutControlItem14.CustomizationFormText = "ИНН";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem14.Text = "ИНН";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.teKPP;
            this.layoutControlItem15.CustomizationFormText = "КПП";
            this.layoutControlItem15.Location = new System.Drawing.Point(257, 121);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem15.Text = "КПП";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.teOGRN;
            this.layoutControlItem16.CustomizationFormText = "ОГРН";
            this.layoutControlItem16.Location = new System.Drawing.Point(511, 121);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem16.Text = "ОГРН";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = "Отпрвитель";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 179);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(822, 17);
            this.simpleLabelItem2.Text = "Отправитель";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.teOrgan;
            this.layoutControlItem17.CustomizationFormText = "Наименовение";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(410, 24);
            this.layoutControlItem17.Text = "Наименовение";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.teOrganAdr;
            this.layoutControlItem18.CustomizationFormText = "Адрес";
            this.layoutControlItem18.Location = new System.Drawing.Point(410, 196);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(412, 24);
            this.layoutControlItem18.Text = "Адрес";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.teInspectorFullName;
            this.layoutControlItem19.CustomizationFormText = "ФИО";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem19.Text = "ФИО";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.teOperationDate;
            this.layoutControlItem20.CustomizationFormText = "Дата отправки";
            this.layoutControlItem20.Location = new System.Drawing.Point(450, 220);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem20.Text = "Дата отправки";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.teExternalKey;
            this.layoutControlItem21.CustomizationFormText = "Идентификатор запроса";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(822, 24);
            this.layoutControlItem21.Text = "Идентификатор запроса";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(125, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Взыскатель";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 278);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(822, 17);
            this.simpleLabelItem3.Text = "Взыскатель";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.teClaimerName;
            this.layoutControlItem22.CustomizationFormText = "Наименование";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(410, 24);
            this.layoutControlItem22.Text = "Наименование";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.teClaimerAdr;
            this.layoutControlItem23.CustomizationFormText = "Адрес";
            this.layoutControlItem23.Location = new System.Drawing.Point(410, 295);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(412, 24);
            this.layoutControlItem23.Text = "Адрес";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.teOrganCode;
            this.layoutControlItem25.CustomizationFormText = "Код органа";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem25.Text = "Код органа";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(372, 319);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(450, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.CustomizationFormText = "Нарушение";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 353);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(822, 17);
            this.simpleLabelItem4.Text = "Нарушение";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.mePunishment;
            this.layoutControlItem27.CustomizationFormText = "Текст постановления";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 370);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(196, 55);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(822, 55);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "Текст постановления";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(109, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.teActivateDate;
            this.layoutControlItem30.CustomizationFormText = "Дата вступления в законную силу ";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem30.Text = "Дата вступления в законную силу ";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(179, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.teIDSum;
            this.layoutControlItem31.CustomizationFormText = "Сумма долга по ИД";
            this.layoutControlItem31.Location = new System.Drawing.Point(347, 425);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem31.Text = "Сумма долга по ИД";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.teUIN;
            this.layoutControlItem32.CustomizationFormText = "УИН";
            this.layoutControlItem32.Location = new System.Drawing.Point(575, 425);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem32.Text = "УИН";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(21, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.CustomizationFormText = "Получатель";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 459);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(822, 17);
            this.simpleLabelItem5.Text = "Получатель";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.teRecpName;
            this.layoutControlItem33.CustomizationFormText = "Наименование";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 476);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(822, 24);
            this.layoutControlItem33.Text = "Наименование";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.dataTextEdit3;
            this.layoutControlItem35.CustomizationFormText = "КБК";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 500);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(175, 28);
            this.layoutControlItem35.Text = "КБК";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(20, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataTextEdit2;
            this.layoutControlItem34.CustomizationFormText = "ОКТМО";
            this.layoutControlItem34.Location = new System.Drawing.Point(175, 500);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(219, 28);
            this.layoutControlItem34.Text = "ОКТМО";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataTextEdit4;
            this.layoutControlItem36.CustomizationFormText = "Сумма";
            this.layoutControlItem36.Location = new System.Drawing.Point(394, 500);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(156, 28);
            this.layoutControlItem36.Text = "Сумма";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 169);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(822, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(822, 10);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(822, 10);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 449);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(822, 10);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(550, 500);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(272, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dataTextEdit36;
            this.layoutControlItem9.CustomizationFormText = "Место регистрации";
            this.layoutControlItem9.Location = new System.Drawing.Point(248, 145);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(574, 24);
            this.layoutControlItem9.Text = "Место регистрации";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.teDebtorRegDate;
            this.layoutControlItem24.CustomizationFormText = "Дата регистрации ЮЛ";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem24.Text = "Дата регистрации ЮЛ";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(113, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.AppearanceItemCaption.BackColor = System.Drawing.Color.Yellow;
            this.layoutControlItem83.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem83.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem83.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem83.Control = this.dataLookUpEdit1;
            this.layoutControlItem83.CustomizationFormText = "Отделение ФССП, куда отправлять данные";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.layoutControlItem83.Size = new System.Drawing.Size(822, 32);
            this.layoutControlItem83.Text = "Отделение ФССП, куда отправлять данные";
            this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(278, 14);
            this.layoutControlItem83.TextToControlDistance = 5;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.CYNODORService.CYNODORRequestServiceEditViewModel);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 576);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(848, 36);
            this.editFormButtonsControl1.TabIndex = 15;
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.xtraTabPage1;
            this.tcMain.Size = new System.Drawing.Size(848, 576);
            this.tcMain.TabIndex = 16;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.tpResolutionSPI,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
       
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(842, 548);
            this.xtraTabPage1.Text = "Исполнительный документ";
            // 
            // tpResolutionSPI
            // 
      
            this.tpResolutionSPI.Controls.Add(this.cynodorRequestServiceSPIDataWinControl);
            this.tpResolutionSPI.Name = "tpResolutionSPI";
            this.tpResolutionSPI.Size = new System.Drawing.Size(842, 548);
            this.tpResolutionSPI.Text = "Постановление СПИ";

            this.cynodorRequestServiceSPIDataWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cynodorRequestServiceSPIDataWinControl.Location = new System.Drawing.Point(11, 9);
            this.cynodorRequestServiceSPIDataWinControl.Name = "cynodorRequestServiceSPIDataWinControl";
            this.cynodorRequestServiceSPIDataWinControl.Size = new System.Drawing.Size(839, 544);
            this.cynodorRequestServiceSPIDataWinControl.TabIndex = 43;
            this.cynodorRequestServiceSPIDataWinControl.ViewModel = null;

           
            // 
            // xtraTabPage2
            // 

            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(842, 548);
            this.xtraTabPage2.Text = "Заявление об отзыве ИД";
            // 
            // resolutionBindingSource
            // 
            this.resolutionBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORResolutionSPI);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataTextEdit5);
            this.layoutControl2.Controls.Add(this.dataTextEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit19);
            this.layoutControl2.Location = new System.Drawing.Point(5, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1118, 317, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(776, 549);
            this.layoutControl2.TabIndex = 17;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FullNameCancelInspector", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(327, 13);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit5.Properties.ReadOnly = true;
            this.dataTextEdit5.Size = new System.Drawing.Size(436, 20);
            this.dataTextEdit5.StyleController = this.layoutControl2;
            this.dataTextEdit5.TabIndex = 18;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CancelReason", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(61, 37);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit1.Properties.ReadOnly = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(702, 20);
            this.dataTextEdit1.StyleController = this.layoutControl2;
            this.dataTextEdit1.TabIndex = 18;
            // 
            // dataTextEdit19
            // 
            this.dataTextEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CancelDate", true));
            this.dataTextEdit19.Location = new System.Drawing.Point(85, 13);
            this.dataTextEdit19.Name = "dataTextEdit19";
            this.dataTextEdit19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dataTextEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.dataTextEdit19.Properties.ReadOnly = true;
            this.dataTextEdit19.Size = new System.Drawing.Size(115, 20);
            this.dataTextEdit19.StyleController = this.layoutControl2;
            this.dataTextEdit19.TabIndex = 17;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(776, 549);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup3.CustomizationFormText = "Постановление";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.emptySpaceItem17,
            this.layoutControlItem49,
            this.layoutControlItem50});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup10";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup3.Size = new System.Drawing.Size(776, 549);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Постановление";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dataTextEdit19;
            this.layoutControlItem48.CustomizationFormText = "Идентификатор постановления ФССП";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(191, 24);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(191, 24);
            this.layoutControlItem48.Name = "layoutControlItem1";
            this.layoutControlItem48.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "Дата отмены";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem17.Name = "emptySpaceItem7";
            this.emptySpaceItem17.Size = new System.Drawing.Size(754, 479);
            this.emptySpaceItem17.Text = "emptySpaceItem7";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.dataTextEdit1;
            this.layoutControlItem49.CustomizationFormText = "Причина";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(754, 24);
            this.layoutControlItem49.Text = "Причина";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.dataTextEdit5;
            this.layoutControlItem50.CustomizationFormText = "Отменивший инспектор";
            this.layoutControlItem50.Location = new System.Drawing.Point(191, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(563, 24);
            this.layoutControlItem50.Text = "Отменивший инспектор";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(120, 13);
            // 
            // CynodorSpiBindingSource
            // 
            this.CynodorSpiBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORResolutionSPI);
            // 
            // CYNODORRequestServiceEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 612);

            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "CYNODORRequestServiceEditWinForm";
            this.Text = "Запрос в ФССП";

            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CynodorCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIDSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teActivateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mePunishment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorRegDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerAdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExternalKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInspectorFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganAdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrgan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClaimerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDebtorAdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tpResolutionSPI.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CynodorSpiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resolutionBindingSource)).EndInit();
            this.ResumeLayout(false);


        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teClaimerType;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDebtorAdr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDebtorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOrganCode;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDebtorRegDate;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teClaimerAdr;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teClaimerName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teExternalKey;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOperationDate;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teInspectorFullName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOrganAdr;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOrgan;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOGRN;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teKPP;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teINN;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teBirthDate;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit3;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teRecpName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teUIN;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teIDSum;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teActivateDate;
        /// <summary>
        /// Multi-line read-only text; layoutControlItem27 pins its row height at 55 through equal
        /// MinSize and MaxSize heights.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mePunishment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Feeds every editor on the first and third tabs, including the lookup's EditValue
        /// (CodeCynodor).
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        /// <summary>
        /// Docked at the bottom with MinimumSize and MaximumSize heights both 36, so its height
        /// stays 36 while its width follows the form.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraTab.XtraTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Hidden by CreateEditViewModel when the view model's Resolution is null.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpResolutionSPI;
        private System.Windows.Forms.BindingSource resolutionBindingSource;
        /// <summary>
        /// Hidden by CreateEditViewModel unless the model's IsIssueCancel is true.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit5;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// The only editor not set ReadOnly. AllowNullInput is False, so the user cannot clear
        /// CodeCynodor to null through it; the choices come from CynodorCodeBindingSource.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private System.Windows.Forms.BindingSource CynodorCodeBindingSource;
        /// <summary>
        /// Holds am.CynodorSpiList at runtime; the double-click handler reads its Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource CynodorSpiBindingSource;
        /// <summary>
        /// Starts with a null ViewModel from InitializeComponent and receives its Fake-mode view
        /// model in CreateEditViewModel.
        /// </summary>
        private CYNODORRequestServiceSPIDataWinControl cynodorRequestServiceSPIDataWinControl;

        #endregion




    }
}
