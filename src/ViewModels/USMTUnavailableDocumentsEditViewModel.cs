/*
 * Backs the edit form for an unavailable-document record, prefilled from the current inspectorate
 * and inspector on create and optionally from a StealingSpecialDocument passed in properties. The
 * constructor loads the special document type dictionary once and uses the same DAO to resolve the
 * stolen document's type. Save checks for an attached image, normalizes the region code and type
 * text, validates, then saves the record, its images and an information message in that order.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.ViewInfo;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class USMTUnavailableDocumentsEditViewModel : AbstractEditViewModel<USMTUnavailableDocuments, USMTUnavailableDocumentsDAO, IEditView>
    {
        /// <summary>
        /// Dictionary types sorted by name; its SourceCollection is the List built in the
        /// constructor, which the subtype matching casts back and searches.
        /// </summary>
        public ListCollectionView SybTypeCollection { get; private set; }

        public ImageControlViewModel ImageControlModel { get; set; }

        public USMTUnavailableDocumentsEditViewModel(ExecuteType executeType, USMTUnavailableDocuments item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.Inspector_Id = Current.Inspector_Id;
                // Names longer than 255 characters fall back to ShortPrintName, and inspector
                // names longer than 50 to InitialsName, so a 60-character full name is stored as
                // initials.
                Model.ClaimAgency = Current.Inspectorate.Name.Length > 255 ? Current.Inspectorate.ShortPrintName : Current.Inspectorate.Name;
                Model.ClaimAgencyOperator = Current.Inspector.FullName.Length > 50 ? Current.Inspector.InitialsName : Current.Inspector.FullName;
                Model.ClaimAgencyRegionCode = USMTHelper.GetRegionCode(Current.RegionCode);
                Model.CreateDate = DateTime.Now;
            }

            var dic = GetDAO<USMTDictionarySpecialDocumentTypeDAO>();
            SybTypeCollection = new ListCollectionView(dic.GetAll().OrderBy(x => x.Name).ToList());

            ImageControlModel = new ImageControlViewModel("USMTUnavailableDocument", Model.Id, IsReadOnly);

            // Prefill runs only when exactly one extra property is passed and it is a
            // StealingSpecialDocument.
            if (properties != null && properties.Length == 1 && properties[0] is StealingSpecialDocument)
            {
                var stealingSpecialDocument = properties[0] as StealingSpecialDocument;
                Model.DocumentSpecialProductType = stealingSpecialDocument.Subtype != null
                    ? dic.GetBySpecialDocumentType(stealingSpecialDocument.Subtype.SpecialDocumentType_Id, stealingSpecialDocument.Subtype.Id)
                    : null;
                Model.DocumentSeries = stealingSpecialDocument.Serie;
                Model.ClaimLossDate = stealingSpecialDocument.DateStealing;

                if (stealingSpecialDocument.Subtype != null)
                {
                    var list = SybTypeCollection.SourceCollection as List<USMTDictionarySpecialDocumentType>;
                    // Matches case-insensitively by comparing upper-invariant forms, so "passport"
                    // finds "PASSPORT".
                    var type = list.Where(x => x.Name.ToUpperInvariant() == stealingSpecialDocument.Subtype.Name.ToUpperInvariant()).FirstOrDefault();

                    // With no direct match, the name returned by GetBySpecialDocumentType is tried
                    // the same way; if that fails too the selection is left as it was.
                    if (type == null)
                    {
                        var spec = dic.GetBySpecialDocumentType(stealingSpecialDocument.Subtype.SpecialDocumentType_Id, stealingSpecialDocument.Subtype.Id);
                        type = list.Where(x => x.Name.ToUpperInvariant() == spec.ToUpperInvariant()).FirstOrDefault();
                    }

                    if (type != null)
                    {
                        Model.USMTDictionarySpecialDocumentType = type;
                    }
                }
            }
        }

        protected override bool Save(bool exit)
        {
            try
            {
                MdiManager.SetWaitCursor();

                // Returns before any model field is changed when no image is attached.
                if (ImageControlModel.Images.Count == 0)
                {
                    _view.ShowMessage("Загрузите документ!", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                // Only a non-blank one-character code goes through USMTHelper.GetRegionCode;
                // longer codes are kept as entered.
                if (!String.IsNullOrWhiteSpace(Model.DocumentRegionCode) && Model.DocumentRegionCode.Length < 2)
                {
                    Model.DocumentRegionCode = USMTHelper.GetRegionCode(Model.DocumentRegionCode);
                }

                if (Model.USMTDictionarySpecialDocumentType != null)
                {
                    // A selected dictionary entry overrides the free-text type.
                    Model.DocumentSpecialProductType = Model.USMTDictionarySpecialDocumentType.Name;
                }

                if (IsValidate())
                {
                    try
                    {
                        SaveChanges();
                        // The image model got Model.Id when the form opened, so it is refreshed
                        // after SaveChanges to attach images to the saved record's Id.
                        ImageControlModel.CurrentObjectId = Model.Id;
                        ImageControlModel.SaveImages();

                        new USMTInformationMessageDAO(_context).CreateUnavailableDocument(Model);

                        if (exit)
                        {
                            RaiseExecutionFinishedEvent(Model);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure while saving the record, images or message is shown and the
                        // form stays open, because the finish event is skipped.
                        _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(e),
                                           MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }

                return false;
            }
            finally
            {
                // Runs on every exit path, including the early return, so the wait cursor is
                // always reset.
                MdiManager.SetDefaultCursor();
            }
        }
    }
}
