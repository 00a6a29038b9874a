/*
 * Hosts the DevExpress layout form used to edit or view one physical person record. The
 * constructor marks the required editors and builds the tooltip controller. CreateEditViewModel
 * overrides the base form's CreateEditViewModel: it creates the view model, binds the binding
 * sources to the model and its lookup collections, and sets edit masks, read-only state and which
 * optional groups are visible. The view model gets the form as its IPersonEditView and calls back
 * through it to refresh document masks. The event handlers for the photo, the new case number,
 * receivership and the foreign flag all use the _viewModel field, so they depend on
 * CreateEditViewModel having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Properties;
using IS.DaldeNia.UI.NSI.ViewModels;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.Platform.Core.Data;
using Key = System.Windows.Input.Key;
using Image = System.Drawing.Image;
using System.IO;
using System.Drawing.Imaging;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Drawing.Drawing2D;
using DevExpress.Data;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Форма редактирования ФЛ
    /// </summary>
    public partial class PhysicalPersonEditWinForm : FakePhysicalPersonEditWinForm, IPersonEditView
    {
        /// <summary>
        /// Представление модели формы
        /// </summary>
        PhysicalPersonEditViewModel _viewModel;
        /// <summary>
        /// Replaced in the constructor by a controller set up in code; ShowInnToolTip and
        /// ActiveToolTip act on that instance.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTip;
        /// <summary>
        /// Container for designer-created components; Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edNumber;
        /// <summary>
        /// Bound to the edited entity in CreateEditViewModel, so editors bound through it read and
        /// write the model directly.
        /// </summary>
        private System.Windows.Forms.BindingSource modelbindingSource;
        /// <summary>
        /// Bound to the view model itself, for editors that show view-model properties rather than
        /// entity fields.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit edBidthdate;
        private IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit cbSex;
        private IS.DaldeNia.UI.Common.WinControls.InnEdit textEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edVersion;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dateEdit2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edIdentityDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit11;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit10;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit edFirstname;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit edSurname;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteWinEdit4;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit edGroup;
        private System.Windows.Forms.BindingSource personGroupBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit edActivityType;
        private System.Windows.Forms.BindingSource activityTypeBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteWinEdit3;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leIdentityDocumentType;
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private IS.DaldeNia.UI.Common.WinControls.OgrnEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit edCitizenchip;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.BirthplaceControl edBirthplace;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl edAddress;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit4;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit5;
        private DevExpress.XtraEditors.TextEdit edEmpoweredIdentityDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private IS.DaldeNia.UI.Common.WinControls.SnilsEdit snilsEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl1;
        private System.Windows.Forms.BindingSource okatoBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbOKATO;
        private DevExpress.XtraEditors.CheckEdit ceIsLiquidated;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnNewNumber;
        private DevExpress.XtraEditors.CheckEdit ceOnReceivership;
        private DevExpress.XtraLayout.LayoutControlItem ciOnReceivership;
        private DevExpress.XtraEditors.MemoEdit teReceivershipCause;
        private DevExpress.XtraLayout.LayoutControlItem ciReceivershipCause;
        private DevExpress.XtraEditors.MemoEdit teReceivershipRemovingCause;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deReceivershipRemovingDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deReceivershipDate;
        private DevExpress.XtraLayout.LayoutControlItem ciReceivershipDate;
        private DevExpress.XtraLayout.LayoutControlItem ciReceivershipRemovingDate;
        private DevExpress.XtraLayout.LayoutControlItem ciReceivershipRemovingCause;
        private DevExpress.XtraEditors.CheckEdit chForegin;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlGroup lcGroupCheckReceivership;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcGroupReceivership;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControlRemovingReceivershipCause;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControlReceivershipCause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEditDriverLicense;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem liIsLiquidated;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem liDriverLicense;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem liSmsPhone;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit cdDocumentIssueDate;
        private DevExpress.XtraEditors.TextEdit teAuthorityDocumentNumber;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit cdBirthDateEmpr;
        private IS.DaldeNia.UI.Common.WinControls.BirthplaceControl bpcEmpowered;
        private DevExpress.XtraLayout.LayoutControlItem lcBirthPlace;
        private DevExpress.XtraLayout.LayoutControlItem lcBirthDateEmpr;
        private DevExpress.XtraLayout.LayoutControlItem lсDocumentIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem lсAuthorityDocumentNumber;
        private DevExpress.XtraEditors.TextEdit teAuthorityDocumentIssued;
        private DevExpress.XtraLayout.LayoutControlGroup lclGroupAuthorityDocument;
        private DevExpress.XtraLayout.LayoutControlItem lcAuthorityDocumentIssued;

        public PhysicalPersonEditWinForm()
            : base()
        {
            // Must run before the SetMandatory calls below, because it creates the controls they
            // mark.
            InitializeComponent();

            // These editors are always required; the identity-document editors are added in
            // CreateEditViewModel only when the view model asks for them.
            MdiManager.SetMandatory(this.edGroup);
            MdiManager.SetMandatory(this.edActivityType);
            MdiManager.SetMandatory(this.edSurname);
            MdiManager.SetMandatory(this.edFirstname);
            MdiManager.SetMandatory(this.edBidthdate);
            MdiManager.SetMandatory(this.edBirthplace);
            MdiManager.SetMandatory(this.edCitizenchip);
            MdiManager.SetMandatory(this.edAddress);
            MdiManager.SetMandatory(this.cbSex);
            MdiManager.SetMandatory(this.edNumber);
            MdiManager.SetMandatory(this.edVersion);

            // Delays are in milliseconds: a hint appears after 1 second and closes after 5
            // seconds.
            this.toolTip = new DevExpress.Utils.ToolTipController
            {
                ToolTipType = ToolTipType.Standard,
                ToolTipStyle = ToolTipStyle.Default,
                ToolTipLocation = ToolTipLocation.TopCenter,

                AutoPopDelay = 5000,
                InitialDelay = 1000,
                Rounded = true,
                ShowBeak = true,
            };

            // Both address controls are switched to person-address mode; one is bound to the main
            // address and the other is a second address editor.
            edAddress.IsPersonAddress = true;
            addressControl1.IsPersonAddress = true;
        }
        protected override IAbstractEditViewModel<PhysicalPerson> CreateEditViewModel(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType executeType, PhysicalPerson item, object[] properties)
        {
            // The form passes itself as the view, so the view model can call
            // UpdateMaskIdentityDocument and UpdateMaskEmpoweredIdentityDocument when the document
            // types change.
            _viewModel = new PhysicalPersonEditViewModel(executeType, item, this, properties);

            // Only the first stored image is shown; any further images stay in the list but are
            // not displayed.
            if (_viewModel.ImageControlModel2.Images.Count >= 1)
            {
                pictureEdit1.EditValue = _viewModel.ImageControlModel2.Images[0].Image;
            }
            // The built-in picture menu is turned off, so the photo can be added or removed only
            // through pictureEdit1_Click.
            pictureEdit1.Properties.ShowMenu = false;

            // In View mode the whole layout follows the view model's IsReadOnly flag, and a new
            // case number can never be issued.
            if (executeType == IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.View)
            {
                layoutControl1.OptionsView.IsReadOnly = (_viewModel.IsReadOnly) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

                this.btnNewNumber.Enabled = false;
            }



            // The binding sources get their data only here, so the editors stay empty until the
            // view model exists.
            modelbindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            personGroupBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            activityTypeBindingSource.DataSource = _viewModel.ActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CitizenshipCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateList;
            okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
            editFormButtonsControl1.ViewModel = _viewModel;



            // Sets the starting document-number masks from the loaded document types; later type
            // changes reach the editors through the IPersonEditView callbacks.
            if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IdentityDocumentType != null)
            {
                edIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.IdentityDocumentType.Mask;
            }

            if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.EmpoweredIdentityDocumentType != null)
            {
                edEmpoweredIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.EmpoweredIdentityDocumentType.Mask;
            }

            // When the view model requires an identity document, its number, date, type and the
            // autoCompleteEdit1 editor also become required.
            if (_viewModel.IsNecessarilyIdentityDocumentInPhysicalPerson)
            {
                MdiManager.SetMandatory(edIdentityDocumentNumber);
                MdiManager.SetMandatory(dateEdit2);
                MdiManager.SetMandatory(leIdentityDocumentType);
                MdiManager.SetMandatory(autoCompleteEdit1);
            }

            // For editing that is limited to receivership, these five groups and their nested
            // groups are locked, along with the memo and the new-number button. The receivership
            // groups are not passed here. A fully read-only view model skips this step.
            if (_viewModel.IsEditReceiverShipOnly && !_viewModel.IsReadOnly)
            {
                SetReadOnlyValue(layoutControlGroup3, true);
                SetReadOnlyValue(layoutControlGroup5, true);
                SetReadOnlyValue(layoutControlGroup2, true);
                SetReadOnlyValue(layoutControlGroup4, true);
                SetReadOnlyValue(layoutControlGroup6, true);
                memoEdit1.Properties.ReadOnly = true;
                btnNewNumber.Enabled = false;
            }
            

            // A null OnReceivership counts as false, so the receivership details group starts
            // hidden; ceOnReceivership_CheckedChanged toggles it afterwards.
            ToggleReceivershipInfo(_viewModel.Model.OnReceivership ?? false);
            if (_viewModel != null && _viewModel.Model != null)
            {
                // When the person is not marked foreign, any country code on the model is cleared
                // before the form is shown.
                var v = _viewModel.Model.IsForeign;
                if (v == false)
                {
                    _viewModel.Model.CountryCode = null;
                }
            }
            // The SMS phone item is shown only when the view model allows it; it is removed from
            // the layout otherwise.
            liSmsPhone.Visibility = _viewModel.ShowSmsPhone ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            return _viewModel;
        }

        /// <summary>
        /// Explicit interface member, reached only through IPersonEditView. If the view model, the
        /// model or the document type is null, nothing changes and the previous mask stays in
        /// effect.
        /// </summary>
        void IPersonEditView.UpdateMaskIdentityDocument()
        {
            if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IdentityDocumentType != null)
            {
                edIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.IdentityDocumentType.Mask;
            }
        }

        /// <summary>
        /// Same as UpdateMaskIdentityDocument, but for the empowered person's identity document
        /// editor and type.
        /// </summary>
        void IPersonEditView.UpdateMaskEmpoweredIdentityDocument()
        {
            if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.EmpoweredIdentityDocumentType != null)
            {
                edEmpoweredIdentityDocumentNumber.Properties.Mask.EditMask = _viewModel.Model.EmpoweredIdentityDocumentType.Mask;
            }
        }

        /// <summary>
        /// The handler works as a toggle. If no picture is shown, a left click picks a JPG file,
        /// shrinks it and stores it. If a picture is shown, the click asks to delete it. Nothing
        /// happens when the form is read-only or limited to receivership editing.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Left&&
                !_viewModel.IsReadOnly
                &&
                !_viewModel.IsEditReceiverShipOnly
                &&
                ((MouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Left)
            {
                // An empty picture means adding a photo; otherwise the else branch offers to
                // remove it.
                if (pictureEdit1.EditValue == null)
                {
                    string imagePath = "";
                    // Uses the WPF file dialog from Microsoft.Win32, which allows one file and
                    // filters to *.JPG starting at C:\.
                    Microsoft.Win32.OpenFileDialog OpenDialog = new Microsoft.Win32.OpenFileDialog();
                    OpenDialog.Multiselect = false;
                    OpenDialog.InitialDirectory = "C:\\"; OpenDialog.Filter = "Image Files(*.JPG)|*.JPG";
                    // ShowDialog returns a nullable bool, so comparing with true counts a null
                    // result as cancel.
                    if ((bool)(OpenDialog.ShowDialog() == true))
                    {
                        try
                        {
                            // Opening the file checks that it can be read before the path is kept.
                            // If it fails, a message is shown and imagePath stays empty, so no
                            // image is loaded.
                            if ((OpenDialog.OpenFile() != null))
                            {
                                imagePath = OpenDialog.FileName;
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show("Ошибка открытия файла " + ex.Message);
                        }
                    }
                    if (imagePath != "")
                    {
                        Image originalImage = Image.FromFile(imagePath);
                        // Picks the smaller of the width and height scale factors, so the result
                        // fits 150x200 and keeps its proportions. A 600x1000 image gives 0.25 and
                        // 0.2; 0.2 wins, giving 120x200. A 75x100 image gives 2 and 2, so it is
                        // scaled up to 150x200.
                        double resizeCoefficient = 150 / (Convert.ToDouble(originalImage.Width)) < 200 / (Convert.ToDouble(originalImage.Height)) ? 150 / (Convert.ToDouble(originalImage.Width)) : 200 / (Convert.ToDouble(originalImage.Height));
                        Bitmap resizedImage = new Bitmap(Convert.ToInt32((originalImage.Width) * resizeCoefficient), Convert.ToInt32((originalImage.Height) * resizeCoefficient)); //задали размеры картинки с учетом коэффициента пропорции
                        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resizedImage)) //sretched the image
                        {
                            graphics.SmoothingMode = SmoothingMode.HighQuality; //задали "сглаживание"
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic; //задали метод для преобразования изображений
                            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality; //задали "сглаживание"
                            // The whole original is drawn into the new bitmap with high-quality
                            // bicubic interpolation, which produces the shrunken or enlarged copy.
                            graphics.DrawImage(originalImage, new Rectangle(0, 0, Convert.ToInt32((originalImage.Width) * resizeCoefficient), Convert.ToInt32((originalImage.Height) * resizeCoefficient))); //перерисовали картинку
                        }
                        MemoryStream ms = new MemoryStream();
                        // The resized bitmap is re-encoded as JPEG. The same byte array is shown
                        // in the picture editor and stored in the view model.
                        resizedImage.Save(ms, ImageFormat.Jpeg);
                        byte[] bytearr = ms.ToArray();
                        pictureEdit1.EditValue = bytearr;
                        // Wraps the bytes in a Photocopy tagged with Current.Inspectorate_Id and
                        // the "JPG" type, then appends it to ImageControlModel2, where
                        // CreateEditViewModel reads the first image on the next load.
                        Photocopy newPhotocopy = new Photocopy(bytearr, "", 0L, 1, Current.Inspectorate_Id, "JPG");
                        _viewModel.ImageControlModel2.Images.Add(newPhotocopy);
                    }
                }

                else
                {
                    // Removing needs confirmation. Clear empties the whole image list, not just
                    // the displayed first image.
                    if (ShowMessage("Вы уверены, что хотите удалить фотографию?", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.OK)
                    {
                        pictureEdit1.EditValue = null;
                        _viewModel.ImageControlModel2.Images.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// After the user answers Yes, a new case number is fetched through PersonDAO on a new
        /// UnitOfWork. The number is written both to edNumber and to the model, and the version is
        /// reset to 1 in both places.
        /// </summary>
        private void btnNewNumber_Click(object sender, EventArgs e)
        {
            if (MdiManager.ShowMessage("Физическому лицу будет присвоен новый номер дела. Вы действительно хотите продолжить?", null, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
            {
                this.edNumber.EditValue = new PersonDAO(new UnitOfWork(false)).GetPersonNumber();
                // The unboxing cast to long? works only if GetPersonNumber returns a long (or
                // null).
                this._viewModel.Model.Number = (long?)this.edNumber.EditValue;

                this.edVersion.EditValue = 1;

                this._viewModel.Model.Version = 1;
            }
        }

        /// <summary>
        /// Установка признака ликвидированного юр. лица
        /// </summary>
        /// <param name="value">новое значение признака</param>
        public void SetIsLiquidatedCheckBoxValue(bool value)
        {
            // Sets the liquidated check box value directly, for callers outside the form.
            this.ceIsLiquidated.EditValue = value;
        }

        private void ceOnReceivership_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies group visibility from the check box each time it changes, so the
            // receivership details appear or hide as soon as the box is toggled.
            ToggleReceivershipInfo((sender as CheckEdit).Checked);
        }

        /// <summary>
        /// Shows lcGroupReceivership when true and removes it from the layout when false.
        /// </summary>
        private void ToggleReceivershipInfo(bool isReceivership)
        {
            this.lcGroupReceivership.Visibility = isReceivership ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Обновить массив значений Территориальный орган, к которому относится данное лицо
        /// </summary>
        public void RefreshOkatoCollection()
        {
            // Reassigning DataSource makes the OKATO lookup rebind to the view model's current
            // collection. A null collection is skipped, so the lookup keeps its old list.
            if (_viewModel != null && _viewModel.OkatoCodeCollection != null)
            {
                this.okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
            }
        }

        /// <summary>
        /// The lookup dataLookUpEdit3 is enabled only while chForegin is checked; it reads
        /// chForegin itself, not the sender.
        /// </summary>
        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            dataLookUpEdit3.Enabled = chForegin.Checked;
        }

        #region PropertyControlsEditor
        /// <summary>
        /// Walks a layout group recursively. For each control item it uses reflection to find the
        /// editor's Properties object and sets its ReadOnly to true, then descends into nested
        /// groups, so one call locks a whole subtree.
        /// </summary>
        private void SetReadOnlyValue(LayoutControlGroup group, object value)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlItem)
                {

                    // Reads BaseEdit.Properties from the item's control. A control that is not a
                    // BaseEdit makes GetValue throw, and the empty catch skips that item.
                    System.Reflection.PropertyInfo propertyInfo = typeof(BaseEdit).GetProperty("Properties");
                    try
                    {
                        object properties = propertyInfo.GetValue((item as LayoutControlItem).Control, null);
                        // Looks up a bool ReadOnly on the runtime type of the Properties object,
                        // so derived repository types are covered. If there is no such property,
                        // the lookup returns null and nothing is set.
                        propertyInfo = properties.GetType().GetProperty("ReadOnly", typeof(bool));

                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(properties, true, null);
                        }
                    }
                    catch
                    {

                    }

                }
                // Nested groups are handled by recursion, so items at any depth are reached.
                if (item is LayoutControlGroup)
                {
                    SetReadOnlyValue(item as LayoutControlGroup, value);
                }
            }
        }
        #endregion


        /// <summary>
        /// Switches the tooltip controller off if it is active. It never switches the controller
        /// on.
        /// </summary>
        public void ActiveToolTip()
        {
            if (this.toolTip.Active)
                this.toolTip.Active = false;
        }

        private void ToolTipsDisable()
        {
        }

        /// <summary>
        /// Shows a hint next to the editor that matches PropertyName; "Inn" maps to textEdit6. This
        /// runs only after the window handle exists, since Invoke needs a handle.
        /// </summary>
        public void ShowInnToolTip(string text, string PropertyName)
        {
            Control control;
            try
            {
                control = null;
                if (this.IsHandleCreated)
                {
                    if (PropertyName == "Inn")
                    {
                        control = this.textEdit6 as Control;
                    }
                    this.toolTip.SetToolTip(control as Control, text);
                    // Invoke runs the hint on the UI thread and blocks the caller until it
                    // finishes, so the method can be called from other threads.
                    this.Invoke(
                        (MethodInvoker)(() =>
                        {

                            this.toolTip.ShowHint(text, control as Control, ToolTipLocation.TopCenter);

                        }));
                }
            }
            catch (ObjectDisposedException)
            {

            }
        }
		
		/// <summary>
		/// Standard designer disposal: when called with disposing true, the component container is
		/// released before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
