using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.UI.Common.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.Core;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels.Interfaces;
using IS.DaldeNia.UI.Common.ViewModels.BaseViewModel;
using IS.DaldeNia.UI.NSI.Interface;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms.GridSource;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.Platform.Core.Data.Caches;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Win32;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class QuadcopterCarDataWinForm
    {
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip toSuperToolTip1 = new DevExpress.Utils.SuperToolTip();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuadcopterCarDataWinForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.teGRZcarR = new DevExpress.XtraEditors.TextEdit();
            this.quadcopterCarBindingSource = new System.Windows.Forms.BindingSource();
            this.teGRZcarS = new DevExpress.XtraEditors.TextEdit();
            this.teGRZcarNum = new DevExpress.XtraEditors.TextEdit();
            this.imageControl = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.quadcopterCarDataViewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.memoEditOwnerDoc = new DevExpress.XtraEditors.MemoEdit();
            this.carViewBindingSource = new System.Windows.Forms.BindingSource();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.dataTextEditConstraintType = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.ButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.currentReverseStealingDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.stealingBindingSource = new System.Windows.Forms.BindingSource();
            this.currentStealingDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.ConstraintRemovalDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.ConstraintDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.textEditColor = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultTO = new DevExpress.XtraEditors.TextEdit();
            this.currentDateTO = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentNextDateTO = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dataTextEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateEditDiscardSVRDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentDeregDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentRegDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dataTextEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit18 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEditDiscardSvrIssue = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscardSVRNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscardSVRSeria = new DevExpress.XtraEditors.TextEdit();
            this.currentDateEditDiscardPSMDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.textEditDiscardPSMNum = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscardPSMIssue = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscardPSMSer = new DevExpress.XtraEditors.TextEdit();
            this.carNumberEdit1 = new CarNumberEdit();
            this.carNumberEdit4 = new CarNumberEdit();
            this.carNumberEdit5 = new CarNumberEdit();
            this.carNumberEdit2 = new CarNumberEdit();
            this.carNumberEdit6 = new CarNumberEdit();
            this.btnShowPerson = new DevExpress.XtraEditors.SimpleButton();
            this.textEditVIN = new DevExpress.XtraEditors.TextEdit();
            this.textEditPersonINN = new DevExpress.XtraEditors.TextEdit();
            this.addressSelectionControl1 = new IS.DaldeNia.UI.Common.WinControls.AddressSelectionControl();
            this.textEditJurNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEditConstraintRemovalReason = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEditConstraintReason = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEditPersonName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTS = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItemPersonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemVIN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсItemJurNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсItemPersonAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсtemPersonINN = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRegDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDeregDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDiscardDoc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDiscardPSMSer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiscardPSMNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiscardPSMDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelDiscardPSM = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciDiscardSVRSeria = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiscardSVRNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelDiscardSVR = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lclDiscardPSMIssue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lclDiscardSvrIssue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiscardSVRDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOwnerDoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciWorkNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMotor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciKPP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMost2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTO = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNextDateTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDateTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResultTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgDoc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPSM = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSVR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGRZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgConstraint = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciConstraintDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciConstraintRemovalDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсIConstraintRemovalReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсIConstraintReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciConstraintType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgStealing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciStealingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciReverseStealing = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgPhoto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControlImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgGRZcar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGRZcarN = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGRZcarS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGRZcarR = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liNotFind = new System.Windows.Forms.LinkLabel();
            this.liAll = new System.Windows.Forms.LinkLabel();
            this.liFind = new System.Windows.Forms.LinkLabel();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colIsFind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.statusImages = new DevExpress.Utils.ImageCollection();
            this.colCarOperation_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumberGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriaGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionNumberGRZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullGRZText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmptygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.liArchive = new System.Windows.Forms.LinkLabel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterCarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterCarDataViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOwnerDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEditConstraintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentReverseStealingDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentReverseStealingDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stealingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentStealingDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentStealingDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintRemovalDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintRemovalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateTO.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentNextDateTO.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentNextDateTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardSVRDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardSVRDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDeregDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDeregDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRegDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRegDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSvrIssue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSVRNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSVRSeria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardPSMDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardPSMDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMIssue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSelectionControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJurNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConstraintRemovalReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConstraintReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemVIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсItemJurNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсItemPersonAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсtemPersonINN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeregDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDiscardDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDiscardPSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRSeria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDiscardSVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclDiscardPSMIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclDiscardSvrIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOwnerDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWorkNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMost2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNextDateTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResultTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintRemovalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсIConstraintRemovalReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсIConstraintReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgStealing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStealingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReverseStealing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGRZcar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ButtonFind);
            this.layoutControl1.Controls.Add(this.teGRZcarR);
            this.layoutControl1.Controls.Add(this.teGRZcarS);
            this.layoutControl1.Controls.Add(this.teGRZcarNum);
            this.layoutControl1.Controls.Add(this.imageControl);
            this.layoutControl1.Controls.Add(this.memoEditOwnerDoc);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Controls.Add(this.dataTextEditConstraintType);
            this.layoutControl1.Controls.Add(this.ButtonDelete);
            this.layoutControl1.Controls.Add(this.currentReverseStealingDateEdit);
            this.layoutControl1.Controls.Add(this.currentStealingDateEdit);
            this.layoutControl1.Controls.Add(this.ConstraintRemovalDateEdit);
            this.layoutControl1.Controls.Add(this.ConstraintDateEdit);
            this.layoutControl1.Controls.Add(this.textEditColor);
            this.layoutControl1.Controls.Add(this.textEditResultTO);
            this.layoutControl1.Controls.Add(this.currentDateTO);
            this.layoutControl1.Controls.Add(this.currentNextDateTO);
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.dataTextEdit3);
            this.layoutControl1.Controls.Add(this.currentDateEditDiscardSVRDate);
            this.layoutControl1.Controls.Add(this.currentDeregDate);
            this.layoutControl1.Controls.Add(this.currentRegDate);
            this.layoutControl1.Controls.Add(this.dataTextEdit2);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.textEdit18);
            this.layoutControl1.Controls.Add(this.textEditDiscardSvrIssue);
            this.layoutControl1.Controls.Add(this.textEditDiscardSVRNumber);
            this.layoutControl1.Controls.Add(this.textEditDiscardSVRSeria);
            this.layoutControl1.Controls.Add(this.currentDateEditDiscardPSMDate);
            this.layoutControl1.Controls.Add(this.textEditDiscardPSMNum);
            this.layoutControl1.Controls.Add(this.textEditDiscardPSMIssue);
            this.layoutControl1.Controls.Add(this.textEditDiscardPSMSer);
            this.layoutControl1.Controls.Add(this.carNumberEdit1);
            this.layoutControl1.Controls.Add(this.carNumberEdit4);
            this.layoutControl1.Controls.Add(this.carNumberEdit5);
            this.layoutControl1.Controls.Add(this.carNumberEdit2);
            this.layoutControl1.Controls.Add(this.carNumberEdit6);
            this.layoutControl1.Controls.Add(this.btnShowPerson);
            this.layoutControl1.Controls.Add(this.textEditVIN);
            this.layoutControl1.Controls.Add(this.textEditPersonINN);
            this.layoutControl1.Controls.Add(this.addressSelectionControl1);
            this.layoutControl1.Controls.Add(this.textEditJurNumber);
            this.layoutControl1.Controls.Add(this.textEditConstraintRemovalReason);
            this.layoutControl1.Controls.Add(this.textEditConstraintReason);
            this.layoutControl1.Controls.Add(this.textEditPersonName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(180, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1136, 353, 250, 350);
            this.layoutControl1.Root = this.lgMain;
            this.layoutControl1.Size = new System.Drawing.Size(604, 761);
            this.layoutControl1.TabIndex = 20;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ButtonFind
            // 
            this.ButtonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFind.Location = new System.Drawing.Point(286, 727);
            this.ButtonFind.Name = "ButtonFind";
            this.ButtonFind.Size = new System.Drawing.Size(160, 22);
            this.ButtonFind.StyleController = this.layoutControl1;
            this.ButtonFind.TabIndex = 23;
            this.ButtonFind.Text = "Повторный поиск ТС";
            this.ButtonFind.Click += new System.EventHandler(this.ButtonFind_Click);
            // 
            // teGRZcarR
            // 
            this.teGRZcarR.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.quadcopterCarBindingSource, "RegionNumberGRZ", true));
            this.teGRZcarR.Location = new System.Drawing.Point(500, 655);
            this.teGRZcarR.Name = "teGRZcarR";
            this.teGRZcarR.Size = new System.Drawing.Size(96, 20);
            this.teGRZcarR.StyleController = this.layoutControl1;
            this.teGRZcarR.TabIndex = 45;
            this.teGRZcarR.EditValueChanged += new System.EventHandler(this.teGRZcar_EditValueChanged);
            // 
            // quadcopterCarBindingSource
            // 
            this.quadcopterCarBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.DTO.NSI.QuadcopterCarDTO);
            // 
            // teGRZcarS
            // 
            this.teGRZcarS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.quadcopterCarBindingSource, "SeriaGRZ", true));
            this.teGRZcarS.Location = new System.Drawing.Point(401, 655);
            this.teGRZcarS.Name = "teGRZcarS";
            this.teGRZcarS.Size = new System.Drawing.Size(95, 20);
            this.teGRZcarS.StyleController = this.layoutControl1;
            this.teGRZcarS.TabIndex = 44;
            this.teGRZcarS.EditValueChanged += new System.EventHandler(this.teGRZcar_EditValueChanged);
            // 
            // teGRZcarNum
            // 
            this.teGRZcarNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.quadcopterCarBindingSource, "NumberGRZ", true));
            this.teGRZcarNum.Location = new System.Drawing.Point(292, 655);
            this.teGRZcarNum.Name = "teGRZcarNum";
            this.teGRZcarNum.Size = new System.Drawing.Size(105, 20);
            this.teGRZcarNum.StyleController = this.layoutControl1;
            this.teGRZcarNum.TabIndex = 43;
            this.teGRZcarNum.EditValueChanged += new System.EventHandler(this.teGRZcar_EditValueChanged);
            // 
            // imageControl
            // 
            this.imageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imageControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.quadcopterCarDataViewModelBindingSource, "ImageControlModel", true));
            this.imageControl.Location = new System.Drawing.Point(8, 717);
            this.imageControl.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl.Name = "imageControl";
            this.imageControl.Size = new System.Drawing.Size(268, 26);
            this.imageControl.TabIndex = 38;
            this.imageControl.ViewModel = null;
            // 
            // quadcopterCarDataViewModelBindingSource
            // 
            this.quadcopterCarDataViewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.QuadcopterCarDataViewModel);
            // 
            // memoEditOwnerDoc
            // 
            this.memoEditOwnerDoc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "OwnershipDocument", true));
            this.memoEditOwnerDoc.Location = new System.Drawing.Point(288, 331);
            this.memoEditOwnerDoc.Name = "memoEditOwnerDoc";
            this.memoEditOwnerDoc.Properties.ReadOnly = true;
            this.memoEditOwnerDoc.Size = new System.Drawing.Size(302, 28);
            this.memoEditOwnerDoc.StyleController = this.layoutControl1;
            this.memoEditOwnerDoc.TabIndex = 29;
            // 
            // carViewBindingSource
            // 
            this.carViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CarView);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(8, 637);
            this.pictureEdit.MinimumSize = new System.Drawing.Size(0, 70);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ReadOnly = true;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(268, 76);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 26;
            // 
            // dataTextEditConstraintType
            // 
            this.dataTextEditConstraintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "ConstraintTypeName", true));
            this.dataTextEditConstraintType.Location = new System.Drawing.Point(109, 497);
            this.dataTextEditConstraintType.Name = "dataTextEditConstraintType";
            this.dataTextEditConstraintType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataTextEditConstraintType.Properties.ReadOnly = true;
            this.dataTextEditConstraintType.Size = new System.Drawing.Size(481, 20);
            this.dataTextEditConstraintType.StyleController = this.layoutControl1;
            this.dataTextEditConstraintType.TabIndex = 69;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDelete.Location = new System.Drawing.Point(450, 727);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(152, 22);
            this.ButtonDelete.StyleController = this.layoutControl1;
            this.ButtonDelete.TabIndex = 22;
            this.ButtonDelete.Text = "Удалить";
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // currentReverseStealingDateEdit
            // 
            this.currentReverseStealingDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stealingBindingSource, "DateReturn", true));
            this.currentReverseStealingDateEdit.EditValue = null;
            this.currentReverseStealingDateEdit.Location = new System.Drawing.Point(296, 576);
            this.currentReverseStealingDateEdit.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentReverseStealingDateEdit.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentReverseStealingDateEdit.Name = "currentReverseStealingDateEdit";
            this.currentReverseStealingDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentReverseStealingDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentReverseStealingDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentReverseStealingDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentReverseStealingDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentReverseStealingDateEdit.Properties.ReadOnly = true;
            this.currentReverseStealingDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentReverseStealingDateEdit.Size = new System.Drawing.Size(80, 20);
            this.currentReverseStealingDateEdit.StyleController = this.layoutControl1;
            this.currentReverseStealingDateEdit.TabIndex = 35;
            // 
            // stealingBindingSource
            // 
            this.stealingBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Stealing);
            // 
            // currentStealingDateEdit
            // 
            this.currentStealingDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stealingBindingSource, "DateStealing", true));
            this.currentStealingDateEdit.EditValue = null;
            this.currentStealingDateEdit.Location = new System.Drawing.Point(99, 576);
            this.currentStealingDateEdit.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentStealingDateEdit.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentStealingDateEdit.Name = "currentStealingDateEdit";
            this.currentStealingDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentStealingDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentStealingDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentStealingDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentStealingDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentStealingDateEdit.Properties.ReadOnly = true;
            this.currentStealingDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentStealingDateEdit.Size = new System.Drawing.Size(80, 20);
            this.currentStealingDateEdit.StyleController = this.layoutControl1;
            this.currentStealingDateEdit.TabIndex = 34;
            // 
            // ConstraintRemovalDateEdit
            // 
            this.ConstraintRemovalDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "ConstraintRemovalDate", true));
            this.ConstraintRemovalDateEdit.EditValue = null;
            this.ConstraintRemovalDateEdit.Location = new System.Drawing.Point(126, 521);
            this.ConstraintRemovalDateEdit.MaximumSize = new System.Drawing.Size(80, 0);
            this.ConstraintRemovalDateEdit.MinimumSize = new System.Drawing.Size(80, 0);
            this.ConstraintRemovalDateEdit.Name = "ConstraintRemovalDateEdit";
            this.ConstraintRemovalDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ConstraintRemovalDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ConstraintRemovalDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ConstraintRemovalDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ConstraintRemovalDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ConstraintRemovalDateEdit.Properties.ReadOnly = true;
            this.ConstraintRemovalDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ConstraintRemovalDateEdit.Size = new System.Drawing.Size(80, 20);
            this.ConstraintRemovalDateEdit.StyleController = this.layoutControl1;
            this.ConstraintRemovalDateEdit.TabIndex = 66;
            // 
            // ConstraintDateEdit
            // 
            this.ConstraintDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "ConstraintDate", true));
            this.ConstraintDateEdit.EditValue = null;
            this.ConstraintDateEdit.Location = new System.Drawing.Point(126, 473);
            this.ConstraintDateEdit.MaximumSize = new System.Drawing.Size(80, 0);
            this.ConstraintDateEdit.MinimumSize = new System.Drawing.Size(80, 0);
            this.ConstraintDateEdit.Name = "ConstraintDateEdit";
            this.ConstraintDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ConstraintDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ConstraintDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ConstraintDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ConstraintDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ConstraintDateEdit.Properties.ReadOnly = true;
            this.ConstraintDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ConstraintDateEdit.Size = new System.Drawing.Size(80, 20);
            this.ConstraintDateEdit.StyleController = this.layoutControl1;
            this.ConstraintDateEdit.TabIndex = 67;
            // 
            // textEditColor
            // 
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "Color", true));
            this.textEditColor.Location = new System.Drawing.Point(426, 150);
            this.textEditColor.Name = "textEditColor";
            this.textEditColor.Properties.ReadOnly = true;
            this.textEditColor.Size = new System.Drawing.Size(170, 20);
            this.textEditColor.StyleController = this.layoutControl1;
            this.textEditColor.TabIndex = 43;
            // 
            // textEditResultTO
            // 
            this.textEditResultTO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "CheckupResult", true));
            this.textEditResultTO.Location = new System.Drawing.Point(126, 418);
            this.textEditResultTO.Name = "textEditResultTO";
            this.textEditResultTO.Properties.ReadOnly = true;
            this.textEditResultTO.Size = new System.Drawing.Size(464, 20);
            this.textEditResultTO.StyleController = this.layoutControl1;
            this.textEditResultTO.TabIndex = 43;
            // 
            // currentDateTO
            // 
            this.currentDateTO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "CheckupDate", true));
            this.currentDateTO.EditValue = null;
            this.currentDateTO.Location = new System.Drawing.Point(126, 394);
            this.currentDateTO.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDateTO.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDateTO.Name = "currentDateTO";
            this.currentDateTO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateTO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateTO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateTO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateTO.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateTO.Properties.ReadOnly = true;
            this.currentDateTO.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateTO.Size = new System.Drawing.Size(80, 20);
            this.currentDateTO.StyleController = this.layoutControl1;
            this.currentDateTO.TabIndex = 33;
            // 
            // currentNextDateTO
            // 
            this.currentNextDateTO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "NextCheckupDate", true));
            this.currentNextDateTO.EditValue = null;
            this.currentNextDateTO.Location = new System.Drawing.Point(326, 394);
            this.currentNextDateTO.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentNextDateTO.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentNextDateTO.Name = "currentNextDateTO";
            this.currentNextDateTO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentNextDateTO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentNextDateTO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentNextDateTO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentNextDateTO.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentNextDateTO.Properties.ReadOnly = true;
            this.currentNextDateTO.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentNextDateTO.Size = new System.Drawing.Size(80, 20);
            this.currentNextDateTO.StyleController = this.layoutControl1;
            this.currentNextDateTO.TabIndex = 33;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "Mark", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(45, 102);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Properties.ReadOnly = true;
            this.dataTextEdit4.Size = new System.Drawing.Size(189, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 21;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "CarName", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(316, 102);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Properties.ReadOnly = true;
            this.dataTextEdit3.Size = new System.Drawing.Size(280, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 21;
            // 
            // currentDateEditDiscardSVRDate
            // 
            this.currentDateEditDiscardSVRDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardSvrIssueDate", true));
            this.currentDateEditDiscardSVRDate.EditValue = null;
            this.currentDateEditDiscardSVRDate.Location = new System.Drawing.Point(510, 283);
            this.currentDateEditDiscardSVRDate.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDateEditDiscardSVRDate.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDateEditDiscardSVRDate.Name = "currentDateEditDiscardSVRDate";
            this.currentDateEditDiscardSVRDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEditDiscardSVRDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEditDiscardSVRDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEditDiscardSVRDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEditDiscardSVRDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEditDiscardSVRDate.Properties.ReadOnly = true;
            this.currentDateEditDiscardSVRDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEditDiscardSVRDate.Size = new System.Drawing.Size(80, 20);
            this.currentDateEditDiscardSVRDate.StyleController = this.layoutControl1;
            this.currentDateEditDiscardSVRDate.TabIndex = 33;
            // 
            // currentDeregDate
            // 
            this.currentDeregDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DeregistrationDate", true));
            this.currentDeregDate.EditValue = null;
            this.currentDeregDate.Location = new System.Drawing.Point(307, 150);
            this.currentDeregDate.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDeregDate.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDeregDate.Name = "currentDeregDate";
            this.currentDeregDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDeregDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDeregDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDeregDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDeregDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDeregDate.Properties.ReadOnly = true;
            this.currentDeregDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDeregDate.Size = new System.Drawing.Size(80, 20);
            this.currentDeregDate.StyleController = this.layoutControl1;
            this.currentDeregDate.TabIndex = 33;
            // 
            // currentRegDate
            // 
            this.currentRegDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "RegistrationDate", true));
            this.currentRegDate.EditValue = null;
            this.currentRegDate.Location = new System.Drawing.Point(113, 150);
            this.currentRegDate.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentRegDate.MinimumSize = new System.Drawing.Size(80, 20);
            this.currentRegDate.Name = "currentRegDate";
            this.currentRegDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentRegDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentRegDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentRegDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentRegDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentRegDate.Properties.ReadOnly = true;
            this.currentRegDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentRegDate.Size = new System.Drawing.Size(80, 20);
            this.currentRegDate.StyleController = this.layoutControl1;
            this.currentRegDate.TabIndex = 33;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "IssuedSvr", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(14, 339);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Properties.ReadOnly = true;
            this.dataTextEdit2.Size = new System.Drawing.Size(85, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 22;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "IssuedGrz", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(103, 339);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Properties.ReadOnly = true;
            this.dataTextEdit1.Size = new System.Drawing.Size(85, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 22;
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "IssuedPsm", true));
            this.textEdit18.Location = new System.Drawing.Point(192, 339);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.ReadOnly = true;
            this.textEdit18.Size = new System.Drawing.Size(80, 20);
            this.textEdit18.StyleController = this.layoutControl1;
            this.textEdit18.TabIndex = 21;
            // 
            // textEditDiscardSvrIssue
            // 
            this.textEditDiscardSvrIssue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardSvrIssued", true));
            this.textEditDiscardSvrIssue.Location = new System.Drawing.Point(348, 307);
            this.textEditDiscardSvrIssue.Name = "textEditDiscardSvrIssue";
            this.textEditDiscardSvrIssue.Properties.ReadOnly = true;
            this.textEditDiscardSvrIssue.Size = new System.Drawing.Size(242, 20);
            this.textEditDiscardSvrIssue.StyleController = this.layoutControl1;
            this.textEditDiscardSvrIssue.TabIndex = 42;
            // 
            // textEditDiscardSVRNumber
            // 
            this.textEditDiscardSVRNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardSvrNumber", true));
            this.textEditDiscardSVRNumber.Location = new System.Drawing.Point(385, 283);
            this.textEditDiscardSVRNumber.Name = "textEditDiscardSVRNumber";
            this.textEditDiscardSVRNumber.Properties.ReadOnly = true;
            this.textEditDiscardSVRNumber.Size = new System.Drawing.Size(121, 20);
            this.textEditDiscardSVRNumber.StyleController = this.layoutControl1;
            this.textEditDiscardSVRNumber.TabIndex = 42;
            // 
            // textEditDiscardSVRSeria
            // 
            this.textEditDiscardSVRSeria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardSvrSerie", true));
            this.textEditDiscardSVRSeria.Location = new System.Drawing.Point(326, 283);
            this.textEditDiscardSVRSeria.Name = "textEditDiscardSVRSeria";
            this.textEditDiscardSVRSeria.Properties.ReadOnly = true;
            this.textEditDiscardSVRSeria.Size = new System.Drawing.Size(55, 20);
            this.textEditDiscardSVRSeria.StyleController = this.layoutControl1;
            this.textEditDiscardSVRSeria.TabIndex = 43;
            // 
            // currentDateEditDiscardPSMDate
            // 
            this.currentDateEditDiscardPSMDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardPsmIssueDate", true));
            this.currentDateEditDiscardPSMDate.EditValue = null;
            this.currentDateEditDiscardPSMDate.Location = new System.Drawing.Point(510, 217);
            this.currentDateEditDiscardPSMDate.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDateEditDiscardPSMDate.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDateEditDiscardPSMDate.Name = "currentDateEditDiscardPSMDate";
            this.currentDateEditDiscardPSMDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEditDiscardPSMDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEditDiscardPSMDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEditDiscardPSMDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEditDiscardPSMDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEditDiscardPSMDate.Properties.ReadOnly = true;
            this.currentDateEditDiscardPSMDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEditDiscardPSMDate.Size = new System.Drawing.Size(80, 20);
            this.currentDateEditDiscardPSMDate.StyleController = this.layoutControl1;
            this.currentDateEditDiscardPSMDate.TabIndex = 32;
            // 
            // textEditDiscardPSMNum
            // 
            this.textEditDiscardPSMNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardPsmNumber", true));
            this.textEditDiscardPSMNum.Location = new System.Drawing.Point(384, 217);
            this.textEditDiscardPSMNum.Name = "textEditDiscardPSMNum";
            this.textEditDiscardPSMNum.Properties.ReadOnly = true;
            this.textEditDiscardPSMNum.Size = new System.Drawing.Size(122, 20);
            this.textEditDiscardPSMNum.StyleController = this.layoutControl1;
            this.textEditDiscardPSMNum.TabIndex = 41;
            // 
            // textEditDiscardPSMIssue
            // 
            this.textEditDiscardPSMIssue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardPsmIssued", true));
            this.textEditDiscardPSMIssue.Location = new System.Drawing.Point(348, 241);
            this.textEditDiscardPSMIssue.Name = "textEditDiscardPSMIssue";
            this.textEditDiscardPSMIssue.Properties.ReadOnly = true;
            this.textEditDiscardPSMIssue.Size = new System.Drawing.Size(242, 20);
            this.textEditDiscardPSMIssue.StyleController = this.layoutControl1;
            this.textEditDiscardPSMIssue.TabIndex = 41;
            // 
            // textEditDiscardPSMSer
            // 
            this.textEditDiscardPSMSer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "DiscardPsmSerie", true));
            this.textEditDiscardPSMSer.Location = new System.Drawing.Point(326, 217);
            this.textEditDiscardPSMSer.Name = "textEditDiscardPSMSer";
            this.textEditDiscardPSMSer.Properties.ReadOnly = true;
            this.textEditDiscardPSMSer.Size = new System.Drawing.Size(54, 20);
            this.textEditDiscardPSMSer.StyleController = this.layoutControl1;
            this.textEditDiscardPSMSer.TabIndex = 41;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "OtherAxleNumbers", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(88, 270);
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Не учитывать", null, null, true)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Properties.ReadOnly = true;
            this.carNumberEdit1.Size = new System.Drawing.Size(190, 20);
            this.carNumberEdit1.StyleController = this.layoutControl1;
            this.carNumberEdit1.TabIndex = 21;
            // 
            // carNumberEdit4
            // 
            this.carNumberEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "MainAxleNumber", true));
            this.carNumberEdit4.Location = new System.Drawing.Point(88, 246);
            this.carNumberEdit4.Name = "carNumberEdit4";
            this.carNumberEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Не учитывать", null, null, true)});
            this.carNumberEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit4.Properties.NullText = "Отсутствует";
            this.carNumberEdit4.Properties.ReadOnly = true;
            this.carNumberEdit4.Size = new System.Drawing.Size(190, 20);
            this.carNumberEdit4.StyleController = this.layoutControl1;
            this.carNumberEdit4.TabIndex = 21;
            // 
            // carNumberEdit5
            // 
            this.carNumberEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "TransmissionNumber", true));
            this.carNumberEdit5.Location = new System.Drawing.Point(88, 222);
            this.carNumberEdit5.Name = "carNumberEdit5";
            this.carNumberEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Не учитывать", null, null, true)});
            this.carNumberEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit5.Properties.NullText = "Отсутствует";
            this.carNumberEdit5.Properties.ReadOnly = true;
            this.carNumberEdit5.Size = new System.Drawing.Size(190, 20);
            this.carNumberEdit5.StyleController = this.layoutControl1;
            this.carNumberEdit5.TabIndex = 21;
            // 
            // carNumberEdit2
            // 
            this.carNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "EngineNumber", true));
            this.carNumberEdit2.Location = new System.Drawing.Point(88, 198);
            this.carNumberEdit2.Name = "carNumberEdit2";
            this.carNumberEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Не учитывать", null, null, true)});
            this.carNumberEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit2.Properties.NullText = "Отсутствует";
            this.carNumberEdit2.Properties.ReadOnly = true;
            this.carNumberEdit2.Size = new System.Drawing.Size(190, 20);
            this.carNumberEdit2.StyleController = this.layoutControl1;
            this.carNumberEdit2.TabIndex = 21;
            // 
            // carNumberEdit6
            // 
            this.carNumberEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "WorkNumber", true));
            this.carNumberEdit6.Location = new System.Drawing.Point(88, 174);
            this.carNumberEdit6.Name = "carNumberEdit6";
            this.carNumberEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "Не учитывать", null, toSuperToolTip1, true)});
            this.carNumberEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit6.Properties.NullText = "Отсутствует";
            this.carNumberEdit6.Properties.ReadOnly = true;
            this.carNumberEdit6.Size = new System.Drawing.Size(190, 20);
            this.carNumberEdit6.StyleController = this.layoutControl1;
            this.carNumberEdit6.TabIndex = 21;
            // 
            // btnShowPerson
            // 
            this.btnShowPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPerson.Location = new System.Drawing.Point(452, 52);
            this.btnShowPerson.Name = "btnShowPerson";
            this.btnShowPerson.Size = new System.Drawing.Size(144, 22);
            this.btnShowPerson.StyleController = this.layoutControl1;
            this.btnShowPerson.TabIndex = 21;
            this.btnShowPerson.Text = "Перейти к владельцу";
            this.btnShowPerson.Click += new System.EventHandler(this.btnShowPerson_Click);
            // 
            // textEditVIN
            // 
            this.textEditVIN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "VIN", true));
            this.textEditVIN.Location = new System.Drawing.Point(428, 126);
            this.textEditVIN.Name = "textEditVIN";
            this.textEditVIN.Properties.ReadOnly = true;
            this.textEditVIN.Size = new System.Drawing.Size(168, 20);
            this.textEditVIN.StyleController = this.layoutControl1;
            this.textEditVIN.TabIndex = 42;
            // 
            // textEditPersonINN
            // 
            this.textEditPersonINN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "IssueYear", true));
            this.textEditPersonINN.Location = new System.Drawing.Point(316, 126);
            this.textEditPersonINN.MaximumSize = new System.Drawing.Size(73, 0);
            this.textEditPersonINN.MinimumSize = new System.Drawing.Size(73, 0);
            this.textEditPersonINN.Name = "textEditPersonINN";
            this.textEditPersonINN.Properties.ReadOnly = true;
            this.textEditPersonINN.Size = new System.Drawing.Size(73, 20);
            this.textEditPersonINN.StyleController = this.layoutControl1;
            this.textEditPersonINN.TabIndex = 40;
            // 
            // addressSelectionControl1
            // 
            this.addressSelectionControl1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "PersonAddress", true));
            this.addressSelectionControl1.EditValue = "";
            this.addressSelectionControl1.Inspectorate = null;
            this.addressSelectionControl1.Location = new System.Drawing.Point(68, 78);
            this.addressSelectionControl1.Name = "addressSelectionControl1";
            this.addressSelectionControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.addressSelectionControl1.Properties.ReadOnly = true;
            this.addressSelectionControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressSelectionControl1.Size = new System.Drawing.Size(528, 20);
            this.addressSelectionControl1.StyleController = this.layoutControl1;
            this.addressSelectionControl1.TabIndex = 39;
            this.addressSelectionControl1.Value = ((System.Collections.Generic.List<long>)(resources.GetObject("addressSelectionControl1.Value")));
            // 
            // textEditJurNumber
            // 
            this.textEditJurNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "Number", true));
            this.textEditJurNumber.Location = new System.Drawing.Point(113, 126);
            this.textEditJurNumber.MinimumSize = new System.Drawing.Size(119, 0);
            this.textEditJurNumber.Name = "textEditJurNumber";
            this.textEditJurNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditJurNumber.Properties.ReadOnly = true;
            this.textEditJurNumber.Size = new System.Drawing.Size(121, 20);
            this.textEditJurNumber.StyleController = this.layoutControl1;
            this.textEditJurNumber.TabIndex = 22;
            // 
            // textEditConstraintRemovalReason
            // 
            this.textEditConstraintRemovalReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "ConstraintRemovalReason", true));
            this.textEditConstraintRemovalReason.Location = new System.Drawing.Point(365, 521);
            this.textEditConstraintRemovalReason.Name = "textEditConstraintRemovalReason";
            this.textEditConstraintRemovalReason.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditConstraintRemovalReason.Properties.ReadOnly = true;
            this.textEditConstraintRemovalReason.Size = new System.Drawing.Size(225, 20);
            this.textEditConstraintRemovalReason.StyleController = this.layoutControl1;
            this.textEditConstraintRemovalReason.TabIndex = 67;
            // 
            // textEditConstraintReason
            // 
            this.textEditConstraintReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "ConstraintReason", true));
            this.textEditConstraintReason.Location = new System.Drawing.Point(330, 473);
            this.textEditConstraintReason.Name = "textEditConstraintReason";
            this.textEditConstraintReason.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditConstraintReason.Properties.ReadOnly = true;
            this.textEditConstraintReason.Size = new System.Drawing.Size(260, 20);
            this.textEditConstraintReason.StyleController = this.layoutControl1;
            this.textEditConstraintReason.TabIndex = 68;
            // 
            // textEditPersonName
            // 
            this.textEditPersonName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.carViewBindingSource, "PersonName", true));
            this.textEditPersonName.Location = new System.Drawing.Point(68, 52);
            this.textEditPersonName.Name = "textEditPersonName";
            this.textEditPersonName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditPersonName.Properties.ReadOnly = true;
            this.textEditPersonName.Size = new System.Drawing.Size(380, 20);
            this.textEditPersonName.StyleController = this.layoutControl1;
            this.textEditPersonName.TabIndex = 21;
            // 
            // lgMain
            // 
            this.lgMain.CustomizationFormText = "lgMain";
            this.lgMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lgMain.ExpandButtonVisible = true;
            this.lgMain.GroupBordersVisible = false;
            this.lgMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTS,
            this.lcgPhoto,
            this.layoutControlItem10,
            this.emptySpaceItem5,
            this.lcgGRZcar,
            this.layoutControlItem11,
            this.emptySpaceItem6});
            this.lgMain.Location = new System.Drawing.Point(0, 0);
            this.lgMain.Name = "Root";
            this.lgMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 10);
            this.lgMain.Size = new System.Drawing.Size(604, 761);
            this.lgMain.Text = "Root";
            // 
            // lcTS
            // 
            this.lcTS.CustomizationFormText = "Владелец";
            this.lcTS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemPersonName,
            this.lcItemVIN,
            this.layoutControlItem5,
            this.lсItemJurNumber,
            this.lсItemPersonAddress,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.lсtemPersonINN,
            this.lciColor,
            this.lciRegDate,
            this.lciDeregDate,
            this.lcgDiscardDoc,
            this.lciWorkNumber,
            this.lciMotor,
            this.lciKPP,
            this.lciMost,
            this.lciMost2,
            this.lcgTO,
            this.lcgDoc,
            this.lcgConstraint,
            this.lcgStealing});
            this.lcTS.Location = new System.Drawing.Point(0, 0);
            this.lcTS.Name = "lcTS";
            this.lcTS.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcTS.Size = new System.Drawing.Size(604, 585);
            this.lcTS.Text = "Данные о ТС";
            // 
            // lcItemPersonName
            // 
            this.lcItemPersonName.Control = this.textEditPersonName;
            this.lcItemPersonName.CustomizationFormText = "Владелец";
            this.lcItemPersonName.Location = new System.Drawing.Point(0, 0);
            this.lcItemPersonName.Name = "lcItemPersonName";
            this.lcItemPersonName.Size = new System.Drawing.Size(444, 26);
            this.lcItemPersonName.Text = "Владелец";
            this.lcItemPersonName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcItemPersonName.TextSize = new System.Drawing.Size(55, 20);
            this.lcItemPersonName.TextToControlDistance = 5;
            // 
            // lcItemVIN
            // 
            this.lcItemVIN.Control = this.textEditVIN;
            this.lcItemVIN.CustomizationFormText = "VIN";
            this.lcItemVIN.Location = new System.Drawing.Point(385, 74);
            this.lcItemVIN.Name = "lcItemVIN";
            this.lcItemVIN.Size = new System.Drawing.Size(207, 24);
            this.lcItemVIN.Text = "VIN";
            this.lcItemVIN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcItemVIN.TextSize = new System.Drawing.Size(30, 20);
            this.lcItemVIN.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnShowPerson;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(444, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lсItemJurNumber
            // 
            this.lсItemJurNumber.Control = this.textEditJurNumber;
            this.lсItemJurNumber.CustomizationFormText = "Номер дела";
            this.lсItemJurNumber.Location = new System.Drawing.Point(0, 74);
            this.lсItemJurNumber.Name = "lсItemJurNumber";
            this.lсItemJurNumber.Size = new System.Drawing.Size(230, 24);
            this.lсItemJurNumber.Text = "Номер по журналу";
            this.lсItemJurNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсItemJurNumber.TextSize = new System.Drawing.Size(100, 20);
            this.lсItemJurNumber.TextToControlDistance = 5;
            // 
            // lсItemPersonAddress
            // 
            this.lсItemPersonAddress.Control = this.addressSelectionControl1;
            this.lсItemPersonAddress.CustomizationFormText = "Адрес";
            this.lсItemPersonAddress.Location = new System.Drawing.Point(0, 26);
            this.lсItemPersonAddress.Name = "lсItemPersonAddress";
            this.lсItemPersonAddress.Size = new System.Drawing.Size(592, 24);
            this.lсItemPersonAddress.Text = "Адрес";
            this.lсItemPersonAddress.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсItemPersonAddress.TextSize = new System.Drawing.Size(55, 20);
            this.lсItemPersonAddress.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dataTextEdit3;
            this.layoutControlItem6.CustomizationFormText = "Наименование";
            this.layoutControlItem6.Location = new System.Drawing.Point(230, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(362, 24);
            this.layoutControlItem6.Text = "Наименование";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dataTextEdit4;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem8.Text = "Марка";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // lсtemPersonINN
            // 
            this.lсtemPersonINN.Control = this.textEditPersonINN;
            this.lсtemPersonINN.CustomizationFormText = "ИНН";
            this.lсtemPersonINN.Location = new System.Drawing.Point(230, 74);
            this.lсtemPersonINN.Name = "lсtemPersonINN";
            this.lсtemPersonINN.Size = new System.Drawing.Size(155, 24);
            this.lсtemPersonINN.Text = "Год выпуска";
            this.lсtemPersonINN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсtemPersonINN.TextSize = new System.Drawing.Size(73, 20);
            this.lсtemPersonINN.TextToControlDistance = 5;
            // 
            // lciColor
            // 
            this.lciColor.Control = this.textEditColor;
            this.lciColor.CustomizationFormText = "Цвет";
            this.lciColor.Location = new System.Drawing.Point(383, 98);
            this.lciColor.Name = "lciColor";
            this.lciColor.Size = new System.Drawing.Size(209, 24);
            this.lciColor.Text = "Цвет";
            this.lciColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciColor.TextSize = new System.Drawing.Size(30, 20);
            this.lciColor.TextToControlDistance = 5;
            // 
            // lciRegDate
            // 
            this.lciRegDate.Control = this.currentRegDate;
            this.lciRegDate.CustomizationFormText = "layoutControlItem8";
            this.lciRegDate.Location = new System.Drawing.Point(0, 98);
            this.lciRegDate.Name = "lciRegDate";
            this.lciRegDate.Size = new System.Drawing.Size(189, 24);
            this.lciRegDate.Text = "Дата регистрации";
            this.lciRegDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciRegDate.TextSize = new System.Drawing.Size(100, 13);
            this.lciRegDate.TextToControlDistance = 5;
            // 
            // lciDeregDate
            // 
            this.lciDeregDate.Control = this.currentDeregDate;
            this.lciDeregDate.CustomizationFormText = "layoutControlItem6";
            this.lciDeregDate.Location = new System.Drawing.Point(189, 98);
            this.lciDeregDate.Name = "lciDeregDate";
            this.lciDeregDate.Size = new System.Drawing.Size(194, 24);
            this.lciDeregDate.Text = "Дата снятия с учёта";
            this.lciDeregDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDeregDate.TextSize = new System.Drawing.Size(108, 13);
            this.lciDeregDate.TextToControlDistance = 2;
            // 
            // lcgDiscardDoc
            // 
            this.lcgDiscardDoc.CustomizationFormText = "layoutControlGroup2";
            this.lcgDiscardDoc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDiscardPSMSer,
            this.lciDiscardPSMNum,
            this.lciDiscardPSMDate,
            this.labelDiscardPSM,
            this.lciDiscardSVRSeria,
            this.lciDiscardSVRNumber,
            this.labelDiscardSVR,
            this.lclDiscardPSMIssue,
            this.lclDiscardSvrIssue,
            this.lciDiscardSVRDate,
            this.lciOwnerDoc});
            this.lcgDiscardDoc.Location = new System.Drawing.Point(274, 122);
            this.lcgDiscardDoc.Name = "lcgDiscardDoc";
            this.lcgDiscardDoc.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgDiscardDoc.Size = new System.Drawing.Size(318, 195);
            this.lcgDiscardDoc.Text = "Предъявленные документы";
            // 
            // lciDiscardPSMSer
            // 
            this.lciDiscardPSMSer.Control = this.textEditDiscardPSMSer;
            this.lciDiscardPSMSer.CustomizationFormText = "ПСМ Серия";
            this.lciDiscardPSMSer.Location = new System.Drawing.Point(38, 0);
            this.lciDiscardPSMSer.Name = "lciDiscardPSMSer";
            this.lciDiscardPSMSer.Size = new System.Drawing.Size(58, 42);
            this.lciDiscardPSMSer.Text = "Серия";
            this.lciDiscardPSMSer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardPSMSer.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardPSMSer.TextSize = new System.Drawing.Size(31, 13);
            this.lciDiscardPSMSer.TextToControlDistance = 5;
            // 
            // lciDiscardPSMNum
            // 
            this.lciDiscardPSMNum.Control = this.textEditDiscardPSMNum;
            this.lciDiscardPSMNum.CustomizationFormText = "Номер";
            this.lciDiscardPSMNum.Location = new System.Drawing.Point(96, 0);
            this.lciDiscardPSMNum.Name = "lciDiscardPSMNum";
            this.lciDiscardPSMNum.Size = new System.Drawing.Size(126, 42);
            this.lciDiscardPSMNum.Text = "Номер";
            this.lciDiscardPSMNum.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardPSMNum.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardPSMNum.TextSize = new System.Drawing.Size(31, 13);
            this.lciDiscardPSMNum.TextToControlDistance = 5;
            // 
            // lciDiscardPSMDate
            // 
            this.lciDiscardPSMDate.Control = this.currentDateEditDiscardPSMDate;
            this.lciDiscardPSMDate.CustomizationFormText = "Дата выдачи";
            this.lciDiscardPSMDate.Location = new System.Drawing.Point(222, 0);
            this.lciDiscardPSMDate.Name = "lciDiscardPSMDate";
            this.lciDiscardPSMDate.Size = new System.Drawing.Size(84, 42);
            this.lciDiscardPSMDate.Text = "Дата выдачи";
            this.lciDiscardPSMDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardPSMDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardPSMDate.TextSize = new System.Drawing.Size(68, 13);
            this.lciDiscardPSMDate.TextToControlDistance = 5;
            // 
            // labelDiscardPSM
            // 
            this.labelDiscardPSM.AllowHotTrack = false;
            this.labelDiscardPSM.CustomizationFormText = "LabelsimpleLabelItem2";
            this.labelDiscardPSM.Location = new System.Drawing.Point(0, 0);
            this.labelDiscardPSM.Name = "labelDiscardPSM";
            this.labelDiscardPSM.Size = new System.Drawing.Size(38, 42);
            this.labelDiscardPSM.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.labelDiscardPSM.Text = "ПСМ";
            this.labelDiscardPSM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelDiscardPSM.TextSize = new System.Drawing.Size(25, 13);
            // 
            // lciDiscardSVRSeria
            // 
            this.lciDiscardSVRSeria.Control = this.textEditDiscardSVRSeria;
            this.lciDiscardSVRSeria.CustomizationFormText = "layoutControlItem6";
            this.lciDiscardSVRSeria.Location = new System.Drawing.Point(38, 66);
            this.lciDiscardSVRSeria.Name = "lciDiscardSVRSeria";
            this.lciDiscardSVRSeria.Size = new System.Drawing.Size(59, 42);
            this.lciDiscardSVRSeria.Text = "Серия";
            this.lciDiscardSVRSeria.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardSVRSeria.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardSVRSeria.TextSize = new System.Drawing.Size(31, 13);
            this.lciDiscardSVRSeria.TextToControlDistance = 5;
            // 
            // lciDiscardSVRNumber
            // 
            this.lciDiscardSVRNumber.Control = this.textEditDiscardSVRNumber;
            this.lciDiscardSVRNumber.CustomizationFormText = "layoutControlItem7";
            this.lciDiscardSVRNumber.Location = new System.Drawing.Point(97, 66);
            this.lciDiscardSVRNumber.Name = "lciDiscardSVRNumber";
            this.lciDiscardSVRNumber.Size = new System.Drawing.Size(125, 42);
            this.lciDiscardSVRNumber.Text = "Номер";
            this.lciDiscardSVRNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardSVRNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardSVRNumber.TextSize = new System.Drawing.Size(31, 13);
            this.lciDiscardSVRNumber.TextToControlDistance = 5;
            // 
            // labelDiscardSVR
            // 
            this.labelDiscardSVR.AllowHotTrack = false;
            this.labelDiscardSVR.CustomizationFormText = "LabelsimpleLabelItem3";
            this.labelDiscardSVR.Location = new System.Drawing.Point(0, 66);
            this.labelDiscardSVR.Name = "labelDiscardSVR";
            this.labelDiscardSVR.Size = new System.Drawing.Size(38, 42);
            this.labelDiscardSVR.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.labelDiscardSVR.Text = "СВР";
            this.labelDiscardSVR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelDiscardSVR.TextSize = new System.Drawing.Size(25, 13);
            // 
            // lclDiscardPSMIssue
            // 
            this.lclDiscardPSMIssue.Control = this.textEditDiscardPSMIssue;
            this.lclDiscardPSMIssue.CustomizationFormText = "layoutControlItem4";
            this.lclDiscardPSMIssue.Location = new System.Drawing.Point(0, 42);
            this.lclDiscardPSMIssue.Name = "lclDiscardPSMIssue";
            this.lclDiscardPSMIssue.Size = new System.Drawing.Size(306, 24);
            this.lclDiscardPSMIssue.Text = "Кем выдан";
            this.lclDiscardPSMIssue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lclDiscardPSMIssue.TextSize = new System.Drawing.Size(55, 13);
            this.lclDiscardPSMIssue.TextToControlDistance = 5;
            // 
            // lclDiscardSvrIssue
            // 
            this.lclDiscardSvrIssue.Control = this.textEditDiscardSvrIssue;
            this.lclDiscardSvrIssue.CustomizationFormText = "layoutControlItem8";
            this.lclDiscardSvrIssue.Location = new System.Drawing.Point(0, 108);
            this.lclDiscardSvrIssue.Name = "lclDiscardSvrIssue";
            this.lclDiscardSvrIssue.Size = new System.Drawing.Size(306, 24);
            this.lclDiscardSvrIssue.Text = "Кем выдан";
            this.lclDiscardSvrIssue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lclDiscardSvrIssue.TextSize = new System.Drawing.Size(55, 13);
            this.lclDiscardSvrIssue.TextToControlDistance = 5;
            // 
            // lciDiscardSVRDate
            // 
            this.lciDiscardSVRDate.Control = this.currentDateEditDiscardSVRDate;
            this.lciDiscardSVRDate.CustomizationFormText = "Дата выдачи";
            this.lciDiscardSVRDate.Location = new System.Drawing.Point(222, 66);
            this.lciDiscardSVRDate.Name = "lciDiscardSVRDate";
            this.lciDiscardSVRDate.Size = new System.Drawing.Size(84, 42);
            this.lciDiscardSVRDate.Text = "Дата выдачи";
            this.lciDiscardSVRDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDiscardSVRDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDiscardSVRDate.TextSize = new System.Drawing.Size(68, 13);
            this.lciDiscardSVRDate.TextToControlDistance = 5;
            // 
            // lciOwnerDoc
            // 
            this.lciOwnerDoc.Control = this.memoEditOwnerDoc;
            this.lciOwnerDoc.CustomizationFormText = "lciOwnerDoc";
            this.lciOwnerDoc.Location = new System.Drawing.Point(0, 132);
            this.lciOwnerDoc.Name = "lciOwnerDoc";
            this.lciOwnerDoc.Size = new System.Drawing.Size(306, 32);
            this.lciOwnerDoc.Text = "lciOwnerDoc";
            this.lciOwnerDoc.TextSize = new System.Drawing.Size(0, 0);
            this.lciOwnerDoc.TextToControlDistance = 0;
            this.lciOwnerDoc.TextVisible = false;
            // 
            // lciWorkNumber
            // 
            this.lciWorkNumber.Control = this.carNumberEdit6;
            this.lciWorkNumber.CustomizationFormText = "Заводской №";
            this.lciWorkNumber.Location = new System.Drawing.Point(0, 122);
            this.lciWorkNumber.Name = "lciWorkNumber";
            this.lciWorkNumber.Size = new System.Drawing.Size(274, 24);
            this.lciWorkNumber.Text = "Заводской №";
            this.lciWorkNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciWorkNumber.TextSize = new System.Drawing.Size(75, 20);
            this.lciWorkNumber.TextToControlDistance = 5;
            // 
            // lciMotor
            // 
            this.lciMotor.Control = this.carNumberEdit2;
            this.lciMotor.CustomizationFormText = "№ двигателя";
            this.lciMotor.Location = new System.Drawing.Point(0, 146);
            this.lciMotor.Name = "lciMotor";
            this.lciMotor.Size = new System.Drawing.Size(274, 24);
            this.lciMotor.Text = "№ двигателя";
            this.lciMotor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMotor.TextSize = new System.Drawing.Size(75, 20);
            this.lciMotor.TextToControlDistance = 5;
            // 
            // lciKPP
            // 
            this.lciKPP.Control = this.carNumberEdit5;
            this.lciKPP.CustomizationFormText = "№ КПП";
            this.lciKPP.Location = new System.Drawing.Point(0, 170);
            this.lciKPP.Name = "lciKPP";
            this.lciKPP.Size = new System.Drawing.Size(274, 24);
            this.lciKPP.Text = "№ КПП";
            this.lciKPP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciKPP.TextSize = new System.Drawing.Size(75, 13);
            this.lciKPP.TextToControlDistance = 5;
            // 
            // lciMost
            // 
            this.lciMost.Control = this.carNumberEdit4;
            this.lciMost.CustomizationFormText = "№ моста";
            this.lciMost.Location = new System.Drawing.Point(0, 194);
            this.lciMost.Name = "lciMost";
            this.lciMost.Size = new System.Drawing.Size(274, 24);
            this.lciMost.Text = "№ моста";
            this.lciMost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMost.TextSize = new System.Drawing.Size(75, 20);
            this.lciMost.TextToControlDistance = 5;
            // 
            // lciMost2
            // 
            this.lciMost2.Control = this.carNumberEdit1;
            this.lciMost2.CustomizationFormText = "№ доп. мостов";
            this.lciMost2.Location = new System.Drawing.Point(0, 218);
            this.lciMost2.Name = "lciMost2";
            this.lciMost2.Size = new System.Drawing.Size(274, 24);
            this.lciMost2.Text = "№ доп. мостов";
            this.lciMost2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMost2.TextSize = new System.Drawing.Size(75, 20);
            this.lciMost2.TextToControlDistance = 5;
            // 
            // lcgTO
            // 
            this.lcgTO.CustomizationFormText = "Технический осмотр";
            this.lcgTO.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNextDateTO,
            this.lciDateTO,
            this.lciResultTO,
            this.emptySpaceItem4});
            this.lcgTO.Location = new System.Drawing.Point(0, 317);
            this.lcgTO.Name = "lcgTO";
            this.lcgTO.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgTO.Size = new System.Drawing.Size(592, 79);
            this.lcgTO.Text = "Технический осмотр";
            // 
            // lciNextDateTO
            // 
            this.lciNextDateTO.Control = this.currentNextDateTO;
            this.lciNextDateTO.CustomizationFormText = "Дата следующего ТО";
            this.lciNextDateTO.Location = new System.Drawing.Point(196, 0);
            this.lciNextDateTO.Name = "lciNextDateTO";
            this.lciNextDateTO.Size = new System.Drawing.Size(200, 24);
            this.lciNextDateTO.Text = "Дата следующего ТО";
            this.lciNextDateTO.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNextDateTO.TextSize = new System.Drawing.Size(111, 13);
            this.lciNextDateTO.TextToControlDistance = 5;
            // 
            // lciDateTO
            // 
            this.lciDateTO.Control = this.currentDateTO;
            this.lciDateTO.CustomizationFormText = "Дата проведения ТО";
            this.lciDateTO.Location = new System.Drawing.Point(0, 0);
            this.lciDateTO.Name = "lciDateTO";
            this.lciDateTO.Size = new System.Drawing.Size(196, 24);
            this.lciDateTO.Text = "Дата проведения ТО";
            this.lciDateTO.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciDateTO.TextSize = new System.Drawing.Size(107, 13);
            this.lciDateTO.TextToControlDistance = 5;
            // 
            // lciResultTO
            // 
            this.lciResultTO.Control = this.textEditResultTO;
            this.lciResultTO.CustomizationFormText = "Результат ТО";
            this.lciResultTO.Location = new System.Drawing.Point(0, 24);
            this.lciResultTO.Name = "lciResultTO";
            this.lciResultTO.Size = new System.Drawing.Size(580, 24);
            this.lciResultTO.Text = "Результат ТО";
            this.lciResultTO.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciResultTO.TextSize = new System.Drawing.Size(107, 20);
            this.lciResultTO.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(396, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(184, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgDoc
            // 
            this.lcgDoc.CustomizationFormText = "Выданные документы";
            this.lcgDoc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPSM,
            this.lciSVR,
            this.lciGRZ});
            this.lcgDoc.Location = new System.Drawing.Point(0, 242);
            this.lcgDoc.Name = "lcgDoc";
            this.lcgDoc.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgDoc.Size = new System.Drawing.Size(274, 75);
            this.lcgDoc.Text = "Выданные документы";
            // 
            // lciPSM
            // 
            this.lciPSM.Control = this.textEdit18;
            this.lciPSM.CustomizationFormText = "ПСМ";
            this.lciPSM.Location = new System.Drawing.Point(178, 0);
            this.lciPSM.Name = "lciPSM";
            this.lciPSM.Size = new System.Drawing.Size(84, 44);
            this.lciPSM.Text = "ПСМ";
            this.lciPSM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPSM.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPSM.TextSize = new System.Drawing.Size(30, 20);
            this.lciPSM.TextToControlDistance = 0;
            // 
            // lciSVR
            // 
            this.lciSVR.Control = this.dataTextEdit2;
            this.lciSVR.CustomizationFormText = "СВР";
            this.lciSVR.Location = new System.Drawing.Point(0, 0);
            this.lciSVR.Name = "lciSVR";
            this.lciSVR.Size = new System.Drawing.Size(89, 44);
            this.lciSVR.Text = "СВР";
            this.lciSVR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciSVR.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSVR.TextSize = new System.Drawing.Size(30, 20);
            this.lciSVR.TextToControlDistance = 0;
            // 
            // lciGRZ
            // 
            this.lciGRZ.Control = this.dataTextEdit1;
            this.lciGRZ.CustomizationFormText = "ГРЗ";
            this.lciGRZ.Location = new System.Drawing.Point(89, 0);
            this.lciGRZ.Name = "lciGRZ";
            this.lciGRZ.Size = new System.Drawing.Size(89, 44);
            this.lciGRZ.Text = "ГРЗ";
            this.lciGRZ.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciGRZ.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciGRZ.TextSize = new System.Drawing.Size(30, 20);
            this.lciGRZ.TextToControlDistance = 0;
            // 
            // lcgConstraint
            // 
            this.lcgConstraint.CustomizationFormText = "layoutControlGroup1";
            this.lcgConstraint.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.carViewBindingSource, "IsInConstraint", true));
            this.lcgConstraint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciConstraintDate,
            this.lciConstraintRemovalDate,
            this.lсIConstraintRemovalReason,
            this.lсIConstraintReason,
            this.lciConstraintType});
            this.lcgConstraint.Location = new System.Drawing.Point(0, 396);
            this.lcgConstraint.Name = "lcgConstraint";
            this.lcgConstraint.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgConstraint.Size = new System.Drawing.Size(592, 103);
            this.lcgConstraint.Text = "Ограничения";
            // 
            // lciConstraintDate
            // 
            this.lciConstraintDate.Control = this.ConstraintDateEdit;
            this.lciConstraintDate.CustomizationFormText = "lciConstraintDate";
            this.lciConstraintDate.Location = new System.Drawing.Point(0, 0);
            this.lciConstraintDate.Name = "lciConstraintDate";
            this.lciConstraintDate.Size = new System.Drawing.Size(196, 24);
            this.lciConstraintDate.Text = "Дата ограничения";
            this.lciConstraintDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciConstraintDate.TextSize = new System.Drawing.Size(107, 13);
            this.lciConstraintDate.TextToControlDistance = 5;
            // 
            // lciConstraintRemovalDate
            // 
            this.lciConstraintRemovalDate.Control = this.ConstraintRemovalDateEdit;
            this.lciConstraintRemovalDate.CustomizationFormText = "lciConstraintRemovalDate";
            this.lciConstraintRemovalDate.Location = new System.Drawing.Point(0, 48);
            this.lciConstraintRemovalDate.Name = "lciConstraintRemovalDate";
            this.lciConstraintRemovalDate.Size = new System.Drawing.Size(196, 24);
            this.lciConstraintRemovalDate.Text = "Дата снятия ограничения";
            this.lciConstraintRemovalDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciConstraintRemovalDate.TextSize = new System.Drawing.Size(107, 0);
            this.lciConstraintRemovalDate.TextToControlDistance = 5;
            // 
            // lсIConstraintRemovalReason
            // 
            this.lсIConstraintRemovalReason.Control = this.textEditConstraintReason;
            this.lсIConstraintRemovalReason.CustomizationFormText = "Номер1";
            this.lсIConstraintRemovalReason.Location = new System.Drawing.Point(196, 0);
            this.lсIConstraintRemovalReason.Name = "lсIConstraintRemovalReason";
            this.lсIConstraintRemovalReason.Size = new System.Drawing.Size(384, 24);
            this.lсIConstraintRemovalReason.Text = "Причина ограничения";
            this.lсIConstraintRemovalReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсIConstraintRemovalReason.TextSize = new System.Drawing.Size(115, 20);
            this.lсIConstraintRemovalReason.TextToControlDistance = 5;
            // 
            // lсIConstraintReason
            // 
            this.lсIConstraintReason.Control = this.textEditConstraintRemovalReason;
            this.lсIConstraintReason.CustomizationFormText = "Номер2";
            this.lсIConstraintReason.Location = new System.Drawing.Point(196, 48);
            this.lсIConstraintReason.Name = "item0";
            this.lсIConstraintReason.Size = new System.Drawing.Size(384, 24);
            this.lсIConstraintReason.Text = "Причина снятия ограничения";
            this.lсIConstraintReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсIConstraintReason.TextSize = new System.Drawing.Size(150, 20);
            this.lсIConstraintReason.TextToControlDistance = 5;
            // 
            // lciConstraintType
            // 
            this.lciConstraintType.Control = this.dataTextEditConstraintType;
            this.lciConstraintType.CustomizationFormText = "Вид ограничения";
            this.lciConstraintType.Location = new System.Drawing.Point(0, 24);
            this.lciConstraintType.Name = "lciConstraintType";
            this.lciConstraintType.Size = new System.Drawing.Size(580, 24);
            this.lciConstraintType.Text = "Вид ограничения";
            this.lciConstraintType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciConstraintType.TextSize = new System.Drawing.Size(90, 20);
            this.lciConstraintType.TextToControlDistance = 5;
            // 
            // lcgStealing
            // 
            this.lcgStealing.CustomizationFormText = "layoutControlGroup1";
            this.lcgStealing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciStealingDate,
            this.emptySpaceItem1,
            this.lciReverseStealing,
            this.emptySpaceItem3});
            this.lcgStealing.Location = new System.Drawing.Point(0, 499);
            this.lcgStealing.Name = "lcgStealing";
            this.lcgStealing.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgStealing.Size = new System.Drawing.Size(592, 55);
            this.lcgStealing.Text = "Угон";
            // 
            // lciStealingDate
            // 
            this.lciStealingDate.Control = this.currentStealingDateEdit;
            this.lciStealingDate.CustomizationFormText = "Дата угона";
            this.lciStealingDate.Location = new System.Drawing.Point(0, 0);
            this.lciStealingDate.Name = "lciStealingDate";
            this.lciStealingDate.Size = new System.Drawing.Size(169, 24);
            this.lciStealingDate.Text = "Дата угона";
            this.lciStealingDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciStealingDate.TextSize = new System.Drawing.Size(80, 20);
            this.lciStealingDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(366, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(214, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciReverseStealing
            // 
            this.lciReverseStealing.Control = this.currentReverseStealingDateEdit;
            this.lciReverseStealing.CustomizationFormText = "Дата возврата";
            this.lciReverseStealing.Location = new System.Drawing.Point(197, 0);
            this.lciReverseStealing.Name = "lciReverseStealing";
            this.lciReverseStealing.Size = new System.Drawing.Size(169, 24);
            this.lciReverseStealing.Text = "Дата возврата";
            this.lciReverseStealing.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciReverseStealing.TextSize = new System.Drawing.Size(80, 20);
            this.lciReverseStealing.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(169, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(28, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgPhoto
            // 
            this.lcgPhoto.CustomizationFormText = "layoutControlGroup4";
            this.lcgPhoto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControlImage,
            this.lciImage});
            this.lcgPhoto.Location = new System.Drawing.Point(0, 585);
            this.lcgPhoto.Name = "lcgPhoto";
            this.lcgPhoto.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgPhoto.Size = new System.Drawing.Size(284, 141);
            this.lcgPhoto.Text = "Миниатюра видеокадра";
            // 
            // lciControlImage
            // 
            this.lciControlImage.Control = this.imageControl;
            this.lciControlImage.CustomizationFormText = "layoutControlItem11";
            this.lciControlImage.ImageToTextDistance = 0;
            this.lciControlImage.Location = new System.Drawing.Point(0, 80);
            this.lciControlImage.Name = "lciControlImage";
            this.lciControlImage.Size = new System.Drawing.Size(272, 30);
            this.lciControlImage.Text = "lciControlImage";
            this.lciControlImage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciControlImage.TextSize = new System.Drawing.Size(0, 0);
            this.lciControlImage.TextToControlDistance = 0;
            this.lciControlImage.TextVisible = false;
            // 
            // lciImage
            // 
            this.lciImage.Control = this.pictureEdit;
            this.lciImage.CustomizationFormText = "lciImage";
            this.lciImage.Location = new System.Drawing.Point(0, 0);
            this.lciImage.Name = "lciImage";
            this.lciImage.Size = new System.Drawing.Size(272, 80);
            this.lciImage.Text = "lciImage";
            this.lciImage.TextSize = new System.Drawing.Size(0, 0);
            this.lciImage.TextToControlDistance = 0;
            this.lciImage.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ButtonDelete;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(448, 700);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(156, 26);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(284, 658);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(320, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgGRZcar
            // 
            this.lcgGRZcar.CustomizationFormText = "Распознанный ГРЗ";
            this.lcgGRZcar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGRZcarN,
            this.lciGRZcarS,
            this.lciGRZcarR});
            this.lcgGRZcar.Location = new System.Drawing.Point(284, 585);
            this.lcgGRZcar.Name = "lcgGRZcar";
            this.lcgGRZcar.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgGRZcar.Size = new System.Drawing.Size(320, 73);
            this.lcgGRZcar.Text = "Распознанный ГРЗ";
            // 
            // lciGRZcarN
            // 
            this.lciGRZcarN.Control = this.teGRZcarNum;
            this.lciGRZcarN.CustomizationFormText = "Номер";
            this.lciGRZcarN.Location = new System.Drawing.Point(0, 0);
            this.lciGRZcarN.Name = "lciGRZcarN";
            this.lciGRZcarN.Size = new System.Drawing.Size(109, 42);
            this.lciGRZcarN.Text = "Номер";
            this.lciGRZcarN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGRZcarN.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciGRZcarN.TextSize = new System.Drawing.Size(31, 13);
            this.lciGRZcarN.TextToControlDistance = 5;
            // 
            // lciGRZcarS
            // 
            this.lciGRZcarS.Control = this.teGRZcarS;
            this.lciGRZcarS.CustomizationFormText = "Серия";
            this.lciGRZcarS.Location = new System.Drawing.Point(109, 0);
            this.lciGRZcarS.Name = "lciGRZcarS";
            this.lciGRZcarS.Size = new System.Drawing.Size(99, 42);
            this.lciGRZcarS.Text = "Серия";
            this.lciGRZcarS.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGRZcarS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciGRZcarS.TextSize = new System.Drawing.Size(31, 13);
            this.lciGRZcarS.TextToControlDistance = 5;
            // 
            // lciGRZcarR
            // 
            this.lciGRZcarR.Control = this.teGRZcarR;
            this.lciGRZcarR.CustomizationFormText = "Регион";
            this.lciGRZcarR.Location = new System.Drawing.Point(208, 0);
            this.lciGRZcarR.Name = "lciGRZcarR";
            this.lciGRZcarR.Size = new System.Drawing.Size(100, 42);
            this.lciGRZcarR.Text = "Регион";
            this.lciGRZcarR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGRZcarR.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciGRZcarR.TextSize = new System.Drawing.Size(35, 13);
            this.lciGRZcarR.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ButtonFind;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(284, 700);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(164, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(284, 668);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(320, 32);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liNotFind
            // 
            this.liNotFind.AutoSize = true;
            this.liNotFind.Font = new System.Drawing.Font("Tahoma", 8F);
            this.liNotFind.Location = new System.Drawing.Point(51, 9);
            this.liNotFind.Name = "liNotFind";
            this.liNotFind.Size = new System.Drawing.Size(68, 13);
            this.liNotFind.TabIndex = 71;
            this.liNotFind.TabStop = true;
            this.liNotFind.Text = "Не найдены";
            this.liNotFind.Click += new System.EventHandler(this.liNotFind_Click);
            // 
            // liAll
            // 
            this.liAll.AutoSize = true;
            this.liAll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.liAll.Location = new System.Drawing.Point(117, 9);
            this.liAll.Name = "liAll";
            this.liAll.Size = new System.Drawing.Size(24, 13);
            this.liAll.TabIndex = 71;
            this.liAll.TabStop = true;
            this.liAll.Text = "Вce";
            this.liAll.Click += new System.EventHandler(this.liAll_Click);
            // 
            // liFind
            // 
            this.liFind.AutoSize = true;
            this.liFind.Font = new System.Drawing.Font("Tahoma", 8F);
            this.liFind.Location = new System.Drawing.Point(1, 9);
            this.liFind.Name = "liFind";
            this.liFind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.liFind.Size = new System.Drawing.Size(53, 13);
            this.liFind.TabIndex = 70;
            this.liFind.TabStop = true;
            this.liFind.Text = "Найдены";
            this.liFind.Click += new System.EventHandler(this.liFind_Click);
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridSplitContainer1.Grid = this.gcData;
            this.gridSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            // 
            // gridSplitContainer1.Panel1
            // 
            this.gridSplitContainer1.Panel1.Controls.Add(this.liArchive);
            this.gridSplitContainer1.Panel1.Controls.Add(this.gcData);
            this.gridSplitContainer1.Panel1.Controls.Add(this.liFind);
            this.gridSplitContainer1.Panel1.Controls.Add(this.liNotFind);
            this.gridSplitContainer1.Panel1.Controls.Add(this.liAll);
            this.gridSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.gridSplitContainer1.Size = new System.Drawing.Size(180, 761);
            this.gridSplitContainer1.TabIndex = 20;
            // 
            // gcData
            // 
            this.gcData.DataCollection = ((IS.DaldeNia.UI.Common.ViewModels.RangeListCollectionView)(null));
            this.gcData.DataSource = this.quadcopterCarBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 25);
            this.gcData.MainView = this.gvData;
            this.gcData.MaximumSize = new System.Drawing.Size(170, 0);
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.gcData.Size = new System.Drawing.Size(170, 736);
            this.gcData.TabIndex = 16;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsFind,
            this.colCarOperation_Id,
            this.colNumberGRZ,
            this.colSeriaGRZ,
            this.colRegionNumberGRZ,
            this.colFullGRZText,
            this.EmptygridColumn});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.gvData.OptionsView.ShowAutoFilterRow = false;
            this.gvData.OptionsView.ShowColumnHeaders = false;
            this.gvData.OptionsView.ShowDetailButtons = false;
            this.gvData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvData.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvData.OptionsView.ShowIndicator = false;
            this.gvData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colIsFind
            // 
            this.colIsFind.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colIsFind.FieldName = "IsFind";
            this.colIsFind.Name = "colIsFind";
            this.colIsFind.Visible = true;
            this.colIsFind.VisibleIndex = 0;
            this.colIsFind.Width = 20;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.statusImages;
            // 
            // statusImages
            // 
            this.statusImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("statusImages.ImageStream")));
            this.statusImages.InsertImage(global::IS.DaldeNia.UI.NSI.Properties.Resources.delete2_16, "delete2_16", typeof(global::IS.DaldeNia.UI.NSI.Properties.Resources), 0);
            this.statusImages.Images.SetKeyName(0, "delete2_16");
            this.statusImages.InsertImage(global::IS.DaldeNia.UI.NSI.Properties.Resources.check2_16, "check2_16", typeof(global::IS.DaldeNia.UI.NSI.Properties.Resources), 1);
            this.statusImages.Images.SetKeyName(1, "check2_16");
            // 
            // colCarOperation_Id
            // 
            this.colCarOperation_Id.FieldName = "CarOperation_Id";
            this.colCarOperation_Id.Name = "colCarOperation_Id";
            // 
            // colNumberGRZ
            // 
            this.colNumberGRZ.FieldName = "NumberGRZ";
            this.colNumberGRZ.MaxWidth = 60;
            this.colNumberGRZ.MinWidth = 50;
            this.colNumberGRZ.Name = "colNumberGRZ";
            this.colNumberGRZ.Width = 60;
            // 
            // colSeriaGRZ
            // 
            this.colSeriaGRZ.FieldName = "SeriaGRZ";
            this.colSeriaGRZ.MaxWidth = 30;
            this.colSeriaGRZ.Name = "colSeriaGRZ";
            this.colSeriaGRZ.Width = 26;
            // 
            // colRegionNumberGRZ
            // 
            this.colRegionNumberGRZ.FieldName = "RegionNumberGRZ";
            this.colRegionNumberGRZ.MaxWidth = 20;
            this.colRegionNumberGRZ.Name = "colRegionNumberGRZ";
            this.colRegionNumberGRZ.Width = 20;
            // 
            // colFullGRZText
            // 
            this.colFullGRZText.FieldName = "FullGRZText";
            this.colFullGRZText.MinWidth = 40;
            this.colFullGRZText.Name = "colFullGRZText";
            this.colFullGRZText.Visible = true;
            this.colFullGRZText.VisibleIndex = 1;
            // 
            // EmptygridColumn
            // 
            this.EmptygridColumn.Caption = "gridColumn1";
            this.EmptygridColumn.MinWidth = 25;
            this.EmptygridColumn.Name = "EmptygridColumn";
            this.EmptygridColumn.Visible = true;
            this.EmptygridColumn.VisibleIndex = 2;
            this.EmptygridColumn.Width = 45;
            // 
            // liArchive
            // 
            this.liArchive.AutoSize = true;
            this.liArchive.Font = new System.Drawing.Font("Tahoma", 8F);
            this.liArchive.LinkColor = System.Drawing.Color.DimGray;
            this.liArchive.Location = new System.Drawing.Point(138, 9);
            this.liArchive.Name = "liArchive";
            this.liArchive.Size = new System.Drawing.Size(38, 13);
            this.liArchive.TabIndex = 72;
            this.liArchive.TabStop = true;
            this.liArchive.Text = "Архив";
            this.liArchive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liArchive_LinkClicked);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Location = new System.Drawing.Point(20, 40);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(744, 108);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem2.Text = "Владелец";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem2";
            this.layoutControlItem1.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem1.Text = "Владелец";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 96);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(633, 216);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(609, 170);
            this.layoutControlGroup5.Text = "Группа";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(609, 170);
            this.layoutControlGroup6.Text = "Вид деятельности";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.CustomizationFormText = "ОГРН";
            this.layoutControlItem39.Location = new System.Drawing.Point(246, 48);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem39.Text = "ОГРН";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "ОГРН";
            this.layoutControlItem3.Location = new System.Drawing.Point(246, 48);
            this.layoutControlItem3.Name = "layoutControlItem39";
            this.layoutControlItem3.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem3.Text = "ОГРН";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "ПСМ";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 24);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(41, 17);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(41, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(41, 17);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "ПСМ";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(118, 13);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "ПСМ";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 24);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(41, 17);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(41, 17);
            this.simpleLabelItem4.Name = "simpleLabelItem1";
            this.simpleLabelItem4.Size = new System.Drawing.Size(41, 17);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "ПСМ";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditDiscardPSMSer;
            this.layoutControlItem4.CustomizationFormText = "Серия";
            this.layoutControlItem4.Location = new System.Drawing.Point(41, 0);
            this.layoutControlItem4.Name = "lciDiscardPSMSer";
            this.layoutControlItem4.Size = new System.Drawing.Size(81, 42);
            this.layoutControlItem4.Text = "Серия";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "LabelsimpleLabelItem2";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "labelDiscardPSM";
            this.simpleLabelItem2.Size = new System.Drawing.Size(41, 42);
            this.simpleLabelItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.simpleLabelItem2.Text = "ПСМ";
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(22, 13);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.CustomizationFormText = "LabelsimpleLabelItem2";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.Name = "labelDiscardPSM";
            this.simpleLabelItem5.Size = new System.Drawing.Size(41, 42);
            this.simpleLabelItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.simpleLabelItem5.Text = "ПСМ";
            this.simpleLabelItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(22, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditDiscardPSMIssue;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem7.Name = "lclDiscardPSMIssue";
            this.layoutControlItem7.Size = new System.Drawing.Size(388, 24);
            this.layoutControlItem7.Text = "Кем выдан";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(210, 252);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(204, 227);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // lciName
            // 
            this.lciName.Control = this.dataTextEdit3;
            this.lciName.CustomizationFormText = "Наименование";
            this.lciName.Location = new System.Drawing.Point(0, 42);
            this.lciName.Name = "lciName";
            this.lciName.Size = new System.Drawing.Size(210, 42);
            this.lciName.Text = "Наименование";
            this.lciName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciName.TextSize = new System.Drawing.Size(73, 13);
            this.lciName.TextToControlDistance = 5;
            // 
            // lciMark
            // 
            this.lciMark.Control = this.dataTextEdit4;
            this.lciMark.CustomizationFormText = "layoutControlItem8";
            this.lciMark.Location = new System.Drawing.Point(0, 0);
            this.lciMark.Name = "layoutControlItem8";
            this.lciMark.Size = new System.Drawing.Size(210, 42);
            this.lciMark.Text = "Марка";
            this.lciMark.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMark.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciMark.TextSize = new System.Drawing.Size(32, 13);
            this.lciMark.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.currentDateTO;
            this.layoutControlItem9.CustomizationFormText = "Дата проведения ТО";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "lciDateTO";
            this.layoutControlItem9.Size = new System.Drawing.Size(196, 24);
            this.layoutControlItem9.Text = "Дата проведения ТО";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(107, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // QuadcopterCarDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 761);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.gridSplitContainer1);
            this.MinimumSize = new System.Drawing.Size(706, 507);
            this.Name = "QuadcopterCarDataWinForm";
            this.Text = "Файл с результатами обработки видеофайла";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterCarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZcarNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterCarDataViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOwnerDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEditConstraintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentReverseStealingDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentReverseStealingDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stealingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentStealingDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentStealingDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintRemovalDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintRemovalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstraintDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateTO.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentNextDateTO.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentNextDateTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardSVRDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardSVRDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDeregDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDeregDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRegDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentRegDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSvrIssue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSVRNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardSVRSeria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardPSMDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEditDiscardPSMDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMIssue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscardPSMSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressSelectionControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJurNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConstraintRemovalReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConstraintReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemVIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсItemJurNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсItemPersonAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсtemPersonINN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeregDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDiscardDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardPSMDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDiscardPSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRSeria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDiscardSVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclDiscardPSMIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclDiscardSvrIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiscardSVRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOwnerDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWorkNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMost2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNextDateTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResultTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgConstraint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintRemovalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсIConstraintRemovalReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсIConstraintReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgStealing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStealingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReverseStealing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGRZcar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZcarR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
