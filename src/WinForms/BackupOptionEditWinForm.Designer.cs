using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.UI.NSI.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using DevExpress.XtraLayout;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class BackupOptionEditWinForm : FakeBackupOptionEditWinForm, IEditView
    {
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::IS.DaldeNia.UI.NSI.WinForms.BackupOptionEditWinForm));
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.btnRefreshFunctionAndView = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnRefreshOperations = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnRefreshPerson = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelBackup = new global::DevExpress.XtraEditors.LabelControl();
            this.btnOpenFolder = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
            this.spinEdit2 = new global::DevExpress.XtraEditors.SpinEdit();
            this.btnClosePaymentsByYear = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnRemovePersonNameDoubleSpaces = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
            this.pbcDataAdjustment = new global::DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.marqueeProgressBarControl1 = new global::DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnFillPersonNameForCynodor = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnRepairPersonInUniversal = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnChangeSpecialDocumentState = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnClearSMEV = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePaidAction65 = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnFillCategory = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnFillCarEngineNames = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnRefreshCarActualDocuments = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnFixCarNameGroups = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnFixReregistrationMarks = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshSpecialDocument = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
            this.teInspectorateCode = new global::DevExpress.XtraEditors.TextEdit();
            this.teRegionCode = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnClearOptimal = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnClearFull = new global::DevExpress.XtraEditors.SimpleButton();
            this.checkEdit5 = new global::DevExpress.XtraEditors.CheckEdit();
            this.viewModelBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.LogsDate = new global::IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.btnClearLogs = new global::DevExpress.XtraEditors.SimpleButton();
            this.cbLogOn = new global::DevExpress.XtraEditors.CheckEdit();
            this.btnRefreshStatistics = new global::DevExpress.XtraEditors.SimpleButton();
            this.checkEdit3 = new global::DevExpress.XtraEditors.CheckEdit();
            this.textEdit5 = new global::DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new global::DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new global::DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new global::DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new global::DevExpress.XtraEditors.TextEdit();
            this.btnGenerator = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnShrink = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnIndex = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCheckBackupRights = new global::DevExpress.XtraEditors.SimpleButton();
            this.gcData = new global::IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.backupItemBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dataGridView1 = new global::IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSetAutoBackup = new global::DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new global::DevExpress.XtraEditors.SpinEdit();
            this.currentDateEdit1 = new global::IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.checkEdit2 = new global::DevExpress.XtraEditors.CheckEdit();
            this.btnPrepearDBForSend = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnBackup = new global::DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new global::DevExpress.XtraEditors.CheckEdit();
            this.tePath = new global::DevExpress.XtraEditors.ButtonEdit();
            this.Progress = new global::DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new global::DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup8 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.liClearSMEV = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.liDataAdjustment = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem55 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.liClosePaymentsByYear = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.esClosePaymentsByYear2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.esClosePaymentsByYear1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.spinEditClosePaymentsByYear = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.labelColsePaymentsByYear = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem65 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbcDataAdjustment.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.teInspectorateCode.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.teRegionCode.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLogOn.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.backupItemBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tePath.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liClearSMEV)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liDataAdjustment)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liClosePaymentsByYear)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.esClosePaymentsByYear2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.esClosePaymentsByYear1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEditClosePaymentsByYear)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.labelColsePaymentsByYear)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnRefreshFunctionAndView);
            this.layoutControl1.Controls.Add(this.labelControl18);
            this.layoutControl1.Controls.Add(this.btnRefreshOperations);
            this.layoutControl1.Controls.Add(this.labelControl17);
            this.layoutControl1.Controls.Add(this.btnRefreshPerson);
            this.layoutControl1.Controls.Add(this.labelBackup);
            this.layoutControl1.Controls.Add(this.btnOpenFolder);
            this.layoutControl1.Controls.Add(this.labelControl12);
            this.layoutControl1.Controls.Add(this.labelControl16);
            this.layoutControl1.Controls.Add(this.labelControl15);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Controls.Add(this.btnClosePaymentsByYear);
            this.layoutControl1.Controls.Add(this.btnRemovePersonNameDoubleSpaces);
            this.layoutControl1.Controls.Add(this.labelControl14);
            this.layoutControl1.Controls.Add(this.pbcDataAdjustment);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnFillPersonNameForCynodor);
            this.layoutControl1.Controls.Add(this.labelControl11);
            this.layoutControl1.Controls.Add(this.btnRepairPersonInUniversal);
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.btnChangeSpecialDocumentState);
            this.layoutControl1.Controls.Add(this.btnClearSMEV);
            this.layoutControl1.Controls.Add(this.btnDeletePaidAction65);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.btnFillCategory);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.btnFillCarEngineNames);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.btnRefreshCarActualDocuments);
            this.layoutControl1.Controls.Add(this.btnFixCarNameGroups);
            this.layoutControl1.Controls.Add(this.btnFixReregistrationMarks);
            this.layoutControl1.Controls.Add(this.btnRefreshSpecialDocument);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.labelControl13);
            this.layoutControl1.Controls.Add(this.teInspectorateCode);
            this.layoutControl1.Controls.Add(this.teRegionCode);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.btnClearOptimal);
            this.layoutControl1.Controls.Add(this.btnClearFull);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.LogsDate);
            this.layoutControl1.Controls.Add(this.btnClearLogs);
            this.layoutControl1.Controls.Add(this.cbLogOn);
            this.layoutControl1.Controls.Add(this.btnRefreshStatistics);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.btnGenerator);
            this.layoutControl1.Controls.Add(this.btnShrink);
            this.layoutControl1.Controls.Add(this.btnIndex);
            this.layoutControl1.Controls.Add(this.btnCheckBackupRights);
            this.layoutControl1.Controls.Add(this.gcData);
            this.layoutControl1.Controls.Add(this.btnSetAutoBackup);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.currentDateEdit1);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.btnPrepearDBForSend);
            this.layoutControl1.Controls.Add(this.btnRestore);
            this.layoutControl1.Controls.Add(this.btnBackup);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.tePath);
            this.layoutControl1.Controls.Add(this.Progress);
            this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(1136, 190, 411, 422);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new global::System.Drawing.Size(684, 561);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnRefreshFunctionAndView
            // 
            this.btnRefreshFunctionAndView.Location = new global::System.Drawing.Point(19, 216);
            this.btnRefreshFunctionAndView.Name = "btnRefreshFunctionAndView";
            this.btnRefreshFunctionAndView.Size = new global::System.Drawing.Size(334, 22);
            this.btnRefreshFunctionAndView.StyleController = this.layoutControl1;
            this.btnRefreshFunctionAndView.TabIndex = 170;
            this.btnRefreshFunctionAndView.Text = "Пересчет функций";
            this.btnRefreshFunctionAndView.Click += new global::System.EventHandler(this.btnRefreshFunctionAndView_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new global::System.Drawing.Point(19, 156);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl18.StyleController = this.layoutControl1;
            this.labelControl18.TabIndex = 51;
            this.labelControl18.Text = "Выполняет обновление основных данных по операциям";
            // 
            // btnRefreshOperations
            // 
            this.btnRefreshOperations.Location = new global::System.Drawing.Point(19, 130);
            this.btnRefreshOperations.Name = "btnRefreshOperations";
            this.btnRefreshOperations.Size = new global::System.Drawing.Size(629, 22);
            this.btnRefreshOperations.StyleController = this.layoutControl1;
            this.btnRefreshOperations.TabIndex = 31;
            this.btnRefreshOperations.Text = "Актуализировать операции";
            this.btnRefreshOperations.Click += new global::System.EventHandler(this.btnRefreshOperations_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl17.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new global::System.Drawing.Point(19, 240);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new global::System.Drawing.Size(629, 26);
            this.labelControl17.StyleController = this.layoutControl1;
            this.labelControl17.TabIndex = 51;
            this.labelControl17.Text = "Выполняет обновление следующих данных по лицам: кол-во машин и аттракционов, приз" +
                "наки лишения, ограничения, залога и лизинга";
            // 
            // btnRefreshPerson
            // 
            this.btnRefreshPerson.Location = new global::System.Drawing.Point(19, 214);
            this.btnRefreshPerson.Name = "btnRefreshPerson";
            this.btnRefreshPerson.Size = new global::System.Drawing.Size(629, 22);
            this.btnRefreshPerson.StyleController = this.layoutControl1;
            this.btnRefreshPerson.TabIndex = 31;
            this.btnRefreshPerson.Text = "Актуализировать лица";
            this.btnRefreshPerson.Click += new global::System.EventHandler(this.btnRefreshPerson_Click);
            // 
            // labelBackup
            // 
            this.labelBackup.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBackup.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelBackup.Location = new global::System.Drawing.Point(19, 137);
            this.labelBackup.Name = "labelBackup";
            this.labelBackup.Size = new global::System.Drawing.Size(629, 39);
            this.labelBackup.StyleController = this.layoutControl1;
            this.labelBackup.TabIndex = 168;
            this.labelBackup.Text = resources.GetString("labelBackup.Text");
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new global::System.Drawing.Point(468, 608);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new global::System.Drawing.Size(168, 22);
            this.btnOpenFolder.StyleController = this.layoutControl1;
            this.btnOpenFolder.TabIndex = 22;
            this.btnOpenFolder.Text = "Открыть папку с файлами";
            this.btnOpenFolder.Click += new global::System.EventHandler(this.btnOpenFolder_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new global::System.Drawing.Point(19, 556);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl12.StyleController = this.layoutControl1;
            this.labelControl12.TabIndex = 56;
            this.labelControl12.Text = "Команду необходимо запустить перед обработкой запросов ФССП";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new global::System.Drawing.Point(19, 625);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new global::System.Drawing.Size(629, 24);
            this.labelControl16.StyleController = this.layoutControl1;
            this.labelControl16.TabIndex = 56;
            this.labelControl16.Text = resources.GetString("labelControl16.Text");
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new global::System.Drawing.Point(327, 599);
            this.labelControl15.MinimumSize = new global::System.Drawing.Size(0, 20);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new global::System.Drawing.Size(21, 20);
            this.labelControl15.StyleController = this.layoutControl1;
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = " год";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new global::System.Decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.spinEdit2.Location = new global::System.Drawing.Point(258, 599);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = "N00";
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] { 1900, 0, 0, 0 });
            this.spinEdit2.Properties.MinValue = new decimal(new int[] { 1900, 0, 0, 0 });
            this.spinEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEdit2.Size = new global::System.Drawing.Size(65, 20);
            this.spinEdit2.StyleController = this.layoutControl1;
            this.spinEdit2.TabIndex = 61;
            // 
            // btnClosePaymentsByYear
            // 
            this.btnClosePaymentsByYear.Location = new global::System.Drawing.Point(19, 599);
            this.btnClosePaymentsByYear.Name = "btnClosePaymentsByYear";
            this.btnClosePaymentsByYear.Size = new global::System.Drawing.Size(210, 22);
            this.btnClosePaymentsByYear.StyleController = this.layoutControl1;
            this.btnClosePaymentsByYear.TabIndex = 42;
            this.btnClosePaymentsByYear.Text = "Закрыть платежи ";
            this.btnClosePaymentsByYear.Click += new global::System.EventHandler(this.btnClosePaymentsByYear_Click);
            // 
            // btnRemovePersonNameDoubleSpaces
            // 
            this.btnRemovePersonNameDoubleSpaces.Location = new global::System.Drawing.Point(19, 573);
            this.btnRemovePersonNameDoubleSpaces.Name = "btnRemovePersonNameDoubleSpaces";
            this.btnRemovePersonNameDoubleSpaces.Size = new global::System.Drawing.Size(629, 22);
            this.btnRemovePersonNameDoubleSpaces.StyleController = this.layoutControl1;
            this.btnRemovePersonNameDoubleSpaces.TabIndex = 41;
            this.btnRemovePersonNameDoubleSpaces.Text = "Удалить лишние пробелы в наименовании лиц";
            this.btnRemovePersonNameDoubleSpaces.Click += new global::System.EventHandler(this.btnRemovePersonNameDoubleSpaces_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new global::System.Drawing.Point(19, 663);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl14.StyleController = this.layoutControl1;
            this.labelControl14.TabIndex = 56;
            this.labelControl14.Text = "Подождите";
            // 
            // pbcDataAdjustment
            // 
            this.pbcDataAdjustment.EditValue = 0;
            this.pbcDataAdjustment.Location = new global::System.Drawing.Point(19, 680);
            this.pbcDataAdjustment.Name = "pbcDataAdjustment";
            this.pbcDataAdjustment.Size = new global::System.Drawing.Size(629, 12);
            this.pbcDataAdjustment.StyleController = this.layoutControl1;
            this.pbcDataAdjustment.TabIndex = 28;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new global::System.Drawing.Point(19, 340);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new global::System.Drawing.Size(334, 12);
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            this.marqueeProgressBarControl1.TabIndex = 27;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new global::System.Drawing.Point(19, 323);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(334, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "Подождите";
            // 
            // btnFillPersonNameForCynodor
            // 
            this.btnFillPersonNameForCynodor.Location = new global::System.Drawing.Point(19, 532);
            this.btnFillPersonNameForCynodor.Name = "btnFillPersonNameForCynodor";
            this.btnFillPersonNameForCynodor.Size = new global::System.Drawing.Size(629, 20);
            this.btnFillPersonNameForCynodor.StyleController = this.layoutControl1;
            this.btnFillPersonNameForCynodor.TabIndex = 40;
            this.btnFillPersonNameForCynodor.Text = "Заполнить наименование лиц для ФССП";
            this.btnFillPersonNameForCynodor.Click += new global::System.EventHandler(this.btnFillPersonNameForCynodor_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new global::System.Drawing.Point(19, 489);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(629, 39);
            this.labelControl11.StyleController = this.layoutControl1;
            this.labelControl11.TabIndex = 54;
            this.labelControl11.Text = resources.GetString("labelControl11.Text");
            // 
            // btnRepairPersonInUniversal
            // 
            this.btnRepairPersonInUniversal.Location = new global::System.Drawing.Point(19, 465);
            this.btnRepairPersonInUniversal.Name = "btnRepairPersonInUniversal";
            this.btnRepairPersonInUniversal.Size = new global::System.Drawing.Size(629, 20);
            this.btnRepairPersonInUniversal.StyleController = this.layoutControl1;
            this.btnRepairPersonInUniversal.TabIndex = 39;
            this.btnRepairPersonInUniversal.Text = "Исправление универсальной инспекции";
            this.btnRepairPersonInUniversal.Click += new global::System.EventHandler(this.btnRepairPersonInUniversal_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new global::System.Drawing.Point(19, 422);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(629, 39);
            this.labelControl10.StyleController = this.layoutControl1;
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = resources.GetString("labelControl10.Text");
            // 
            // btnChangeSpecialDocumentState
            // 
            this.btnChangeSpecialDocumentState.Location = new global::System.Drawing.Point(19, 398);
            this.btnChangeSpecialDocumentState.Name = "btnChangeSpecialDocumentState";
            this.btnChangeSpecialDocumentState.Size = new global::System.Drawing.Size(629, 20);
            this.btnChangeSpecialDocumentState.StyleController = this.layoutControl1;
            this.btnChangeSpecialDocumentState.TabIndex = 38;
            this.btnChangeSpecialDocumentState.Text = "Исправление статусов спецпродукции";
            this.btnChangeSpecialDocumentState.Click += new global::System.EventHandler(this.btnChangeSpecialDocumentState_Click);
            // 
            // btnClearSMEV
            // 
            this.btnClearSMEV.Location = new global::System.Drawing.Point(19, 376);
            this.btnClearSMEV.Name = "btnClearSMEV";
            this.btnClearSMEV.Size = new global::System.Drawing.Size(629, 18);
            this.btnClearSMEV.StyleController = this.layoutControl1;
            this.btnClearSMEV.TabIndex = 37;
            this.btnClearSMEV.Text = "Очистка запросов СМЭВ";
            this.btnClearSMEV.Click += new global::System.EventHandler(this.btnClearSMEV_Click);
            // 
            // btnDeletePaidAction65
            // 
            this.btnDeletePaidAction65.Location = new global::System.Drawing.Point(19, 352);
            this.btnDeletePaidAction65.Name = "btnDeletePaidAction65";
            this.btnDeletePaidAction65.Size = new global::System.Drawing.Size(629, 20);
            this.btnDeletePaidAction65.StyleController = this.layoutControl1;
            this.btnDeletePaidAction65.TabIndex = 32;
            this.btnDeletePaidAction65.Text = "Исправить платежи (65-67)";
            this.btnDeletePaidAction65.Visible = false;
            this.btnDeletePaidAction65.Click += new global::System.EventHandler(this.btnDeletePaidAction65_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new global::System.Drawing.Point(19, 335);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 52;
            this.labelControl9.Text = "Заполняет категории в зависимости от марки и мощности для ТС с незаполненной кат" +
                "егорией";
            // 
            // btnFillCategory
            // 
            this.btnFillCategory.Location = new global::System.Drawing.Point(19, 311);
            this.btnFillCategory.Name = "btnFillCategory";
            this.btnFillCategory.Size = new global::System.Drawing.Size(629, 20);
            this.btnFillCategory.StyleController = this.layoutControl1;
            this.btnFillCategory.TabIndex = 42;
            this.btnFillCategory.Text = "Заполнить категории по мощности";
            this.btnFillCategory.Click += new global::System.EventHandler(this.btnFillCategory_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new global::System.Drawing.Point(19, 294);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Заполняет двигатели машин из марок для ТС с незаполненными двигателями";
            // 
            // btnFillCarEngineNames
            // 
            this.btnFillCarEngineNames.Location = new global::System.Drawing.Point(19, 270);
            this.btnFillCarEngineNames.Name = "btnFillCarEngineNames";
            this.btnFillCarEngineNames.Size = new global::System.Drawing.Size(629, 20);
            this.btnFillCarEngineNames.StyleController = this.layoutControl1;
            this.btnFillCarEngineNames.TabIndex = 31;
            this.btnFillCarEngineNames.Text = "Заполнить двигатели";
            this.btnFillCarEngineNames.Click += new global::System.EventHandler(this.btnFillEngines_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new global::System.Drawing.Point(19, 197);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "Выполняет обновление следующих данных по машинам: ПСМ, СВР, ГРЗ,  ТО";
            // 
            // btnRefreshCarActualDocuments
            // 
            this.btnRefreshCarActualDocuments.Location = new global::System.Drawing.Point(19, 173);
            this.btnRefreshCarActualDocuments.Name = "btnRefreshCarActualDocuments";
            this.btnRefreshCarActualDocuments.Size = new global::System.Drawing.Size(629, 20);
            this.btnRefreshCarActualDocuments.StyleController = this.layoutControl1;
            this.btnRefreshCarActualDocuments.TabIndex = 30;
            this.btnRefreshCarActualDocuments.Text = "Актуализировать машины";
            this.btnRefreshCarActualDocuments.Click += new global::System.EventHandler(this.btnRefreshCarActualDocuments_Click);
            // 
            // btnFixCarNameGroups
            // 
            this.btnFixCarNameGroups.Location = new global::System.Drawing.Point(19, 106);
            this.btnFixCarNameGroups.Name = "btnFixCarNameGroups";
            this.btnFixCarNameGroups.Size = new global::System.Drawing.Size(629, 20);
            this.btnFixCarNameGroups.StyleController = this.layoutControl1;
            this.btnFixCarNameGroups.TabIndex = 36;
            this.btnFixCarNameGroups.Text = "Исправление групп наименований ТС";
            this.btnFixCarNameGroups.Visible = false;
            this.btnFixCarNameGroups.Click += new global::System.EventHandler(this.btnFixCarNameGroups_Click);
            // 
            // btnFixReregistrationMarks
            // 
            this.btnFixReregistrationMarks.Location = new global::System.Drawing.Point(19, 82);
            this.btnFixReregistrationMarks.Name = "btnFixReregistrationMarks";
            this.btnFixReregistrationMarks.Size = new global::System.Drawing.Size(629, 20);
            this.btnFixReregistrationMarks.StyleController = this.layoutControl1;
            this.btnFixReregistrationMarks.TabIndex = 36;
            this.btnFixReregistrationMarks.Text = "Исправление перерегистрации марок";
            this.btnFixReregistrationMarks.Visible = false;
            this.btnFixReregistrationMarks.Click += new global::System.EventHandler(this.btnFixReregistrationMarks_Click);
            // 
            // btnRefreshSpecialDocument
            // 
            this.btnRefreshSpecialDocument.Location = new global::System.Drawing.Point(19, 41);
            this.btnRefreshSpecialDocument.Name = "btnRefreshSpecialDocument";
            this.btnRefreshSpecialDocument.Size = new global::System.Drawing.Size(629, 20);
            this.btnRefreshSpecialDocument.StyleController = this.layoutControl1;
            this.btnRefreshSpecialDocument.TabIndex = 60;
            this.btnRefreshSpecialDocument.Text = "Пересчет бланков по машинам";
            this.btnRefreshSpecialDocument.Click += new global::System.EventHandler(this.btnRefreshSpecialDocument_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new global::System.Drawing.Point(19, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(629, 13);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 49;
            this.labelControl6.Text = "Выполняет обновление выданных бланков спецпродукции по операциям машин";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = global::System.Drawing.Color.Maroon;
            this.labelControl13.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl13.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new global::System.Drawing.Point(19, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new global::System.Drawing.Size(334, 26);
            this.labelControl13.StyleController = this.layoutControl1;
            this.labelControl13.TabIndex = 56;
            this.labelControl13.Text = "Внимание! Перед запуском функций обязательно сделайте резервную копию базы данны" +
                "х";
            // 
            // teInspectorateCode
            // 
            this.teInspectorateCode.Location = new global::System.Drawing.Point(487, 173);
            this.teInspectorateCode.Name = "teInspectorateCode";
            this.teInspectorateCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teInspectorateCode.Properties.Appearance.Options.UseForeColor = true;
            this.teInspectorateCode.Properties.ReadOnly = true;
            this.teInspectorateCode.Size = new global::System.Drawing.Size(161, 20);
            this.teInspectorateCode.StyleController = this.layoutControl1;
            this.teInspectorateCode.TabIndex = 58;
            // 
            // teRegionCode
            // 
            this.teRegionCode.Location = new global::System.Drawing.Point(487, 151);
            this.teRegionCode.Name = "teRegionCode";
            this.teRegionCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teRegionCode.Properties.Appearance.Options.UseForeColor = true;
            this.teRegionCode.Properties.ReadOnly = true;
            this.teRegionCode.Size = new global::System.Drawing.Size(161, 20);
            this.teRegionCode.StyleController = this.layoutControl1;
            this.teRegionCode.TabIndex = 57;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl5.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new global::System.Drawing.Point(19, 283);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(334, 26);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "Внимание! Не используйте данные функции без согласования со службой технической" +
                " поддержки";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new global::System.Drawing.Point(19, 266);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(334, 13);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 46;
            this.labelControl4.Text = "Служебные функции ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new global::System.Drawing.Point(19, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(334, 39);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "Команда необходима для уменьшения размера базы данных, который может вырасти посл" +
                "е переиндексации или после обмена данными";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new global::System.Drawing.Point(19, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(334, 26);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "Команда осуществляет автоматическую настройку базу данных для ускорения её работ" +
                "ы";
            // 
            // btnClearOptimal
            // 
            this.btnClearOptimal.Location = new global::System.Drawing.Point(402, 308);
            this.btnClearOptimal.Name = "btnClearOptimal";
            this.btnClearOptimal.Size = new global::System.Drawing.Size(246, 20);
            this.btnClearOptimal.StyleController = this.layoutControl1;
            this.btnClearOptimal.TabIndex = 39;
            this.btnClearOptimal.Text = "Повторная подготовка полного обмена";
            this.btnClearOptimal.Click += new global::System.EventHandler(this.btnClearOptimal_Click);
            // 
            // btnClearFull
            // 
            this.btnClearFull.Location = new global::System.Drawing.Point(402, 332);
            this.btnClearFull.Name = "btnClearFull";
            this.btnClearFull.Size = new global::System.Drawing.Size(246, 20);
            this.btnClearFull.StyleController = this.layoutControl1;
            this.btnClearFull.TabIndex = 37;
            this.btnClearFull.Text = "Повторная подготовка сжатого обмена";
            this.btnClearFull.Click += new global::System.EventHandler(this.btnClearFull_Click);
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnableSelectLogs", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit5.Location = new global::System.Drawing.Point(19, 64);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Логирование доступа к данным";
            this.checkEdit5.Size = new global::System.Drawing.Size(629, 19);
            this.checkEdit5.StyleController = this.layoutControl1;
            this.checkEdit5.TabIndex = 31;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(global::IS.DaldeNia.UI.NSI.Controls.BackupOptionEditViewModel);
            // 
            // LogsDate
            // 
            this.LogsDate.EditValueWithTime = new global::System.Nullable<global::System.DateTime>(new global::System.DateTime(2013, 4, 12, 16, 34, 0, 0));
            this.LogsDate.Location = new global::System.Drawing.Point(115, 87);
            this.LogsDate.Name = "LogsDate";
            this.LogsDate.Size = new global::System.Drawing.Size(458, 22);
            this.LogsDate.TabIndex = 33;
            // 
            // btnClearLogs
            // 
            this.btnClearLogs.Location = new global::System.Drawing.Point(577, 87);
            this.btnClearLogs.Name = "btnClearLogs";
            this.btnClearLogs.Size = new global::System.Drawing.Size(71, 22);
            this.btnClearLogs.StyleController = this.layoutControl1;
            this.btnClearLogs.TabIndex = 32;
            this.btnClearLogs.Text = "Очистить";
            this.btnClearLogs.Click += new global::System.EventHandler(this.btnClearLogs_Click);
            // 
            // cbLogOn
            // 
            this.cbLogOn.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnableLogs", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbLogOn.Location = new global::System.Drawing.Point(19, 41);
            this.cbLogOn.Name = "cbLogOn";
            this.cbLogOn.Properties.Caption = "Логирование добавления, изменения, удаления данных";
            this.cbLogOn.Size = new global::System.Drawing.Size(629, 19);
            this.cbLogOn.StyleController = this.layoutControl1;
            this.cbLogOn.TabIndex = 30;
            // 
            // btnRefreshStatistics
            // 
            this.btnRefreshStatistics.Location = new global::System.Drawing.Point(19, 242);
            this.btnRefreshStatistics.Name = "btnRefreshStatistics";
            this.btnRefreshStatistics.Size = new global::System.Drawing.Size(334, 20);
            this.btnRefreshStatistics.StyleController = this.layoutControl1;
            this.btnRefreshStatistics.TabIndex = 29;
            this.btnRefreshStatistics.Text = "Пересчет статистики";
            this.btnRefreshStatistics.Click += new global::System.EventHandler(this.btnRefreshStatistics_Click);
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAutoRebuildIndexes", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.Location = new global::System.Drawing.Point(249, 114);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new global::System.Drawing.Size(399, 19);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 27;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new global::System.Drawing.Point(487, 129);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit5.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new global::System.Drawing.Size(161, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 24;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new global::System.Drawing.Point(487, 107);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new global::System.Drawing.Size(161, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 23;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new global::System.Drawing.Point(487, 85);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new global::System.Drawing.Size(161, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 22;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new global::System.Drawing.Point(487, 63);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new global::System.Drawing.Size(161, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 21;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new global::System.Drawing.Point(487, 41);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new global::System.Drawing.Size(161, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 20;
            // 
            // btnGenerator
            // 
            this.btnGenerator.Location = new global::System.Drawing.Point(19, 192);
            this.btnGenerator.Name = "btnGenerator";
            this.btnGenerator.Size = new global::System.Drawing.Size(334, 20);
            this.btnGenerator.StyleController = this.layoutControl1;
            this.btnGenerator.TabIndex = 19;
            this.btnGenerator.Text = "Пересчет генераторов";
            this.btnGenerator.Click += new global::System.EventHandler(this.btnGenerator_Click);
            // 
            // btnShrink
            // 
            this.btnShrink.Location = new global::System.Drawing.Point(19, 125);
            this.btnShrink.Name = "btnShrink";
            this.btnShrink.Size = new global::System.Drawing.Size(334, 20);
            this.btnShrink.StyleController = this.layoutControl1;
            this.btnShrink.TabIndex = 18;
            this.btnShrink.Text = "Сжатие";
            this.btnShrink.Click += new global::System.EventHandler(this.btnShrink_Click);
            // 
            // btnIndex
            // 
            this.btnIndex.Location = new global::System.Drawing.Point(19, 71);
            this.btnIndex.Name = "btnIndex";
            this.btnIndex.Size = new global::System.Drawing.Size(334, 20);
            this.btnIndex.StyleController = this.layoutControl1;
            this.btnIndex.TabIndex = 17;
            this.btnIndex.Text = "Индексация";
            this.btnIndex.Click += new global::System.EventHandler(this.btnIndex_Click);
            // 
            // btnCheckBackupRights
            // 
            this.btnCheckBackupRights.Location = new global::System.Drawing.Point(31, 608);
            this.btnCheckBackupRights.Name = "btnCheckBackupRights";
            this.btnCheckBackupRights.Size = new global::System.Drawing.Size(214, 22);
            this.btnCheckBackupRights.StyleController = this.layoutControl1;
            this.btnCheckBackupRights.TabIndex = 16;
            this.btnCheckBackupRights.Text = "Проверить права доступа";
            this.btnCheckBackupRights.Click += new global::System.EventHandler(this.btnCheckBackupRights_Click);
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.backupItemBindingSource;
            this.gcData.Location = new global::System.Drawing.Point(19, 41);
            this.gcData.MainView = this.dataGridView1;
            this.gcData.Name = "gcData";
            this.gcData.Size = new global::System.Drawing.Size(629, 488);
            this.gcData.TabIndex = 15;
            this.gcData.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView1});
            // 
            // backupItemBindingSource
            // 
            this.backupItemBindingSource.DataSource = typeof(global::IS.DaldeNia.UI.NSI.Controls.BackupItem);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.dataGridView1.GridControl = this.gcData;
            this.dataGridView1.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.OptionsView.ColumnAutoWidth = true;
            // 
            // colName
            // 
            this.colName.Caption = "Резервная копия";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // btnSetAutoBackup
            // 
            this.btnSetAutoBackup.Location = new global::System.Drawing.Point(426, 88);
            this.btnSetAutoBackup.Name = "btnSetAutoBackup";
            this.btnSetAutoBackup.Size = new global::System.Drawing.Size(222, 22);
            this.btnSetAutoBackup.StyleController = this.layoutControl1;
            this.btnSetAutoBackup.TabIndex = 14;
            this.btnSetAutoBackup.Text = "Задать";
            this.btnSetAutoBackup.Click += new global::System.EventHandler(this.btnSetAutoBackup_Click);
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Period", true));
            this.spinEdit1.EditValue = new global::System.Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new global::System.Drawing.Point(249, 88);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new global::System.Drawing.Size(173, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 13;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NextDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new global::System.Drawing.Point(249, 64);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new global::System.Drawing.Size(399, 20);
            this.currentDateEdit1.StyleController = this.layoutControl1;
            this.currentDateEdit1.TabIndex = 12;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAutoBackup", true));
            this.checkEdit2.Location = new global::System.Drawing.Point(249, 41);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = " ";
            this.checkEdit2.Size = new global::System.Drawing.Size(399, 19);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 11;
            this.checkEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkEdit2_EditValueChanging);
            // 
            // btnPrepearDBForSend
            // 
            this.btnPrepearDBForSend.Location = new global::System.Drawing.Point(490, 658);
            this.btnPrepearDBForSend.Name = "btnPrepearDBForSend";
            this.btnPrepearDBForSend.Size = new global::System.Drawing.Size(146, 22);
            this.btnPrepearDBForSend.StyleController = this.layoutControl1;
            this.btnPrepearDBForSend.TabIndex = 10;
            this.btnPrepearDBForSend.Text = "Подготовка к отправке";
            this.btnPrepearDBForSend.Click += new global::System.EventHandler(this.btnPrepearDBForSend_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.DataBindings.Add(new global::System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnabledButton", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnRestore.Location = new global::System.Drawing.Point(181, 658);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new global::System.Drawing.Size(146, 22);
            this.btnRestore.StyleController = this.layoutControl1;
            this.btnRestore.TabIndex = 9;
            this.btnRestore.Text = "Восстановление";
            this.btnRestore.Click += new global::System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.DataBindings.Add(new global::System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnabledButton", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnBackup.Location = new global::System.Drawing.Point(31, 658);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new global::System.Drawing.Size(146, 22);
            this.btnBackup.StyleController = this.layoutControl1;
            this.btnBackup.TabIndex = 8;
            this.btnBackup.Text = "Резервирование";
            this.btnBackup.Click += new global::System.EventHandler(this.btnBackup_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsEditPath", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new global::System.Drawing.Point(518, 585);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Изменить путь";
            this.checkEdit1.Size = new global::System.Drawing.Size(118, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 7;
            // 
            // tePath
            // 
            this.tePath.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Path", true));
            this.tePath.DataBindings.Add(new global::System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEditPath", true));
            this.tePath.Location = new global::System.Drawing.Point(31, 583);
            this.tePath.Name = "tePath";
            this.tePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePath.Size = new global::System.Drawing.Size(483, 20);
            this.tePath.StyleController = this.layoutControl1;
            this.tePath.TabIndex = 6;
            this.tePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tePath_ButtonClick);
            // 
            // Progress
            // 
            this.Progress.Location = new global::System.Drawing.Point(19, 533);
            this.Progress.Name = "Progress";
            this.Progress.Size = new global::System.Drawing.Size(629, 18);
            this.Progress.StyleController = this.layoutControl1;
            this.Progress.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(667, 711);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new global::System.Drawing.Size(657, 701);
            this.tabbedControlGroup1.TabPages.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup8,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup7});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Корректировка данных";
            this.layoutControlGroup8.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem24,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem46,
            this.layoutControlItem33,
            this.layoutControlItem47,
            this.layoutControlItem39,
            this.layoutControlItem48,
            this.layoutControlItem34,
            this.liClearSMEV,
            this.layoutControlItem37,
            this.layoutControlItem49,
            this.layoutControlItem38,
            this.layoutControlItem50,
            this.layoutControlItem40,
            this.liDataAdjustment,
            this.layoutControlItem56,
            this.emptySpaceItem2,
            this.layoutControlItem55,
            this.liClosePaymentsByYear,
            this.esClosePaymentsByYear2,
            this.esClosePaymentsByYear1,
            this.spinEditClosePaymentsByYear,
            this.labelColsePaymentsByYear,
            this.layoutControlItem62,
            this.layoutControlItem51,
            this.layoutControlItem58,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem63});
            this.layoutControlGroup8.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new global::System.Drawing.Size(633, 655);
            this.layoutControlGroup8.Text = "Корректировка данных";
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.labelControl6;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new global::System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem45.Text = "layoutControlItem45";
            this.layoutControlItem45.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextToControlDistance = 0;
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnRefreshSpecialDocument;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem24.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem24.MinSize = new global::System.Drawing.Size(170, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem24.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnFixReregistrationMarks;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new global::System.Drawing.Point(0, 41);
            this.layoutControlItem30.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem30.MinSize = new global::System.Drawing.Size(205, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem30.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "layoutControlItem30";
            this.layoutControlItem30.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextToControlDistance = 0;
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem30.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btnFixCarNameGroups;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new global::System.Drawing.Point(0, 65);
            this.layoutControlItem31.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem31.MinSize = new global::System.Drawing.Size(204, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem31.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem31.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnRefreshCarActualDocuments;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new global::System.Drawing.Point(0, 132);
            this.layoutControlItem32.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem32.MinSize = new global::System.Drawing.Size(148, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem32.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "layoutControlItem32";
            this.layoutControlItem32.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.labelControl7;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new global::System.Drawing.Point(0, 156);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem46.Text = "layoutControlItem46";
            this.layoutControlItem46.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnFillCarEngineNames;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new global::System.Drawing.Point(0, 229);
            this.layoutControlItem33.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem33.MinSize = new global::System.Drawing.Size(126, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem33.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "layoutControlItem33";
            this.layoutControlItem33.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextToControlDistance = 0;
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.labelControl8;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new global::System.Drawing.Point(0, 253);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem47.Text = "layoutControlItem47";
            this.layoutControlItem47.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextToControlDistance = 0;
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btnFillCategory;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new global::System.Drawing.Point(0, 270);
            this.layoutControlItem39.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem39.MinSize = new global::System.Drawing.Size(193, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem39.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labelControl9;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new global::System.Drawing.Point(0, 294);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btnDeletePaidAction65;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new global::System.Drawing.Point(0, 311);
            this.layoutControlItem34.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem34.MinSize = new global::System.Drawing.Size(155, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem34.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "layoutControlItem34";
            this.layoutControlItem34.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItem34.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liClearSMEV
            // 
            this.liClearSMEV.Control = this.btnClearSMEV;
            this.liClearSMEV.CustomizationFormText = "liClearSMEV";
            this.liClearSMEV.Location = new global::System.Drawing.Point(0, 335);
            this.liClearSMEV.MaxSize = new global::System.Drawing.Size(0, 22);
            this.liClearSMEV.MinSize = new global::System.Drawing.Size(138, 22);
            this.liClearSMEV.Name = "liClearSMEV";
            this.liClearSMEV.Size = new global::System.Drawing.Size(633, 22);
            this.liClearSMEV.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liClearSMEV.Text = "liClearSMEV";
            this.liClearSMEV.TextSize = new global::System.Drawing.Size(0, 0);
            this.liClearSMEV.TextToControlDistance = 0;
            this.liClearSMEV.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.btnChangeSpecialDocumentState;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new global::System.Drawing.Point(0, 357);
            this.layoutControlItem37.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem37.MinSize = new global::System.Drawing.Size(211, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem37.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem37";
            this.layoutControlItem37.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextToControlDistance = 0;
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.labelControl10;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new global::System.Drawing.Point(0, 381);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new global::System.Drawing.Size(633, 43);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.btnRepairPersonInUniversal;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new global::System.Drawing.Point(0, 424);
            this.layoutControlItem38.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem38.MinSize = new global::System.Drawing.Size(217, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem38.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.labelControl11;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new global::System.Drawing.Point(0, 448);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new global::System.Drawing.Size(633, 43);
            this.layoutControlItem50.Text = "layoutControlItem50";
            this.layoutControlItem50.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btnFillPersonNameForCynodor;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new global::System.Drawing.Point(0, 491);
            this.layoutControlItem40.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem40.MinSize = new global::System.Drawing.Size(219, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem40.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // liDataAdjustment
            // 
            this.liDataAdjustment.Control = this.pbcDataAdjustment;
            this.liDataAdjustment.CustomizationFormText = "liDataAdjustment";
            this.liDataAdjustment.Location = new global::System.Drawing.Point(0, 639);
            this.liDataAdjustment.Name = "liDataAdjustment";
            this.liDataAdjustment.Size = new global::System.Drawing.Size(633, 16);
            this.liDataAdjustment.Text = "liDataAdjustment";
            this.liDataAdjustment.TextSize = new global::System.Drawing.Size(0, 0);
            this.liDataAdjustment.TextToControlDistance = 0;
            this.liDataAdjustment.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.labelControl14;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new global::System.Drawing.Point(0, 622);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 612);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(633, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnRemovePersonNameDoubleSpaces;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new global::System.Drawing.Point(0, 532);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new global::System.Drawing.Size(633, 26);
            this.layoutControlItem55.Text = "layoutControlItem55";
            this.layoutControlItem55.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextToControlDistance = 0;
            this.layoutControlItem55.TextVisible = false;
            // 
            // liClosePaymentsByYear
            // 
            this.liClosePaymentsByYear.Control = this.btnClosePaymentsByYear;
            this.liClosePaymentsByYear.CustomizationFormText = "layoutControlItem57";
            this.liClosePaymentsByYear.Location = new global::System.Drawing.Point(0, 558);
            this.liClosePaymentsByYear.Name = "liClosePaymentsByYear";
            this.liClosePaymentsByYear.Size = new global::System.Drawing.Size(214, 26);
            this.liClosePaymentsByYear.Text = "liClosePaymentsByYear";
            this.liClosePaymentsByYear.TextSize = new global::System.Drawing.Size(0, 0);
            this.liClosePaymentsByYear.TextToControlDistance = 0;
            this.liClosePaymentsByYear.TextVisible = false;
            // 
            // esClosePaymentsByYear2
            // 
            this.esClosePaymentsByYear2.AllowHotTrack = false;
            this.esClosePaymentsByYear2.CustomizationFormText = "esClosePaymentsByYear2";
            this.esClosePaymentsByYear2.Location = new global::System.Drawing.Point(333, 558);
            this.esClosePaymentsByYear2.MinSize = new global::System.Drawing.Size(104, 24);
            this.esClosePaymentsByYear2.Name = "esClosePaymentsByYear2";
            this.esClosePaymentsByYear2.Size = new global::System.Drawing.Size(300, 26);
            this.esClosePaymentsByYear2.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.esClosePaymentsByYear2.Text = "esClosePaymentsByYear2";
            this.esClosePaymentsByYear2.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.esClosePaymentsByYear2.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // esClosePaymentsByYear1
            // 
            this.esClosePaymentsByYear1.AllowHotTrack = false;
            this.esClosePaymentsByYear1.CustomizationFormText = "esClosePaymentsByYear1";
            this.esClosePaymentsByYear1.Location = new global::System.Drawing.Point(214, 558);
            this.esClosePaymentsByYear1.Name = "esClosePaymentsByYear1";
            this.esClosePaymentsByYear1.Size = new global::System.Drawing.Size(10, 26);
            this.esClosePaymentsByYear1.Text = "esClosePaymentsByYear1";
            this.esClosePaymentsByYear1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // spinEditClosePaymentsByYear
            // 
            this.spinEditClosePaymentsByYear.Control = this.spinEdit2;
            this.spinEditClosePaymentsByYear.CustomizationFormText = "за";
            this.spinEditClosePaymentsByYear.Location = new global::System.Drawing.Point(224, 558);
            this.spinEditClosePaymentsByYear.MinSize = new global::System.Drawing.Size(50, 24);
            this.spinEditClosePaymentsByYear.Name = "spinEditClosePaymentsByYear";
            this.spinEditClosePaymentsByYear.Size = new global::System.Drawing.Size(84, 26);
            this.spinEditClosePaymentsByYear.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.spinEditClosePaymentsByYear.Text = "за";
            this.spinEditClosePaymentsByYear.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.spinEditClosePaymentsByYear.TextSize = new global::System.Drawing.Size(10, 20);
            this.spinEditClosePaymentsByYear.TextToControlDistance = 5;
            // 
            // labelColsePaymentsByYear
            // 
            this.labelColsePaymentsByYear.Control = this.labelControl15;
            this.labelColsePaymentsByYear.CustomizationFormText = "labelColsePaymentsByYear";
            this.labelColsePaymentsByYear.Location = new global::System.Drawing.Point(308, 558);
            this.labelColsePaymentsByYear.Name = "labelColsePaymentsByYear";
            this.labelColsePaymentsByYear.Size = new global::System.Drawing.Size(25, 26);
            this.labelColsePaymentsByYear.Text = "labelColsePaymentsByYear";
            this.labelColsePaymentsByYear.TextLocation = global::DevExpress.Utils.Locations.Left;
            this.labelColsePaymentsByYear.TextSize = new global::System.Drawing.Size(0, 0);
            this.labelColsePaymentsByYear.TextToControlDistance = 0;
            this.labelColsePaymentsByYear.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.labelControl16;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new global::System.Drawing.Point(0, 584);
            this.layoutControlItem62.MaxSize = new global::System.Drawing.Size(0, 30);
            this.layoutControlItem62.MinSize = new global::System.Drawing.Size(14, 28);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new global::System.Drawing.Size(633, 28);
            this.layoutControlItem62.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "layoutControlItem62";
            this.layoutControlItem62.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextToControlDistance = 0;
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.labelControl12;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new global::System.Drawing.Point(0, 515);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem51.Text = "layoutControlItem51";
            this.layoutControlItem51.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextToControlDistance = 0;
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnRefreshPerson;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new global::System.Drawing.Point(0, 173);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new global::System.Drawing.Size(633, 26);
            this.layoutControlItem58.Text = "layoutControlItem58";
            this.layoutControlItem58.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.labelControl17;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new global::System.Drawing.Point(0, 199);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new global::System.Drawing.Size(633, 30);
            this.layoutControlItem60.Text = "layoutControlItem60";
            this.layoutControlItem60.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.btnRefreshOperations;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new global::System.Drawing.Point(0, 89);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new global::System.Drawing.Size(633, 26);
            this.layoutControlItem61.Text = "layoutControlItem61";
            this.layoutControlItem61.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.labelControl18;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new global::System.Drawing.Point(0, 115);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new global::System.Drawing.Size(633, 17);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "База данных";
            this.layoutControlGroup6.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem4,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem5,
            this.layoutControlItem25,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem52,
            this.emptySpaceItem6,
            this.layoutControlItem22,
            this.layoutControlItem21,
            this.emptySpaceItem7,
            this.layoutControlItem65});
            this.layoutControlGroup6.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new global::System.Drawing.Size(633, 655);
            this.layoutControlGroup6.Text = "База данных";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnIndex;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new global::System.Drawing.Point(0, 30);
            this.layoutControlItem13.MinSize = new global::System.Drawing.Size(76, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new global::System.Drawing.Size(338, 24);
            this.layoutControlItem13.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnShrink;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new global::System.Drawing.Point(0, 84);
            this.layoutControlItem14.MinSize = new global::System.Drawing.Size(54, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new global::System.Drawing.Size(338, 24);
            this.layoutControlItem14.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnGenerator;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new global::System.Drawing.Point(0, 151);
            this.layoutControlItem15.MinSize = new global::System.Drawing.Size(131, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new global::System.Drawing.Size(338, 24);
            this.layoutControlItem15.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new global::System.Drawing.Point(383, 154);
            this.emptySpaceItem4.MaxSize = new global::System.Drawing.Size(50, 0);
            this.emptySpaceItem4.MinSize = new global::System.Drawing.Size(50, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new global::System.Drawing.Size(250, 113);
            this.emptySpaceItem4.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem4.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit1;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new global::System.Drawing.Point(383, 0);
            this.layoutControlItem16.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem16.MinSize = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem16.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Сервер";
            this.layoutControlItem16.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit2;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new global::System.Drawing.Point(383, 22);
            this.layoutControlItem17.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem17.MinSize = new global::System.Drawing.Size(217, 22);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem17.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "База";
            this.layoutControlItem17.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEdit3;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new global::System.Drawing.Point(383, 44);
            this.layoutControlItem18.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem18.MinSize = new global::System.Drawing.Size(217, 22);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem18.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Инспекция";
            this.layoutControlItem18.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit4;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new global::System.Drawing.Point(383, 66);
            this.layoutControlItem19.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem19.MinSize = new global::System.Drawing.Size(139, 22);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem19.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Инспектор";
            this.layoutControlItem19.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit5;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new global::System.Drawing.Point(383, 88);
            this.layoutControlItem20.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem20.MinSize = new global::System.Drawing.Size(139, 22);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem20.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Версия";
            this.layoutControlItem20.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new global::System.Drawing.Point(338, 0);
            this.emptySpaceItem5.MaxSize = new global::System.Drawing.Size(0, 75);
            this.emptySpaceItem5.MinSize = new global::System.Drawing.Size(45, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new global::System.Drawing.Size(45, 315);
            this.emptySpaceItem5.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem5.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnRefreshStatistics;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new global::System.Drawing.Point(0, 201);
            this.layoutControlItem25.MinSize = new global::System.Drawing.Size(110, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new global::System.Drawing.Size(338, 24);
            this.layoutControlItem25.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.btnClearFull;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new global::System.Drawing.Point(383, 291);
            this.layoutControlItem35.MaxSize = new global::System.Drawing.Size(0, 28);
            this.layoutControlItem35.MinSize = new global::System.Drawing.Size(217, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new global::System.Drawing.Size(250, 24);
            this.layoutControlItem35.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "layoutControlItem35";
            this.layoutControlItem35.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextToControlDistance = 0;
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.btnClearOptimal;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new global::System.Drawing.Point(383, 267);
            this.layoutControlItem36.MaxSize = new global::System.Drawing.Size(0, 24);
            this.layoutControlItem36.MinSize = new global::System.Drawing.Size(216, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new global::System.Drawing.Size(250, 24);
            this.layoutControlItem36.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem41.AppearanceItemCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItem41.Control = this.labelControl2;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new global::System.Drawing.Point(0, 54);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new global::System.Drawing.Size(338, 30);
            this.layoutControlItem41.Text = "layoutControlItem41";
            this.layoutControlItem41.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextToControlDistance = 0;
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.labelControl3;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new global::System.Drawing.Point(0, 108);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new global::System.Drawing.Size(338, 43);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.labelControl4;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new global::System.Drawing.Point(0, 225);
            this.layoutControlItem43.MinSize = new global::System.Drawing.Size(111, 17);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new global::System.Drawing.Size(338, 17);
            this.layoutControlItem43.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "layoutControlItem43";
            this.layoutControlItem43.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.labelControl5;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new global::System.Drawing.Point(0, 242);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new global::System.Drawing.Size(338, 30);
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.teRegionCode;
            this.layoutControlItem53.CustomizationFormText = "Код региона";
            this.layoutControlItem53.Location = new global::System.Drawing.Point(383, 110);
            this.layoutControlItem53.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem53.MinSize = new global::System.Drawing.Size(139, 22);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem53.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "Код региона";
            this.layoutControlItem53.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.teInspectorateCode;
            this.layoutControlItem54.CustomizationFormText = "Код инспекции";
            this.layoutControlItem54.Location = new global::System.Drawing.Point(383, 132);
            this.layoutControlItem54.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem54.MinSize = new global::System.Drawing.Size(139, 22);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new global::System.Drawing.Size(250, 22);
            this.layoutControlItem54.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Код инспекции";
            this.layoutControlItem54.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new global::System.Drawing.Size(80, 13);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.labelControl13;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new global::System.Drawing.Size(338, 30);
            this.layoutControlItem52.Text = "layoutControlItem52";
            this.layoutControlItem52.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new global::System.Drawing.Point(0, 315);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new global::System.Drawing.Size(633, 340);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl1;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new global::System.Drawing.Point(0, 282);
            this.layoutControlItem22.MinSize = new global::System.Drawing.Size(63, 17);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new global::System.Drawing.Size(338, 17);
            this.layoutControlItem22.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.marqueeProgressBarControl1;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new global::System.Drawing.Point(0, 299);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new global::System.Drawing.Size(338, 16);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new global::System.Drawing.Point(0, 272);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new global::System.Drawing.Size(338, 10);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.btnRefreshFunctionAndView;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new global::System.Drawing.Point(0, 175);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new global::System.Drawing.Size(338, 26);
            this.layoutControlItem65.Text = "layoutControlItem65";
            this.layoutControlItem65.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Резервирование";
            this.layoutControlGroup2.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new global::System.Drawing.Size(633, 655);
            this.layoutControlGroup2.Text = "Резервирование";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Progress;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new global::System.Drawing.Point(0, 492);
            this.layoutControlItem2.MaxSize = new global::System.Drawing.Size(0, 22);
            this.layoutControlItem2.MinSize = new global::System.Drawing.Size(54, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new global::System.Drawing.Size(633, 22);
            this.layoutControlItem2.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem57,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new global::System.Drawing.Point(0, 514);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new global::System.Drawing.Size(633, 91);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tePath;
            this.layoutControlItem3.CustomizationFormText = "Путь к папке с резервными копиями";
            this.layoutControlItem3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new global::System.Drawing.Size(487, 41);
            this.layoutControlItem3.Text = "Путь к папке с резервными копиями";
            this.layoutControlItem3.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new global::System.Drawing.Size(227, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit1;
            this.layoutControlItem4.CustomizationFormText = " ";
            this.layoutControlItem4.Location = new global::System.Drawing.Point(487, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new global::System.Drawing.Size(122, 41);
            this.layoutControlItem4.Text = " ";
            this.layoutControlItem4.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new global::System.Drawing.Size(3, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnCheckBackupRights;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new global::System.Drawing.Point(0, 41);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new global::System.Drawing.Size(218, 26);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnOpenFolder;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new global::System.Drawing.Point(437, 41);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new global::System.Drawing.Size(172, 26);
            this.layoutControlItem57.Text = "layoutControlItem57";
            this.layoutControlItem57.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextToControlDistance = 0;
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new global::System.Drawing.Point(218, 41);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new global::System.Drawing.Size(219, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new global::System.Drawing.Point(0, 605);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new global::System.Drawing.Size(633, 50);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnBackup;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem5.MinSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem5.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnRestore;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new global::System.Drawing.Point(150, 0);
            this.layoutControlItem6.MaxSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem6.MinSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem6.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnPrepearDBForSend;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new global::System.Drawing.Point(459, 0);
            this.layoutControlItem7.MaxSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem7.MinSize = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new global::System.Drawing.Size(150, 26);
            this.layoutControlItem7.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(300, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(159, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcData;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new global::System.Drawing.Size(633, 492);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "График резервирования";
            this.layoutControlGroup3.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem23,
            this.emptySpaceItem11,
            this.layoutControlItem8,
            this.layoutControlItem59});
            this.layoutControlGroup3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new global::System.Drawing.Size(633, 655);
            this.layoutControlGroup3.Text = "График резервирования";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.currentDateEdit1;
            this.layoutControlItem9.CustomizationFormText = "Дата следующего резервирования";
            this.layoutControlItem9.Location = new global::System.Drawing.Point(0, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new global::System.Drawing.Size(633, 24);
            this.layoutControlItem9.Text = "Дата следующего резервирования";
            this.layoutControlItem9.TextSize = new global::System.Drawing.Size(227, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinEdit1;
            this.layoutControlItem10.CustomizationFormText = "Период резервирования (дней)";
            this.layoutControlItem10.Location = new global::System.Drawing.Point(0, 47);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new global::System.Drawing.Size(407, 26);
            this.layoutControlItem10.Text = "Период резервирования (дней)";
            this.layoutControlItem10.TextSize = new global::System.Drawing.Size(227, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnSetAutoBackup;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new global::System.Drawing.Point(407, 47);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new global::System.Drawing.Size(226, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit3;
            this.layoutControlItem23.CustomizationFormText = "Переиндексация после авторезервирования";
            this.layoutControlItem23.Location = new global::System.Drawing.Point(0, 73);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new global::System.Drawing.Size(633, 23);
            this.layoutControlItem23.Text = "Переиндексация после авторезервирования";
            this.layoutControlItem23.TextSize = new global::System.Drawing.Size(227, 13);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new global::System.Drawing.Point(0, 139);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new global::System.Drawing.Size(633, 516);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEdit2;
            this.layoutControlItem8.CustomizationFormText = "Резервирование по графику";
            this.layoutControlItem8.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new global::System.Drawing.Size(633, 23);
            this.layoutControlItem8.Text = "Резервирование по графику";
            this.layoutControlItem8.TextSize = new global::System.Drawing.Size(227, 13);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.labelBackup;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new global::System.Drawing.Point(0, 96);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new global::System.Drawing.Size(633, 43);
            this.layoutControlItem59.Text = "layoutControlItem59";
            this.layoutControlItem59.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextToControlDistance = 0;
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Логирование";
            this.layoutControlGroup7.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.emptySpaceItem8,
            this.layoutControlItem29});
            this.layoutControlGroup7.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new global::System.Drawing.Size(633, 655);
            this.layoutControlGroup7.Text = "Логирование";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cbLogOn;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new global::System.Drawing.Size(633, 23);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnClearLogs;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new global::System.Drawing.Point(558, 46);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new global::System.Drawing.Size(75, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.LogsDate;
            this.layoutControlItem27.CustomizationFormText = "Очистить логи до";
            this.layoutControlItem27.Location = new global::System.Drawing.Point(0, 46);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new global::System.Drawing.Size(558, 26);
            this.layoutControlItem27.Text = "Очистить логи до";
            this.layoutControlItem27.TextAlignMode = global::DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new global::System.Drawing.Size(91, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new global::System.Drawing.Point(0, 72);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new global::System.Drawing.Size(633, 583);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEdit5;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new global::System.Drawing.Point(0, 23);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new global::System.Drawing.Size(633, 23);
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem9.Location = new global::System.Drawing.Point(389, 17);
            this.emptySpaceItem9.MinSize = new global::System.Drawing.Size(50, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem5";
            this.emptySpaceItem9.Size = new global::System.Drawing.Size(50, 768);
            this.emptySpaceItem9.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.Text = "emptySpaceItem5";
            this.emptySpaceItem9.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // BackupOptionEditWinForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(684, 561);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BackupOptionEditWinForm";
            this.Text = "База данных";
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbcDataAdjustment.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.teInspectorateCode.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.teRegionCode.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLogOn.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.backupItemBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tePath.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liClearSMEV)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liDataAdjustment)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.liClosePaymentsByYear)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.esClosePaymentsByYear2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.esClosePaymentsByYear1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinEditClosePaymentsByYear)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.labelColsePaymentsByYear)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
