/*
 * A WinForms form that shows quadcopter car records in a grid with detail panels, and hands all
 * data loading, filtering and archiving to a QuadcopterCarDataViewModel. CreateDataViewModel
 * builds that view model, attaches it to the grid and subscribes to its PropertyChanged events.
 * Those events rebind the binding sources, set the delete button caption and set the preview
 * picture. The link and button handlers forward straight to view model methods. They dereference
 * _viewModel, so CreateDataViewModel must have run before any of them fires.
 */
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class QuadcopterCarDataWinForm : FakeQuadcopterCarDataWinForm, IDataView<QuadcopterCarDTO>, IView
    {
        /// <summary>
        /// Assigned only in CreateDataViewModel; every click handler and the PropertyChanged lambda
        /// read it without a null check.
        /// </summary>
        private QuadcopterCarDataViewModel _viewModel;

        /// <summary>
        /// Container for designer-created components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DataSource is replaced whenever the view model raises PropertyChanged for "CarView".
        /// </summary>
        private System.Windows.Forms.BindingSource carViewBindingSource;
        /// <summary>
        /// Its DataSource is replaced whenever the view model raises PropertyChanged for
        /// "Stealing".
        /// </summary>
        private System.Windows.Forms.BindingSource stealingBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup lgMain;
        private DataGridControl gcData;
        private DataGridView gvData;
        private System.Windows.Forms.BindingSource quadcopterCarBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFind;
        private DevExpress.XtraGrid.Columns.GridColumn colCarOperation_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colNumberGRZ;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaGRZ;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionNumberGRZ;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private System.Windows.Forms.LinkLabel liFind;
        private System.Windows.Forms.LinkLabel liAll;
        private System.Windows.Forms.LinkLabel liNotFind;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.Utils.ImageCollection statusImages;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup lcTS;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DataTextEdit textEditPersonName;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPersonName;
        private DataTextEdit textEditJurNumber;
        private DataTextEdit textEditConstraintReason;
        private DataTextEdit textEditConstraintRemovalReason;
        private DevExpress.XtraLayout.LayoutControlItem lсItemJurNumber;
        private DevExpress.XtraLayout.LayoutControlItem lсIConstraintRemovalReason;
        private DevExpress.XtraLayout.LayoutControlItem lсIConstraintReason;
        private AddressSelectionControl addressSelectionControl1;
        private DevExpress.XtraLayout.LayoutControlItem lсItemPersonAddress;
        private DevExpress.XtraEditors.TextEdit textEditPersonINN;
        private DevExpress.XtraLayout.LayoutControlItem lсtemPersonINN;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEditVIN;
        private DevExpress.XtraLayout.LayoutControlItem lcItemVIN;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private CarNumberEdit carNumberEdit6;
        private CarNumberEdit carNumberEdit2;
        private CarNumberEdit carNumberEdit5;
        private CarNumberEdit carNumberEdit4;
        private CarNumberEdit carNumberEdit1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraEditors.TextEdit textEditDiscardPSMSer;
        private DevExpress.XtraEditors.TextEdit textEditDiscardPSMNum;
        private DevExpress.XtraEditors.TextEdit textEditDiscardPSMIssue;
        private CurrentDateEdit currentDateEditDiscardPSMDate;
        private DevExpress.XtraEditors.TextEdit textEditDiscardSvrIssue;
        private DevExpress.XtraEditors.TextEdit textEditDiscardSVRNumber;
        private DevExpress.XtraEditors.TextEdit textEditDiscardSVRSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private DataTextEdit textEdit18;
        private CurrentDateEdit currentDeregDate;
        private CurrentDateEdit currentRegDate;
        private CurrentDateEdit currentDateEditDiscardSVRDate;
        private DataTextEdit dataTextEdit4;
        private DataTextEdit dataTextEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem lciName;
        private DevExpress.XtraLayout.LayoutControlItem lciMark;
        private DevExpress.XtraLayout.LayoutControlItem lciRegDate;
        private DevExpress.XtraLayout.LayoutControlItem lciDeregDate;
        private DevExpress.XtraEditors.TextEdit textEditResultTO;
        private CurrentDateEdit currentDateTO;
        private CurrentDateEdit currentNextDateTO;
        private DevExpress.XtraEditors.TextEdit textEditColor;
        private DevExpress.XtraLayout.LayoutControlItem lciColor;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDiscardDoc;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardPSMSer;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardPSMNum;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardPSMDate;
        private DevExpress.XtraLayout.SimpleLabelItem labelDiscardPSM;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardSVRSeria;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardSVRNumber;
        private DevExpress.XtraLayout.SimpleLabelItem labelDiscardSVR;
        private DevExpress.XtraLayout.LayoutControlItem lclDiscardPSMIssue;
        private DevExpress.XtraLayout.LayoutControlItem lclDiscardSvrIssue;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscardSVRDate;
        private DevExpress.XtraLayout.LayoutControlItem lciWorkNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciMotor;
        private DevExpress.XtraLayout.LayoutControlItem lciKPP;
        private DevExpress.XtraLayout.LayoutControlItem lciMost;
        private DevExpress.XtraLayout.LayoutControlItem lciMost2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTO;
        private DevExpress.XtraLayout.LayoutControlItem lciNextDateTO;
        private DevExpress.XtraLayout.LayoutControlItem lciDateTO;
        private DevExpress.XtraLayout.LayoutControlItem lciResultTO;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDoc;
        private DevExpress.XtraLayout.LayoutControlItem lciPSM;
        private DevExpress.XtraLayout.LayoutControlItem lciSVR;
        private DevExpress.XtraLayout.LayoutControlItem lciGRZ;
        private DevExpress.XtraLayout.LayoutControlGroup lcgConstraint;
        private DevExpress.XtraLayout.LayoutControlItem lciConstraintDate;
        private DevExpress.XtraLayout.LayoutControlItem lciConstraintRemovalDate;
        private DevExpress.XtraLayout.LayoutControlGroup lcgStealing;
        /// <summary>
        /// Its caption is set from the selected record's Archive flag each time ImageControlModel
        /// changes, so the same button either deletes or restores.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ButtonDelete;
        private CurrentDateEdit currentReverseStealingDateEdit;
        private CurrentDateEdit currentStealingDateEdit;
        private CurrentDateEdit ConstraintRemovalDateEdit;
        private CurrentDateEdit ConstraintDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem lciStealingDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciReverseStealing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DataTextEdit dataTextEditConstraintType;
        private DevExpress.XtraLayout.LayoutControlItem lciConstraintType;
        /// <summary>
        /// Shows only the first image of the view model's ImageControlModel, or nothing when there
        /// are no images.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem lciImage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn EmptygridColumn;
        private DevExpress.XtraEditors.MemoEdit memoEditOwnerDoc;
        private DevExpress.XtraLayout.LayoutControlItem lciOwnerDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colFullGRZText;
        private ImageControl imageControl;
        private DevExpress.XtraLayout.LayoutControlItem lciControlImage;
        /// <summary>
        /// Bound to the view model object itself and reassigned on every ImageControlModel change,
        /// so controls bound through it re-read the view model's values.
        /// </summary>
        private System.Windows.Forms.BindingSource quadcopterCarDataViewModelBindingSource;
        private DevExpress.XtraEditors.TextEdit teGRZcarR;
        private DevExpress.XtraEditors.TextEdit teGRZcarS;
        private DevExpress.XtraEditors.TextEdit teGRZcarNum;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGRZcar;
        private DevExpress.XtraLayout.LayoutControlItem lciGRZcarN;
        private DevExpress.XtraLayout.LayoutControlItem lciGRZcarS;
        private DevExpress.XtraLayout.LayoutControlItem lciGRZcarR;
        /// <summary>
        /// Its caption switches to a save prompt once a plate text field is edited from a non-null
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ButtonFind;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.Windows.Forms.LinkLabel liArchive;

        /// <summary>
        /// Only builds the controls; the view model does not exist until CreateDataViewModel runs.
        /// </summary>
        public QuadcopterCarDataWinForm()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Creates the view model with this form as its view, stores it in _viewModel, gives it to
        /// the grid, then subscribes to its changes and returns the same instance. Property names
        /// are matched as string literals, so renaming a view model property silently stops the
        /// matching refresh. Each call adds a new subscription to the newly created view model.
        /// </summary>
        protected override IAbstractDataViewModel<QuadcopterCarDTO> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new QuadcopterCarDataViewModel(executeType, this, properties);
            gcData.ViewModel = _viewModel;
            _viewModel.PropertyChanged += (sender, e) =>
            {
                // Rebinds the vehicle detail source to the view model's current CarView object.
                if (e.PropertyName == "CarView")
                {
                    carViewBindingSource.DataSource = _viewModel.CarView;
                }
                // Rebinds the stealing detail source, using the same pattern as CarView.
                if (e.PropertyName == "Stealing")
                    stealingBindingSource.DataSource = _viewModel.Stealing;
                // This branch refreshes three things at once: the delete/restore caption, the
                // whole view-model binding and the preview picture. It reads SelectedItem.Archive,
                // so SelectedItem must be set whenever the view model raises this event.
                if (e.PropertyName == "ImageControlModel")
                {
                    // Only a true Archive value gives "Убрать из архива" (remove from archive);
                    // false, or null if the flag is nullable, gives "Удалить" (delete).
                    ButtonDelete.Text = _viewModel.SelectedItem.Archive == true? "Убрать из архива" : "Удалить";
                    // Reassigning the DataSource makes bound editors re-read the view model after
                    // the selected record changes.
                    quadcopterCarDataViewModelBindingSource.DataSource = _viewModel;
                    // Null and empty checks come first so Images[0] is never read out of range.
                    // For example, a record with three images shows the first, while a record with
                    // none clears the picture, so the previous record's photo does not stay on
                    // screen.
                    if (_viewModel.ImageControlModel != null && _viewModel.ImageControlModel.Images.Count > 0)
                        pictureEdit.EditValue = _viewModel.ImageControlModel.Images[0].Image;
                    else { pictureEdit.EditValue = null; }
                }

            };
            return _viewModel;
        }

        /// <summary>
        /// Opens the person linked to the current record; the view model decides what is shown.
        /// </summary>
        private void btnShowPerson_Click(object sender, System.EventArgs e)
        {
            _viewModel.ShowPerson();
        }

        /// <summary>
        /// The filter links set which set of cars the view model loads: all, found, not found or
        /// archived.
        /// </summary>
        private void liAll_Click(object sender, System.EventArgs e)
        {
            _viewModel.ShowAllCars();
        }

        /// <summary>
        /// Switches the list to found cars via the view model.
        /// </summary>
        private void liFind_Click(object sender, System.EventArgs e)
        {
            _viewModel.ShowFindCars();
        }

        /// <summary>
        /// Switches the list to cars not yet found via the view model.
        /// </summary>
        private void liNotFind_Click(object sender, System.EventArgs e)
        {
            _viewModel.ShowNotFindCars();
        }

        /// <summary>
        /// Always null, so this view supplies no separate edit form for its records.
        /// </summary>
        public IExecutableForm<QuadcopterCarDTO> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// The view model both applies the entered plate changes and refreshes the search. The
        /// caption set in teGRZcar_EditValueChanged only changes the label, not which method runs.
        /// </summary>
        private void ButtonFind_Click(object sender, System.EventArgs e)
        {
            _viewModel.ChangeAndRefreshFind();
        }

        /// <summary>
        /// Shared by the plate text fields; sender is cast to TextEdit to read its old and new
        /// values.
        /// </summary>
        private void teGRZcar_EditValueChanged(object sender, System.EventArgs e)
        {
            var te = sender as DevExpress.XtraEditors.TextEdit;
            // The non-null check on OldEditValue keeps the first load of a value, going from null
            // to text, from marking the form as changed. Only a later edit, such as going from
            // "А123" to "А124", changes the caption.
            if (te.OldEditValue != null && te.OldEditValue != te.EditValue)
            {
                ButtonFind.Text = "Сохранить изменения";
            }
        }

        /// <summary>
        /// Archives or restores the selected record in the view model. The caption shown beforehand
        /// follows the Archive flag read in the ImageControlModel branch.
        /// </summary>
        private void ButtonDelete_Click(object sender, System.EventArgs e)
        {
            _viewModel.SetArchive();
        }

        /// <summary>
        /// Unlike the other links, this handler uses LinkClicked and its event arguments, but it
        /// still only forwards to the view model.
        /// </summary>
        private void liArchive_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            _viewModel.ShowArchive();
        }

        /// <summary>
        /// Designer components are released only on explicit disposal. Finalizer-driven calls skip
        /// them and go straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
