/*
 * Provides the edit window for an AddMarkRequest record, which covers mark name, dimensions,
 * flags, engine, origin factory, certificate and a photo. Construction runs the layout setup and
 * then attaches a colour formatter. CreateEditViewModel then builds the view model and points
 * every binding source at it or at its Model; all later handlers read that shared _viewModel.
 * Editor button clicks on factory, certificate and engine fields go to view-model commands, and
 * the Set*Edit methods switch the matching fields between editable and locked. Clicking the
 * picture either removes the stored photo or loads, shrinks and stores a new one.
 */
using System;
using System.Drawing;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Helpers;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

using Microsoft.Win32;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// A WinForms view over an AddMarkRequestEditViewModel. The base class drives the edit
    /// lifecycle, and the IAddMarkRequestEditView members hand the view model new child forms and
    /// field-lock switches.
    /// </summary>
    public class AddMarkRequestEditWinForm : FakeAddMarkRequestEditWinForm, IAddMarkRequestEditView
    {
        /// <summary>
        /// Assigned only in CreateEditViewModel; every event handler below dereferences it, so they
        /// rely on that call having happened first.
        /// </summary>
        private AddMarkRequestEditViewModel _viewModel;

        private System.ComponentModel.IContainer components;
        private DataTextEdit textComment;
        /// <summary>
        /// Bound to _viewModel.Model; most editors write straight into the request entity through
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        /// <summary>
        /// Bound to the view model itself for computed values such as both engine powers,
        /// IsLsDifferent, ConvertEnginePower and IsNotTrailer.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcComment;
        private EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcName;
        private DataLookUpEdit cbMoverType;
        private DevExpress.XtraLayout.LayoutControlItem lcMoverType;
        private DevExpress.XtraEditors.CalcEdit calcMaxSpeed;
        private DevExpress.XtraEditors.CalcEdit calcMass;
        private DevExpress.XtraLayout.LayoutControlItem lcMass;
        private DevExpress.XtraLayout.LayoutControlItem lcMaxSpeed;
        private DevExpress.XtraEditors.SpinEdit spinHeight;
        private DevExpress.XtraEditors.SpinEdit spinWidth;
        private DevExpress.XtraEditors.SpinEdit spinLength;
        private DevExpress.XtraLayout.LayoutControlItem lcLength;
        private DevExpress.XtraLayout.LayoutControlItem lcWidth;
        private DevExpress.XtraLayout.LayoutControlItem lcHeight;
        private DevExpress.XtraEditors.CheckEdit checkOSAGO;
        private DevExpress.XtraLayout.LayoutControlItem lcOsago;
        private System.Windows.Forms.BindingSource moverTypeBindingSource;
        private System.Windows.Forms.BindingSource markOriginFactoryCertificateBindingSource;
        private System.Windows.Forms.BindingSource markOriginFactoryBindingSource;
        private System.Windows.Forms.BindingSource markEngineModelBindingSource;
        private DataLookUpEdit dataLookCategory;
        private DevExpress.XtraLayout.LayoutControlItem lcCategory;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkKCH;
        private DevExpress.XtraLayout.LayoutControlItem lcKCH;
        private DataLookUpEdit dataEngineType;
        private DevExpress.XtraLayout.LayoutControlItem lcEngineType;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNoTO;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edName;
        private DataTextEdit dataFactoryAdress;
        private DevExpress.XtraLayout.LayoutControlItem lcOriginFactory;
        private DevExpress.XtraLayout.LayoutControlItem lcFactoryAdress;
        private DataComboBoxEdit dataEngineModel;
        private DevExpress.XtraLayout.LayoutControlItem lcEngineModel;
        private DevExpress.XtraEditors.CalcEdit calcPowerKWT;
        private DevExpress.XtraLayout.LayoutControlItem lcPowerKWT;
        private DevExpress.XtraEditors.CheckButton PowerButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CalcEdit calcVolume;
        private DevExpress.XtraLayout.LayoutControlItem lcVolume;
        private DevExpress.XtraEditors.CalcEdit calcPowerLS;
        private DevExpress.XtraLayout.LayoutControlItem lcPowerLS;
        private DataTextEdit dataCertIssued;
        private DevExpress.XtraLayout.LayoutControlItem lcCertIssued;
        private CurrentDateEdit certIssuedDate;
        private DevExpress.XtraLayout.LayoutControlItem lcCertIssuedDate;
        private DataComboBoxEdit dataOriginFactory;
        private DataComboBoxEdit dataComboCertificate;
        private DevExpress.XtraLayout.LayoutControlItem lcCertificate;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit checkEditUtilTax;
        private DevExpress.XtraLayout.LayoutControlItem lcUtilization;
        private DataTextEdit CarNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem lcCarName;
        /// <summary>
        /// The designer sets this as the engine-type lookup source, but CreateEditViewModel
        /// replaces that source with a new BindingSource over EngineTypeCollection.
        /// </summary>
        private System.Windows.Forms.BindingSource engineTypeBindingSource;

		/// <summary>
		/// The ForeColor binding of calcPowerLS exists only after InitializeComponent has run, so
		/// the Format handler must be attached afterwards; the indexer yields null for a missing
		/// binding.
		/// </summary>
		public AddMarkRequestEditWinForm()
        {
            InitializeComponent();
            calcPowerLS.DataBindings["ForeColor"].Format += delegate(object sender, System.Windows.Forms.ConvertEventArgs e)
            {
				// Turns the bound IsLsDifferent flag into a colour: true gives red text, while
				// false or a non-bool value gives the normal control text colour.
				e.Value = (e.Value is bool && (bool) e.Value) ? System.Drawing.Color.Red : SystemColors.ControlText;
            };
        }

        /// <summary>
        /// Order matters: the view model is created first because the read-only flag, the buttons
        /// control, all data sources and the photo preview are taken from it.
        /// </summary>
        protected override IAbstractEditViewModel<AddMarkRequest> CreateEditViewModel(
           ExecuteType executeType, AddMarkRequest item, object[] properties)
        {
            _viewModel = new AddMarkRequestEditViewModel(executeType, item, this, properties);
			// A read-only view model locks the whole layout at once; the mandatory markers further
			// down are also skipped in that case.
			if (_viewModel.IsReadOnly)
			{
				layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
			}
            editFormButtonsControl1.ViewModel = _viewModel;

			// Setting DataSource here replaces the design-time type placeholders, so the designer
			// bindings start showing real values only from this point.
			modelBindingSource.DataSource = _viewModel.Model;
			viewModelBindingSource.DataSource = _viewModel;

			moverTypeBindingSource.DataSource = _viewModel.MoverTypeCollection;
            categoryBindingSource.DataSource = _viewModel.CategoryCollection;
            System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
            bs.DataSource = _viewModel.EngineTypeCollection;

			// Only the first image of the collection is previewed; an empty collection leaves the
			// picture blank.
			if (_viewModel.ImageControlViewModel.Images.Count >= 1)
				pictureEdit1.EditValue = _viewModel.ImageControlViewModel.Images[0].Image;

            // The lookup keeps ValueMember "Id" and DisplayMember "Name" from the designer, so
            // EngineType_Id is matched against ids in EngineTypeCollection.
            dataEngineType.Properties.DataSource = bs;
            dataEngineType.DataBindings.Add(new System.Windows.Forms.Binding("",_viewModel.EngineTypeCollection,""));
            ButtonDisabler.SetDisabledButtons(executeType, dataLookCategory);

            if (!_viewModel.IsReadOnly)
            {
                // Name, mover type and car name are marked mandatory, but only when the form is
                // editable.
                MdiManager.SetMandatory(edName);                
                MdiManager.SetMandatory(cbMoverType);
                MdiManager.SetMandatory(CarNameTextEdit);
            }

            return _viewModel;
        }

        /// <summary>
        /// Each getter here builds a new form instance, so every access gives the view model a
        /// fresh window rather than a shared one.
        /// </summary>
        IExecutableDataForm<EngineModel> IAddMarkRequestEditView.EngineModelDataForm
        {
            get { return new EngineModelDataWinForm(); }
        }

        IExecutableForm<AddMarkRequest> IAddMarkRequestEditView.AddMarkRequestEditForm
        {
            get
            {
                return new AddMarkRequestEditWinForm();
            }
        }

        private IExecutableForm<Mark> EditForm
        {
            get { return new MarkEditWinForm(); }
        }

        IExecutableDataForm<OriginFactory> IAddMarkRequestEditView.OriginFactoryDataForm
        {
            get { return new OriginFactoryDataWinForm(); }
        }

		IExecutableDataForm<Certificate> IAddMarkRequestEditView.CertificateDataForm
        {
			get { return new CertificateDataWinForm(); }
        }

        public IExecutableForm<Mark> MarkEditForm
        {
            get
            {
                return new MarkEditWinForm();
            }
        }

        /// <summary>
        /// The category lookup is bound to the Category object itself, with no ValueMember, so
        /// clearing it only needs the navigation property set to null.
        /// </summary>
        private void dataLookUpEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                _viewModel.Model.Category = null;
            }
        }

        /// <summary>
        /// The engine-type lookup is bound to EngineType_Id, so the Delete button nulls both the id
        /// and the object; setting only one would leave the two out of step.
        /// </summary>
        private void dataLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {  
                _viewModel.Model.EngineType = null;
                _viewModel.Model.EngineType_Id = null;
            }
        }

        /// <summary>
        /// The default EditorButton is the ellipsis kind, so it opens the factory picker through
        /// SelectFactoryCommand; Delete clears it through ClearFactoryCommand. Any other button
        /// kind does nothing.
        /// </summary>
        private void dataTextEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                _viewModel.SelectFactoryCommand.Execute(null);
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                _viewModel.ClearFactoryCommand.Execute(null);
            }
        }

        /// <summary>
        /// Same ellipsis and delete routing as the factory field, applied to the certificate
        /// commands.
        /// </summary>
        private void dataComboBoxEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                _viewModel.SelectCertificateCommand.Execute(null);
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                _viewModel.ClearCertificateCommand.Execute(null);
            }
        }

        /// <summary>
        /// Same routing again, applied to the engine model commands.
        /// </summary>
        private void dataComboBoxEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                _viewModel.SelectEngineCommand.Execute(null);
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                _viewModel.ClearEngineCommand.Execute(null);
            }
        }

        

        /// <summary>
        /// With isAllowed false, typing into the factory name is disabled while its buttons still
        /// work, and the address becomes read-only; true restores both.
        /// </summary>
        public void SetFactoryEdit(bool isAllowed)
        {
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) dataOriginFactory.Properties).TextEditStyle = isAllowed ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			((DevExpress.XtraEditors.Repository.RepositoryItem) dataFactoryAdress.Properties).ReadOnly = !isAllowed;
        }

        /// <summary>
        /// Locks or unlocks the certificate number text together with its issuer and issue date
        /// fields.
        /// </summary>
        public void SetCertificateEdit(bool isAllowed)
        {
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) dataComboCertificate.Properties).TextEditStyle = isAllowed ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			((DevExpress.XtraEditors.Repository.RepositoryItem) dataCertIssued.Properties).ReadOnly = !isAllowed;
			((DevExpress.XtraEditors.Repository.RepositoryItem) certIssuedDate.Properties).ReadOnly = !isAllowed;
        }

        /// <summary>
        /// Locks or unlocks the engine model text together with the kW power, horsepower and volume
        /// editors.
        /// </summary>
        public void SetEngineEdit(bool isAllowed)
        {
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) dataEngineModel.Properties).TextEditStyle = isAllowed ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			((DevExpress.XtraEditors.Repository.RepositoryItem) calcPowerKWT.Properties).ReadOnly = !isAllowed;
			((DevExpress.XtraEditors.Repository.RepositoryItem) calcPowerLS.Properties).ReadOnly = !isAllowed;
			((DevExpress.XtraEditors.Repository.RepositoryItem) calcVolume.Properties).ReadOnly = !isAllowed;
        }

        /// <summary>
        /// A left click on an editable form toggles the photo: if an image exists the user is asked
        /// to remove it, otherwise a file is chosen, shrunk and stored.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
			// The Click arguments are read as mouse arguments to find which button was pressed.
			System.Windows.Forms.MouseEventArgs args = (System.Windows.Forms.MouseEventArgs)e;
			if (args.Button == System.Windows.Forms.MouseButtons.Left && !_viewModel.IsReadOnly)
			{
				if (pictureEdit1.EditValue != null)
				{
					if (this.ShowMessage("Вы уверены, что хотите удалить фотографию?", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.OK)
					{
						// Both the preview and the view-model collection are cleared, so the
						// removal is kept in the data and not only on screen.
						pictureEdit1.EditValue = null;
						_viewModel.ImageControlViewModel.Images.Clear();
					}
				}
				else
				{
					string path = "";
					OpenFileDialog fileDialog = new OpenFileDialog();
					fileDialog.Multiselect = false;
					fileDialog.InitialDirectory = "C:\\";
					fileDialog.Filter = "Файлы изображений | *.jpg; *.jpeg; *.png; *.bmp;";
					bool? result = fileDialog.ShowDialog();
					if (result.Value)
					{
						try
						{
							// Opening the stream checks that the file can be read before its name
							// is kept; on an exception the message is shown and path stays empty.
							using (System.IO.Stream fileStream = fileDialog.OpenFile())
							{
								if (fileStream != null)
									path = fileDialog.FileName;
							}
						}
						catch (Exception ex)
						{
							System.Windows.MessageBox.Show("Ошибка открытия файла " + ex.Message);
						}
					}

					// An empty path means the dialog was cancelled or the file could not be
					// opened, and in that case nothing changes.
					if (path != "")
					{
						System.Drawing.Image img = System.Drawing.Image.FromFile(path);
						// Takes the smaller of the two scale factors so the image fits inside
						// 150×200 with its proportions kept. For example, a 600×400 image gives
						// 0.25 and 0.5, so the rate is 0.25 and the result is 150×100.
						double rate = (150.0 / Convert.ToDouble(img.Width)) <(200.0 / Convert.ToDouble(img.Height)) ? (150.0 / Convert.ToDouble(img.Width)) : (200.0 / Convert.ToDouble(img.Height));
						System.Drawing.Bitmap imageResized = new System.Drawing.Bitmap(Convert.ToInt32(img.Width * rate),
							Convert.ToInt32(img.Height * rate));
						using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(imageResized))
						{
							gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
							gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
							gr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
							// Draws the source onto the smaller bitmap using high-quality
							// smoothing, bicubic interpolation and pixel offsetting to reduce
							// jagged edges.
							gr.DrawImage(img, new System.Drawing.Rectangle(0, 0, Convert.ToInt32(img.Width * rate),
								Convert.ToInt32(img.Height * rate)));
						}
						var ms = new System.IO.MemoryStream();
						// The stored bytes are always JPEG, whatever the format of the source
						// file.
						imageResized.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
						var imgArray = ms.ToArray();
						

						// The preview shows the same resized bytes that are saved, not the
						// original file.
						pictureEdit1.EditValue = imgArray;


						// The bytes are wrapped in a Photocopy tagged with Current.Inspectorate_Id
						// and added to the view model's images, which is what later saving reads.
						var photo = new DaldeNia.Platform.Core.Data.Photocopy(imgArray, "", 0, 1, Current.Inspectorate_Id, "JPG");
						_viewModel.ImageControlViewModel.Images.Add(photo);
					}
				}
			}
		}
        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// release the rest.
        /// </summary>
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
            this.CarNameTextEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource();
            this.checkEditUtilTax = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.dataComboCertificate = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.certIssuedDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dataCertIssued = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.calcPowerLS = new DevExpress.XtraEditors.CalcEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.calcVolume = new DevExpress.XtraEditors.CalcEdit();
            this.PowerButton = new DevExpress.XtraEditors.CheckButton();
            this.calcPowerKWT = new DevExpress.XtraEditors.CalcEdit();
            this.dataEngineModel = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.dataFactoryAdress = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataEngineType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.checkKCH = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNoTO = new DevExpress.XtraEditors.CheckEdit();
            this.dataLookCategory = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource();
            this.checkOSAGO = new DevExpress.XtraEditors.CheckEdit();
            this.spinHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spinLength = new DevExpress.XtraEditors.SpinEdit();
            this.calcMaxSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.calcMass = new DevExpress.XtraEditors.CalcEdit();
            this.cbMoverType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.moverTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.textComment = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataOriginFactory = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcMoverType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcMass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcMaxSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcKCH = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNoTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcOriginFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcFactoryAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcEngineModel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcEngineType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPowerKWT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPowerLS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCertIssued = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCertIssuedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCertificate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcOsago = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcUtilization = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCarName = new DevExpress.XtraLayout.LayoutControlItem();
            this.markOriginFactoryCertificateBindingSource = new System.Windows.Forms.BindingSource();
            this.markOriginFactoryBindingSource = new System.Windows.Forms.BindingSource();
            this.markEngineModelBindingSource = new System.Windows.Forms.BindingSource();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.engineTypeBindingSource = new System.Windows.Forms.BindingSource();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CarNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUtilTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataComboCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certIssuedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certIssuedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCertIssued.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPowerLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPowerKWT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEngineModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFactoryAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEngineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOSAGO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMaxSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMoverType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moverTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOriginFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMoverType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcKCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOriginFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFactoryAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPowerKWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPowerLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertIssuedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertificate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOsago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUtilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markOriginFactoryCertificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markOriginFactoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markEngineModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.engineTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CarNameTextEdit);
            this.layoutControl1.Controls.Add(this.checkEditUtilTax);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.dataComboCertificate);
            this.layoutControl1.Controls.Add(this.certIssuedDate);
            this.layoutControl1.Controls.Add(this.dataCertIssued);
            this.layoutControl1.Controls.Add(this.calcPowerLS);
            this.layoutControl1.Controls.Add(this.calcVolume);
            this.layoutControl1.Controls.Add(this.PowerButton);
            this.layoutControl1.Controls.Add(this.calcPowerKWT);
            this.layoutControl1.Controls.Add(this.dataEngineModel);
            this.layoutControl1.Controls.Add(this.dataFactoryAdress);
            this.layoutControl1.Controls.Add(this.dataEngineType);
            this.layoutControl1.Controls.Add(this.checkKCH);
            this.layoutControl1.Controls.Add(this.checkEditNoTO);
            this.layoutControl1.Controls.Add(this.dataLookCategory);
            this.layoutControl1.Controls.Add(this.checkOSAGO);
            this.layoutControl1.Controls.Add(this.spinHeight);
            this.layoutControl1.Controls.Add(this.spinWidth);
            this.layoutControl1.Controls.Add(this.spinLength);
            this.layoutControl1.Controls.Add(this.calcMaxSpeed);
            this.layoutControl1.Controls.Add(this.calcMass);
            this.layoutControl1.Controls.Add(this.cbMoverType);
            this.layoutControl1.Controls.Add(this.textComment);
            this.layoutControl1.Controls.Add(this.edName);
            this.layoutControl1.Controls.Add(this.dataOriginFactory);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(863, 292, 510, 555);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(943, 271);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CarNameTextEdit
            // 
            this.CarNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CarNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.CarNameTextEdit.Location = new System.Drawing.Point(536, 12);
            this.CarNameTextEdit.Name = "CarNameTextEdit";
            this.CarNameTextEdit.Size = new System.Drawing.Size(259, 20);
            this.CarNameTextEdit.StyleController = this.layoutControl1;
            this.CarNameTextEdit.TabIndex = 15;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AddMarkRequest);
            // 
            // checkEditUtilTax
            // 
            this.checkEditUtilTax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsUtilizationTaxRequired", true));
            this.checkEditUtilTax.Location = new System.Drawing.Point(617, 132);
            this.checkEditUtilTax.Name = "checkEditUtilTax";
            this.checkEditUtilTax.Properties.Caption = " ";
            this.checkEditUtilTax.Size = new System.Drawing.Size(178, 19);
            this.checkEditUtilTax.StyleController = this.layoutControl1;
            this.checkEditUtilTax.TabIndex = 31;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(799, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(132, 247);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 26;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // dataComboCertificate
            // 
            this.dataComboCertificate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataComboCertificate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateNumber", true));
            this.dataComboCertificate.Location = new System.Drawing.Point(119, 229);
            this.dataComboCertificate.Name = "dataComboCertificate";
            this.dataComboCertificate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataComboCertificate.Properties.PopupSizeable = true;
            this.dataComboCertificate.Size = new System.Drawing.Size(306, 20);
            this.dataComboCertificate.StyleController = this.layoutControl1;
            this.dataComboCertificate.TabIndex = 16;
            this.dataComboCertificate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataComboBoxEdit2_ButtonClick);
            // 
            // certIssuedDate
            // 
            this.certIssuedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateIssueDate", true));
            this.certIssuedDate.EditValue = null;
            this.certIssuedDate.Location = new System.Drawing.Point(703, 229);
            this.certIssuedDate.Name = "certIssuedDate";
            this.certIssuedDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.certIssuedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.certIssuedDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.certIssuedDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.certIssuedDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.certIssuedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.certIssuedDate.Size = new System.Drawing.Size(92, 20);
            this.certIssuedDate.StyleController = this.layoutControl1;
            this.certIssuedDate.TabIndex = 33;
            // 
            // dataCertIssued
            // 
            this.dataCertIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateIssued", true));
            this.dataCertIssued.Location = new System.Drawing.Point(536, 229);
            this.dataCertIssued.Name = "dataCertIssued";
            this.dataCertIssued.Size = new System.Drawing.Size(90, 20);
            this.dataCertIssued.StyleController = this.layoutControl1;
            this.dataCertIssued.TabIndex = 14;
            // 
            // calcPowerLS
            // 
            this.calcPowerLS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnginePowerLS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcPowerLS.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.viewModelBindingSource, "IsLsDifferent", true));
            this.calcPowerLS.Location = new System.Drawing.Point(341, 179);
            this.calcPowerLS.Name = "calcPowerLS";
            this.calcPowerLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPowerLS.Properties.Mask.EditMask = "########.##";
            this.calcPowerLS.Properties.Precision = 2;
            this.calcPowerLS.Size = new System.Drawing.Size(84, 20);
            this.calcPowerLS.StyleController = this.layoutControl1;
            this.calcPowerLS.TabIndex = 24;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.AddMarkRequestEditViewModel);
            // 
            // calcVolume
            // 
            this.calcVolume.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsNotTrailer", true));
            this.calcVolume.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineVolume", true));
            this.calcVolume.Location = new System.Drawing.Point(536, 179);
            this.calcVolume.Name = "calcVolume";
            this.calcVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcVolume.Properties.Mask.EditMask = "########.##";
            this.calcVolume.Properties.Precision = 2;
            this.calcVolume.Size = new System.Drawing.Size(259, 20);
            this.calcVolume.StyleController = this.layoutControl1;
            this.calcVolume.TabIndex = 23;
            // 
            // PowerButton
            // 
            this.PowerButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ConvertEnginePower", true));
            this.PowerButton.Location = new System.Drawing.Point(223, 179);
            this.PowerButton.Name = "PowerButton";
            this.PowerButton.Size = new System.Drawing.Size(31, 22);
            this.PowerButton.StyleController = this.layoutControl1;
            this.PowerButton.TabIndex = 46;
            this.PowerButton.Text = "<->";
            // 
            // calcPowerKWT
            // 
            this.calcPowerKWT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EnginePowerKW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcPowerKWT.Location = new System.Drawing.Point(119, 179);
            this.calcPowerKWT.Name = "calcPowerKWT";
            this.calcPowerKWT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPowerKWT.Properties.Mask.EditMask = "########.##";
            this.calcPowerKWT.Properties.Precision = 2;
            this.calcPowerKWT.Size = new System.Drawing.Size(100, 20);
            this.calcPowerKWT.StyleController = this.layoutControl1;
            this.calcPowerKWT.TabIndex = 22;
            // 
            // dataEngineModel
            // 
            this.dataEngineModel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineName", true));
            this.dataEngineModel.Location = new System.Drawing.Point(119, 155);
            this.dataEngineModel.Name = "dataEngineModel";
            this.dataEngineModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataEngineModel.Size = new System.Drawing.Size(306, 20);
            this.dataEngineModel.StyleController = this.layoutControl1;
            this.dataEngineModel.TabIndex = 53;
            this.dataEngineModel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataComboBoxEdit1_ButtonClick);
            // 
            // dataFactoryAdress
            // 
            this.dataFactoryAdress.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataFactoryAdress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OriginFactoryAdress", true));
            this.dataFactoryAdress.Location = new System.Drawing.Point(536, 205);
            this.dataFactoryAdress.Name = "dataFactoryAdress";
            this.dataFactoryAdress.Size = new System.Drawing.Size(259, 20);
            this.dataFactoryAdress.StyleController = this.layoutControl1;
            this.dataFactoryAdress.TabIndex = 14;
            // 
            // dataEngineType
            // 
            this.dataEngineType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineType_Id", true));
            this.dataEngineType.Location = new System.Drawing.Point(536, 155);
            this.dataEngineType.Name = "dataEngineType";
            this.dataEngineType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataEngineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataEngineType.Properties.DataSource = this.engineTypeBindingSource;
            this.dataEngineType.Properties.DisplayMember = "Name";
            this.dataEngineType.Properties.ShowHeader = false;
            this.dataEngineType.Properties.ValueMember = "Id";
            this.dataEngineType.Size = new System.Drawing.Size(259, 20);
            this.dataEngineType.StyleController = this.layoutControl1;
            this.dataEngineType.TabIndex = 33;
            this.dataEngineType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataLookUpEdit1_ButtonClick);
            // 
            // checkKCH
            // 
            this.checkKCH.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsNot1KCH", true));
            this.checkKCH.Location = new System.Drawing.Point(651, 108);
            this.checkKCH.Name = "checkKCH";
            this.checkKCH.Properties.Caption = " ";
            this.checkKCH.Size = new System.Drawing.Size(144, 19);
            this.checkKCH.StyleController = this.layoutControl1;
            this.checkKCH.TabIndex = 28;
            // 
            // checkEditNoTO
            // 
            this.checkEditNoTO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsNotCheckUp", true));
            this.checkEditNoTO.Location = new System.Drawing.Point(385, 108);
            this.checkEditNoTO.Name = "checkEditNoTO";
            this.checkEditNoTO.Properties.Caption = " ";
            this.checkEditNoTO.Size = new System.Drawing.Size(155, 19);
            this.checkEditNoTO.StyleController = this.layoutControl1;
            this.checkEditNoTO.TabIndex = 30;
            // 
            // dataLookCategory
            // 
            this.dataLookCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Category", true));
            this.dataLookCategory.Location = new System.Drawing.Point(119, 108);
            this.dataLookCategory.Name = "dataLookCategory";
            this.dataLookCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookCategory.Properties.DataSource = this.categoryBindingSource;
            this.dataLookCategory.Properties.DisplayMember = "Code";
            this.dataLookCategory.Properties.ShowHeader = false;
            this.dataLookCategory.Size = new System.Drawing.Size(155, 20);
            this.dataLookCategory.StyleController = this.layoutControl1;
            this.dataLookCategory.TabIndex = 32;
            this.dataLookCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataLookUpEdit2_ButtonClick);
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Category);
            // 
            // checkOSAGO
            // 
            this.checkOSAGO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsOsagoRequired", true));
            this.checkOSAGO.Location = new System.Drawing.Point(206, 132);
            this.checkOSAGO.Name = "checkOSAGO";
            this.checkOSAGO.Properties.Caption = " ";
            this.checkOSAGO.Size = new System.Drawing.Size(219, 19);
            this.checkOSAGO.StyleController = this.layoutControl1;
            this.checkOSAGO.TabIndex = 27;
            // 
            // spinHeight
            // 
            this.spinHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Height", true));
            this.spinHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHeight.Location = new System.Drawing.Point(659, 60);
            this.spinHeight.Name = "spinHeight";
            this.spinHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHeight.Size = new System.Drawing.Size(136, 20);
            this.spinHeight.StyleController = this.layoutControl1;
            this.spinHeight.TabIndex = 26;
            // 
            // spinWidth
            // 
            this.spinWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Width", true));
            this.spinWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWidth.Location = new System.Drawing.Point(348, 60);
            this.spinWidth.Name = "spinWidth";
            this.spinWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWidth.Size = new System.Drawing.Size(192, 20);
            this.spinWidth.StyleController = this.layoutControl1;
            this.spinWidth.TabIndex = 25;
            // 
            // spinLength
            // 
            this.spinLength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Length", true));
            this.spinLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLength.Location = new System.Drawing.Point(119, 60);
            this.spinLength.Name = "spinLength";
            this.spinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinLength.Size = new System.Drawing.Size(155, 20);
            this.spinLength.StyleController = this.layoutControl1;
            this.spinLength.TabIndex = 24;
            // 
            // calcMaxSpeed
            // 
            this.calcMaxSpeed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MaxSpeed", true));
            this.calcMaxSpeed.Location = new System.Drawing.Point(659, 36);
            this.calcMaxSpeed.Name = "calcMaxSpeed";
            this.calcMaxSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMaxSpeed.Size = new System.Drawing.Size(136, 20);
            this.calcMaxSpeed.StyleController = this.layoutControl1;
            this.calcMaxSpeed.TabIndex = 23;
            // 
            // calcMass
            // 
            this.calcMass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mass", true));
            this.calcMass.Location = new System.Drawing.Point(348, 36);
            this.calcMass.Name = "calcMass";
            this.calcMass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMass.Size = new System.Drawing.Size(192, 20);
            this.calcMass.StyleController = this.layoutControl1;
            this.calcMass.TabIndex = 22;
            // 
            // cbMoverType
            // 
            this.cbMoverType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MoverType_Id", true));
            this.cbMoverType.Location = new System.Drawing.Point(119, 36);
            this.cbMoverType.Name = "cbMoverType";
            this.cbMoverType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbMoverType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMoverType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbMoverType.Properties.DataSource = this.moverTypeBindingSource;
            this.cbMoverType.Properties.DisplayMember = "Name";
            this.cbMoverType.Properties.NullText = " ";
            this.cbMoverType.Properties.ShowHeader = false;
            this.cbMoverType.Properties.ValueMember = "Id";
            this.cbMoverType.Size = new System.Drawing.Size(155, 20);
            this.cbMoverType.StyleController = this.layoutControl1;
            this.cbMoverType.TabIndex = 21;
            // 
            // moverTypeBindingSource
            // 
            this.moverTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.MoverType);
            // 
            // textComment
            // 
            this.textComment.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.textComment.Location = new System.Drawing.Point(119, 84);
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(676, 20);
            this.textComment.StyleController = this.layoutControl1;
            this.textComment.TabIndex = 8;
            // 
            // edName
            // 
            this.edName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.edName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.edName.Location = new System.Drawing.Point(119, 12);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(306, 20);
            this.edName.StyleController = this.layoutControl1;
            this.edName.TabIndex = 19;
            // 
            // dataOriginFactory
            // 
            this.dataOriginFactory.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataOriginFactory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OriginFactoryName", true));
            this.dataOriginFactory.Location = new System.Drawing.Point(119, 205);
            this.dataOriginFactory.Name = "dataOriginFactory";
            this.dataOriginFactory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataOriginFactory.Properties.PopupSizeable = true;
            this.dataOriginFactory.Size = new System.Drawing.Size(306, 20);
            this.dataOriginFactory.StyleController = this.layoutControl1;
            this.dataOriginFactory.TabIndex = 15;
            this.dataOriginFactory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dataTextEdit2_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcComment,
            this.lcName,
            this.lcMoverType,
            this.lcMass,
            this.lcMaxSpeed,
            this.lcLength,
            this.lcWidth,
            this.lcHeight,
            this.lcCategory,
            this.lcKCH,
            this.layoutControlItemNoTO,
            this.lcOriginFactory,
            this.lcFactoryAdress,
            this.lcEngineModel,
            this.lcEngineType,
            this.lcPowerKWT,
            this.layoutControlItem9,
            this.lcVolume,
            this.lcPowerLS,
            this.lcCertIssued,
            this.lcCertIssuedDate,
            this.lcCertificate,
			this.layoutControlItem1,
            this.lcOsago,
            this.lcUtilization,
            this.lcCarName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(943, 271);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcComment
            // 
            this.lcComment.Control = this.textComment;
            this.lcComment.CustomizationFormText = "Примечание";
            this.lcComment.Location = new System.Drawing.Point(0, 72);
            this.lcComment.Name = "lcComment";
            this.lcComment.Size = new System.Drawing.Size(787, 24);
            this.lcComment.Text = "Примечание";
            this.lcComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcName
            // 
            this.lcName.Control = this.edName;
            this.lcName.CustomizationFormText = "Марка";
            this.lcName.Location = new System.Drawing.Point(0, 0);
            this.lcName.Name = "lcName";
            this.lcName.Size = new System.Drawing.Size(417, 24);
            this.lcName.Text = "Марка";
            this.lcName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcMoverType
            // 
            this.lcMoverType.Control = this.cbMoverType;
            this.lcMoverType.CustomizationFormText = "Вид движителя";
            this.lcMoverType.Location = new System.Drawing.Point(0, 24);
            this.lcMoverType.Name = "lcMoverType";
            this.lcMoverType.Size = new System.Drawing.Size(266, 24);
            this.lcMoverType.Text = "Вид движителя";
            this.lcMoverType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcMass
            // 
            this.lcMass.Control = this.calcMass;
            this.lcMass.CustomizationFormText = "Масса, кг";
            this.lcMass.Location = new System.Drawing.Point(266, 24);
            this.lcMass.Name = "lcMass";
            this.lcMass.Size = new System.Drawing.Size(266, 24);
            this.lcMass.Text = "Масса, кг";
            this.lcMass.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcMass.TextSize = new System.Drawing.Size(65, 20);
            this.lcMass.TextToControlDistance = 5;
            // 
            // lcMaxSpeed
            // 
            this.lcMaxSpeed.Control = this.calcMaxSpeed;
            this.lcMaxSpeed.CustomizationFormText = "Макс. скорость, км/ч";
            this.lcMaxSpeed.Location = new System.Drawing.Point(532, 24);
            this.lcMaxSpeed.Name = "lcMaxSpeed";
            this.lcMaxSpeed.Size = new System.Drawing.Size(255, 24);
            this.lcMaxSpeed.Text = "Макс. скорость, км/ч";
            this.lcMaxSpeed.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcMaxSpeed.TextSize = new System.Drawing.Size(110, 20);
            this.lcMaxSpeed.TextToControlDistance = 5;
            // 
            // lcLength
            // 
            this.lcLength.Control = this.spinLength;
            this.lcLength.CustomizationFormText = "Длина, мм";
            this.lcLength.Location = new System.Drawing.Point(0, 48);
            this.lcLength.Name = "lcLength";
            this.lcLength.Size = new System.Drawing.Size(266, 24);
            this.lcLength.Text = "Длина, мм";
            this.lcLength.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcWidth
            // 
            this.lcWidth.Control = this.spinWidth;
            this.lcWidth.CustomizationFormText = "Ширина, мм";
            this.lcWidth.Location = new System.Drawing.Point(266, 48);
            this.lcWidth.Name = "lcWidth";
            this.lcWidth.Size = new System.Drawing.Size(266, 24);
            this.lcWidth.Text = "Ширина, мм";
            this.lcWidth.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcWidth.TextSize = new System.Drawing.Size(65, 20);
            this.lcWidth.TextToControlDistance = 5;
            // 
            // lcHeight
            // 
            this.lcHeight.Control = this.spinHeight;
            this.lcHeight.CustomizationFormText = "Высота, мм";
            this.lcHeight.Location = new System.Drawing.Point(532, 48);
            this.lcHeight.Name = "lcHeight";
            this.lcHeight.Size = new System.Drawing.Size(255, 24);
            this.lcHeight.Text = "Высота, мм";
            this.lcHeight.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcHeight.TextSize = new System.Drawing.Size(110, 20);
            this.lcHeight.TextToControlDistance = 5;
            // 
            // lcCategory
            // 
            this.lcCategory.Control = this.dataLookCategory;
            this.lcCategory.CustomizationFormText = "Категория";
            this.lcCategory.Location = new System.Drawing.Point(0, 96);
            this.lcCategory.Name = "lcCategory";
            this.lcCategory.Size = new System.Drawing.Size(266, 24);
            this.lcCategory.Text = "Категория";
            this.lcCategory.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcKCH
            // 
            this.lcKCH.Control = this.checkKCH;
            this.lcKCH.CustomizationFormText = "Не включать в КЧ-1";
            this.lcKCH.Location = new System.Drawing.Point(532, 96);
            this.lcKCH.Name = "lcKCH";
            this.lcKCH.Size = new System.Drawing.Size(255, 24);
            this.lcKCH.Text = "Не включать в КЧ-1";
            this.lcKCH.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItemNoTO
            // 
            this.layoutControlItemNoTO.Control = this.checkEditNoTO;
            this.layoutControlItemNoTO.CustomizationFormText = "Не проходит ТО";
            this.layoutControlItemNoTO.Location = new System.Drawing.Point(266, 96);
            this.layoutControlItemNoTO.Name = "layoutControlItemNoTO";
            this.layoutControlItemNoTO.Size = new System.Drawing.Size(266, 24);
            this.layoutControlItemNoTO.Text = "Не проходит ТО";
            this.layoutControlItemNoTO.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcOriginFactory
            // 
            this.lcOriginFactory.Control = this.dataOriginFactory;
            this.lcOriginFactory.CustomizationFormText = "Завод изготовитель";
            this.lcOriginFactory.Location = new System.Drawing.Point(0, 193);
            this.lcOriginFactory.Name = "lcOriginFactory";
            this.lcOriginFactory.Size = new System.Drawing.Size(417, 24);
            this.lcOriginFactory.Text = "Завод изготовитель";
            this.lcOriginFactory.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcFactoryAdress
            // 
            this.lcFactoryAdress.Control = this.dataFactoryAdress;
            this.lcFactoryAdress.CustomizationFormText = "Адрес завода";
            this.lcFactoryAdress.Location = new System.Drawing.Point(417, 193);
            this.lcFactoryAdress.Name = "lcFactoryAdress";
            this.lcFactoryAdress.Size = new System.Drawing.Size(370, 24);
            this.lcFactoryAdress.Text = "Адрес завода";
            this.lcFactoryAdress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcEngineModel
            // 
            this.lcEngineModel.Control = this.dataEngineModel;
            this.lcEngineModel.CustomizationFormText = "Модель двигателя";
            this.lcEngineModel.Location = new System.Drawing.Point(0, 143);
            this.lcEngineModel.Name = "lcEngineModel";
            this.lcEngineModel.Size = new System.Drawing.Size(417, 24);
            this.lcEngineModel.Text = "Модель двигателя";
            this.lcEngineModel.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcEngineType
            // 
            this.lcEngineType.Control = this.dataEngineType;
            this.lcEngineType.CustomizationFormText = "Тип двигателя";
            this.lcEngineType.Location = new System.Drawing.Point(417, 143);
            this.lcEngineType.Name = "lcEngineType";
            this.lcEngineType.Size = new System.Drawing.Size(370, 24);
            this.lcEngineType.Text = "Тип двигателя";
            this.lcEngineType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcPowerKWT
            // 
            this.lcPowerKWT.Control = this.calcPowerKWT;
            this.lcPowerKWT.CustomizationFormText = "layoutControlItem8";
            this.lcPowerKWT.Location = new System.Drawing.Point(0, 167);
            this.lcPowerKWT.Name = "lcPowerKWT";
            this.lcPowerKWT.Size = new System.Drawing.Size(211, 26);
            this.lcPowerKWT.Text = "Мощность, кВт";
            this.lcPowerKWT.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PowerButton;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(211, 167);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(35, 26);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // lcVolume
            // 
            this.lcVolume.Control = this.calcVolume;
            this.lcVolume.CustomizationFormText = "layoutControlItem10";
            this.lcVolume.Location = new System.Drawing.Point(417, 167);
            this.lcVolume.Name = "lcVolume";
            this.lcVolume.Size = new System.Drawing.Size(370, 26);
            this.lcVolume.Text = "Объём, см3";
            this.lcVolume.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcPowerLS
            // 
            this.lcPowerLS.Control = this.calcPowerLS;
            this.lcPowerLS.CustomizationFormText = "Мощность, л.с.";
            this.lcPowerLS.Location = new System.Drawing.Point(246, 167);
            this.lcPowerLS.Name = "lcPowerLS";
            this.lcPowerLS.Size = new System.Drawing.Size(171, 26);
            this.lcPowerLS.Text = "Мощность, л.с.";
            this.lcPowerLS.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcPowerLS.TextSize = new System.Drawing.Size(78, 13);
            this.lcPowerLS.TextToControlDistance = 5;
            // 
            // lcCertIssued
            // 
            this.lcCertIssued.Control = this.dataCertIssued;
            this.lcCertIssued.CustomizationFormText = "Кем выдан";
            this.lcCertIssued.Location = new System.Drawing.Point(417, 217);
            this.lcCertIssued.Name = "lcCertIssued";
            this.lcCertIssued.Size = new System.Drawing.Size(201, 34);
            this.lcCertIssued.Text = "Кем выдан";
            this.lcCertIssued.TextSize = new System.Drawing.Size(104, 13);
            // 
            // lcCertIssuedDate
            // 
            this.lcCertIssuedDate.Control = this.certIssuedDate;
            this.lcCertIssuedDate.CustomizationFormText = "Когда выдан";
            this.lcCertIssuedDate.Location = new System.Drawing.Point(618, 217);
            this.lcCertIssuedDate.Name = "lcCertIssuedDate";
            this.lcCertIssuedDate.Size = new System.Drawing.Size(169, 34);
            this.lcCertIssuedDate.Text = "Дата выдачи";
            this.lcCertIssuedDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcCertIssuedDate.TextSize = new System.Drawing.Size(68, 13);
            this.lcCertIssuedDate.TextToControlDistance = 5;
            // 
            // lcCertificate
            // 
            this.lcCertificate.Control = this.dataComboCertificate;
            this.lcCertificate.CustomizationFormText = "Сертификат";
            this.lcCertificate.Location = new System.Drawing.Point(0, 217);
            this.lcCertificate.Name = "lcCertificate";
            this.lcCertificate.Size = new System.Drawing.Size(417, 34);
            this.lcCertificate.Text = "Сертификат";
            this.lcCertificate.TextSize = new System.Drawing.Size(104, 13);
			// 
			// layoutControlItem1
            // 	
			this.layoutControlItem1.Control = this.pictureEdit1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(787, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(136, 251);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
            // 
            // lcOsago
            // 
            this.lcOsago.Control = this.checkOSAGO;
            this.lcOsago.CustomizationFormText = "Запрещена эксплуатация без ОСАГО";
            this.lcOsago.Location = new System.Drawing.Point(0, 120);
            this.lcOsago.Name = "lcOsago";
            this.lcOsago.Size = new System.Drawing.Size(417, 23);
            this.lcOsago.Text = "Запрещена эксплуатация без ОСАГО";
            this.lcOsago.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcOsago.TextSize = new System.Drawing.Size(189, 13);
            this.lcOsago.TextToControlDistance = 5;
            // 
            // lcUtilization
            // 
            this.lcUtilization.Control = this.checkEditUtilTax;
            this.lcUtilization.CustomizationFormText = "Необходимость уплаты утил. сбора";
            this.lcUtilization.Location = new System.Drawing.Point(417, 120);
            this.lcUtilization.Name = "lcUtilization";
            this.lcUtilization.Size = new System.Drawing.Size(370, 23);
            this.lcUtilization.Text = "Необходимость уплаты утил. сбора";
            this.lcUtilization.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcUtilization.TextSize = new System.Drawing.Size(183, 13);
            this.lcUtilization.TextToControlDistance = 5;
            // 
            // lcCarName
            // 
            this.lcCarName.Control = this.CarNameTextEdit;
            this.lcCarName.CustomizationFormText = "Наименование";
            this.lcCarName.Location = new System.Drawing.Point(417, 0);
            this.lcCarName.Name = "lcCarName";
            this.lcCarName.Size = new System.Drawing.Size(370, 24);
            this.lcCarName.Text = "Наименование";
            this.lcCarName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // markOriginFactoryCertificateBindingSource
            // 
            this.markOriginFactoryCertificateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.MarkOriginFactoryCertificate);
            // 
            // markOriginFactoryBindingSource
            // 
            this.markOriginFactoryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.MarkOriginFactory);
            // 
            // markEngineModelBindingSource
            // 
            this.markEngineModelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.MarkEngineModel);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 271);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(943, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // engineTypeBindingSource
            // 
            this.engineTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EngineType);
            // 
            // AddMarkRequestEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 307);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AddMarkRequestEditWinForm";
            this.Text = "Заявка на добавление марки ТС";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CarNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUtilTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataComboCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certIssuedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certIssuedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCertIssued.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPowerLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPowerKWT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEngineModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFactoryAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataEngineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOSAGO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMaxSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMoverType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moverTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOriginFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMoverType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcKCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOriginFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcFactoryAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPowerKWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPowerLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertIssuedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCertificate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOsago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUtilization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markOriginFactoryCertificateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markOriginFactoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markEngineModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.engineTypeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion




    }
}
