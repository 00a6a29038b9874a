/*
 * Backs the edit form for a record of a written-off or stolen special document blank, prefilled
 * from the current inspectorate and inspector on create and optionally from a
 * StealingSpecialDocument passed in properties, including its number range. The constructor loads
 * the special document type dictionary once and reuses its DAO to resolve the stolen document's
 * type. Save requires an attached image, checks that the blank number range is numeric and
 * ordered, normalizes the region code and type text, validates, then saves the record, its images
 * and an information message in that order.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;

using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using System.Windows.Data;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class USMTWrittenOrStealingSpecialDocumentEditViewModel : AbstractEditViewModel<USMTWrittenOrStealingSpecialDocument, USMTWrittenOrStealingSpecialDocumentDAO, IEditView>
    {
        /// <summary>
        /// Dictionary types sorted by name; its SourceCollection is the List built here, later cast
        /// back for subtype matching.
        /// </summary>
        public ListCollectionView SybTypeCollection { get; private set; }

        public ImageControlViewModel ImageControlModel { get; set; }

        public USMTWrittenOrStealingSpecialDocumentEditViewModel(ExecuteType executeType, USMTWrittenOrStealingSpecialDocument item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.Inspector_Id = Current.Inspector_Id;
                // Overlong names fall back to shorter forms: above 255 characters the short print
                // name, above 50 for the inspector the initials.
                Model.ClaimAgency = Current.Inspectorate.Name.Length > 255 ? Current.Inspectorate.ShortPrintName : Current.Inspectorate.Name;
                Model.ClaimAgencyOperator = Current.Inspector.FullName.Length > 50 ? Current.Inspector.InitialsName : Current.Inspector.FullName;
                Model.ClaimAgencyRegionCode = USMTHelper.GetRegionCode(Current.RegionCode);
                Model.CreateDate = DateTime.Now;
            }

            var dic = GetDAO<USMTDictionarySpecialDocumentTypeDAO>();
            SybTypeCollection = new ListCollectionView(dic.GetAll().OrderBy(x => x.Name).ToList());

            ImageControlModel = new ImageControlViewModel("USMTWrittenOrStealingSpecialDocument", Model.Id, IsReadOnly);
            ImageControlModel.IsFromService = true;

            // Prefill runs only for exactly one property that is a StealingSpecialDocument.
            if (properties != null && properties.Length == 1 && properties[0] is StealingSpecialDocument)
            {
                var stealingSpecialDocument = properties[0] as StealingSpecialDocument;
                Model.BlankSpecialProductType = stealingSpecialDocument.Subtype != null
                    ? dic.GetBySpecialDocumentType(stealingSpecialDocument.Subtype.SpecialDocumentType_Id, stealingSpecialDocument.Subtype.Id)
                    : null;
                Model.BlankSeries = stealingSpecialDocument.Serie;
                // Numbers become strings only when present, so StartNumber 1200 gives "1200" and a
                // missing number leaves the field null.
                Model.BlankNumberStart = stealingSpecialDocument.StartNumber.HasValue ? stealingSpecialDocument.StartNumber.ToString() : null;
                Model.BlankNumberEnd = stealingSpecialDocument.EndNumber.HasValue ? stealingSpecialDocument.EndNumber.ToString() : null;
                Model.ClaimLossDate = stealingSpecialDocument.DateStealing;

                if (stealingSpecialDocument.Subtype != null)
                {
                    var list = SybTypeCollection.SourceCollection as List<USMTDictionarySpecialDocumentType>;
                    // Compares upper-invariant names, so the match ignores case.
                    var type = list.Where(x => x.Name.ToUpperInvariant() == stealingSpecialDocument.Subtype.Name.ToUpperInvariant()).FirstOrDefault();

                    // Falls back to the name from GetBySpecialDocumentType; if neither matches,
                    // the type selection stays unchanged.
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

                // Returns before any model field is touched when no image is attached.
                if (ImageControlModel.Images.Count == 0)
                {
                    _view.ShowMessage("Загрузите документ!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                #region [Проверка номера бланка]

                // The range is checked only when both ends are filled; one empty end skips the
                // check entirely.
                if (!String.IsNullOrWhiteSpace(Model.BlankNumberStart) && !String.IsNullOrWhiteSpace(Model.BlankNumberEnd))
                {
                    int start;
                    int end;

                    // Both ends must parse as Int32, so "12a" or a value beyond the Int32 range is
                    // rejected with an error.
                    if (Int32.TryParse(Model.BlankNumberStart, out start) && Int32.TryParse(Model.BlankNumberEnd, out end))
                    {
                        // Only a start above the end is rejected: 5 to 3 fails, while 5 to 5
                        // passes.
                        if (start > end)
                        {
                            _view.ShowMessage("Конечный номер должен быть больше начального", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Hand);
                            return false;
                        }
                    }
                    else
                    {
                        _view.ShowMessage("Конечный и начальный номер заполнены неверно!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }
                }

                #endregion
                // Only a non-blank one-character code goes through USMTHelper.GetRegionCode;
                // longer codes stay as entered.
                if (!String.IsNullOrWhiteSpace(Model.BlankRegionCode) && Model.BlankRegionCode.Length < 2)
                {
                    Model.BlankRegionCode = USMTHelper.GetRegionCode(Model.BlankRegionCode);
                }
                if (Model.USMTDictionarySpecialDocumentType != null)
                {
                    // A selected dictionary entry overrides the free-text blank type.
                    Model.BlankSpecialProductType = Model.USMTDictionarySpecialDocumentType.Name;
                }

                if (IsValidate())
                {
                    try
                    {
                        SaveChanges();
                        // The image model captured Model.Id when the form opened, so it is
                        // refreshed after SaveChanges to save images against the stored record's
                        // Id.
                        ImageControlModel.CurrentObjectId = Model.Id;
                        ImageControlModel.SaveImages();

                        // The information message is created only after both the record and its
                        // images are saved.
                        new USMTInformationMessageDAO(_context).CreateWrittenOrStealingSpecialDocument(Model);

                        if (exit)
                        {
                            RaiseExecutionFinishedEvent(Model);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure in the save steps is reported and the form stays open, since
                        // the finish event is not raised.
                        _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(e), "Ошибка",
                                           MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }

                return false;
            }
            finally
            {
                // Runs on every exit path, including the early validation returns, so the wait
                // cursor is always reset.
                MdiManager.SetDefaultCursor();
            }
        }
    }
}
