/*
 * Exposes client settings to the options editor as bindable properties, each reading straight from
 * ClientOptionManager and writing back through it. Most setters follow one pattern: compare with
 * the stored value, and only when it differs assign it and call ClientOptionManager.Save(). Every
 * accepted edit is therefore persisted at once, and reassigning the same value writes nothing. Two
 * properties instead live on claimState and are persisted with claimProvider.SaveState. A few
 * setters add side effects: notifying the view, enabling a view control, reloading autocomplete
 * data, or deriving a default checkup number from stored acts. No setter checks ranges or formats,
 * so whatever the binding supplies is stored as is.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.NSI.ViewModels.ClaimStateManager;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.Registration;

namespace IS.DaldeNia.UI.NSI.Controls
{
    public partial class RequisitesOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        #region PrintOptions
        /// <summary>
        /// Like most properties below, the setter only stores and saves on a real change and raises
        /// no PropertyChanged itself, so the view is not told of the change from here.
        /// </summary>
        public bool MessageOverdueTO
        {
            // The getter reads the manager on every call rather than caching, so a value changed
            // through ClientOptionManager elsewhere appears the next time the binding reads it.
            get { return ClientOptionManager.MessageOverdueTO; }
            set
            {
                // The guard keeps a rebind from saving, for example when the view pushes true
                // while true is already stored.
                if (ClientOptionManager.MessageOverdueTO != value)
                {
                    ClientOptionManager.MessageOverdueTO = value;
                    // Save runs once per changed property, so toggling three checkboxes causes
                    // three separate saves rather than one batch.
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save as MessageOverdueTO, for a separate stored flag.
        /// </summary>
        public bool HideOldActTOTemplates
        {
            get { return ClientOptionManager.HideOldActTOTemplates; }
            set
            {
                if (ClientOptionManager.HideOldActTOTemplates != value)
                {
                    ClientOptionManager.HideOldActTOTemplates = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern. The getter does not depend on the other QR options further down.
        /// </summary>
        public bool PrintQR
        {
            get { return ClientOptionManager.PrintQR; }
            set
            {
                if (ClientOptionManager.PrintQR != value)
                {
                    ClientOptionManager.PrintQR = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same guarded write-and-save, with no notification.
        /// </summary>
        public bool PrintSmallKvit
        {
            get { return ClientOptionManager.PrintSmallKvit; }
            set
            {
                if (ClientOptionManager.PrintSmallKvit != value)
                {
                    ClientOptionManager.PrintSmallKvit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same guarded pattern for an independent flag.
        /// </summary>
        public bool SendGisGmp
        {
            get { return ClientOptionManager.SendGisGmp; }
            set
            {
                if (ClientOptionManager.SendGisGmp != value)
                {
                    ClientOptionManager.SendGisGmp = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same guarded pattern, independent of SendGisGmp.
        /// </summary>
        public bool SendFgisErp
        {
            get { return ClientOptionManager.SendFgisErp; }
            set
            {
                if (ClientOptionManager.SendFgisErp != value)
                {
                    ClientOptionManager.SendFgisErp = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same guarded pattern. The flag is only stored here and is not checked in this class.
        /// </summary>
        public bool CheckPassportFields
        {
            get { return ClientOptionManager.CheckPassportFields; }
            set
            {
                if (ClientOptionManager.CheckPassportFields != value)
                {
                    ClientOptionManager.CheckPassportFields = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, with the view-model name matching the stored option name.
        /// </summary>
        public bool NotDisableUTMByCYNODOR
        {
            get { return ClientOptionManager.NotDisableUTMByCYNODOR; }
            set
            {
                if (ClientOptionManager.NotDisableUTMByCYNODOR != value)
                {
                    ClientOptionManager.NotDisableUTMByCYNODOR = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// The bound name differs from the stored one: RemoveCommasInDocuments is backed by
        /// ClientOptionManager.RemoveCommas, so a search for the bound name alone will not find the
        /// stored option.
        /// </summary>
        public bool RemoveCommasInDocuments
        {
            get { return ClientOptionManager.RemoveCommas; }
            set
            {
                if (ClientOptionManager.RemoveCommas != value)
                {
                    ClientOptionManager.RemoveCommas = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool IsPrintInspectorCheckupDo
        {
            get { return ClientOptionManager.IsPrintInspectorCheckupDo; }
            set
            {
                if (ClientOptionManager.IsPrintInspectorCheckupDo != value)
                {
                    ClientOptionManager.IsPrintInspectorCheckupDo = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// A stored number takes priority; without one, the getter proposes the next act number
        /// from the database, so the field is rarely empty.
        /// </summary>
        public int? NextCheckupNumber
        {
            get
            {
                // Only null triggers the fallback, so a stored value of 0 is returned as is.
                if (ClientOptionManager.NextCheckupNumber.HasValue)
                    return ClientOptionManager.NextCheckupNumber;
                else
                {
                    // With no stored number, every read runs a new MaxNumberAct query for the
                    // current inspector's Inspector_Id. Frequent rebinding therefore repeats the
                    // query.
                    var max = GetDAO<CheckupRegisteredCarOperationDAO>().MaxNumberAct(Current.Inspector_Id);
                    // Worked example: if the highest act number is 41, the getter returns 42. If
                    // there are no acts, max is null and the getter returns null. The derived
                    // value is never saved, so it keeps tracking the database.
                    return max.HasValue ? max.Value + 1 : (int?)null;
                }
            }
            set
            {
                // Lifted nullable comparison. If the view shows a derived 42 and the user confirms
                // it, stored null differs from 42, so 42 is saved and fixed from then on. Setting
                // null clears the stored number and brings the fallback back.
                if (ClientOptionManager.NextCheckupNumber != value)
                {
                    ClientOptionManager.NextCheckupNumber = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, independent of the time-resolution limit further down.
        /// </summary>
        public bool IsHideTimeResolution
        {
            get { return ClientOptionManager.IsHideTimeResolution; }
            set
            {
                if (ClientOptionManager.IsHideTimeResolution != value)
                {
                    ClientOptionManager.IsHideTimeResolution = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// These four flags act as one radio group over the single CYNODORFileNameVariant string, so
        /// at most one getter returns true. Assigning any value to a flag, false included, selects
        /// that variant.
        /// </summary>
        public bool CynodorFilenameVariantDefault 
        { 
            // The comparison is string equality against the constant, so a stored variant matching
            // none of the four constants, null included, leaves all four flags false.
            get { return CYNODORFileNameVariant == CynodorFileNameVariantConsts.Default; } 
            set { CYNODORFileNameVariant = CynodorFileNameVariantConsts.Default; }
        }
        public bool CynodorFileNameVariantVolgograd 
        {
            get { return CYNODORFileNameVariant == CynodorFileNameVariantConsts.Volgograd; }
            set { CYNODORFileNameVariant = CynodorFileNameVariantConsts.Volgograd; }
        }
        public bool CynodorFileNameVariantKrasnoyarsk 
        {
            get { return CYNODORFileNameVariant == CynodorFileNameVariantConsts.Krasnoyarsk; }
            set { CYNODORFileNameVariant = CynodorFileNameVariantConsts.Krasnoyarsk; }
        }
        public bool CynodorFileNameVariantRostov
        {
            get { return CYNODORFileNameVariant == CynodorFileNameVariantConsts.Rostov; }
            set { CYNODORFileNameVariant = CynodorFileNameVariantConsts.Rostov; }
        }


        /// <summary>
        /// The four flags above write through this setter, so they share its guard and Save. The
        /// setter raises no change notification, so choosing one flag does not itself tell the view
        /// that the others or this string changed.
        /// </summary>
        public string CYNODORFileNameVariant
        {
            get { return ClientOptionManager.CYNODORFileNameVariant; }
            set
            {
                if (ClientOptionManager.CYNODORFileNameVariant != value)
                {
                    ClientOptionManager.CYNODORFileNameVariant = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// The department code is free text. Null, empty or any format is stored without checks.
        /// </summary>
        public string CYNODORDepartmentCode
        {
            get { return ClientOptionManager.CYNODORDepartmentCode; }
            set
            {
                if (ClientOptionManager.CYNODORDepartmentCode != value)
                {
                    ClientOptionManager.CYNODORDepartmentCode = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Unlike the options above, this value is kept on claimState and persisted by passing the
        /// whole claimState to claimProvider.SaveState.
        /// </summary>
        public int? PO_Bank
        {
            get { return claimState.PO_Bank; }
            set
            {
                if (claimState.PO_Bank != value)
                {
                    claimState.PO_Bank = value;
                    // RayonNumber writes to the same claimState object and calls SaveState the
                    // same way, so the two values are saved through one shared state object.
                    claimProvider.SaveState(claimState);
                }
            }
        }

        /// <summary>
        /// Same claimState path as PO_Bank. Assigning null when a number is stored counts as a
        /// change and is saved.
        /// </summary>
        public int? RayonNumber
        {
            get { return claimState.RayonNumber; }
            set
            {
                if (claimState.RayonNumber != value)
                {
                    claimState.RayonNumber = value;
                    claimProvider.SaveState(claimState);
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, independent of the two file names below.
        /// </summary>
        public bool ImnsMoverType
        {
            get { return ClientOptionManager.ImnsMoverType; }
            set
            {
                if (ClientOptionManager.ImnsMoverType != value)
                {
                    ClientOptionManager.ImnsMoverType = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Unlike most setters, this one raises PropertyChanged after every assignment. The view
        /// re-reads the value even when nothing was stored.
        /// </summary>
        public string ImnsFileName
        {
            get { return ClientOptionManager.ImnsFileName; }
            set
            {
                if (ClientOptionManager.ImnsFileName != value)
                {
                    ClientOptionManager.ImnsFileName = value;
                    ClientOptionManager.Save();
                }
                // Placed outside the if, so it fires for equal values too, for example when code
                // reassigns the current file name.
                OnPropertyChanged(() => ImnsFileName);
            }
        }

        /// <summary>
        /// Same as ImnsFileName, with its own stored option and an unconditional notification.
        /// </summary>
        public string ImnsFileName_2016
        {
            get { return ClientOptionManager.ImnsFileName_2016; }
            set
            {
                if (ClientOptionManager.ImnsFileName_2016 != value)
                {
                    ClientOptionManager.ImnsFileName_2016 = value;
                    ClientOptionManager.Save();
                }
                OnPropertyChanged(() => ImnsFileName_2016);
            }
        }
        /// <summary>
        /// Also notifies on every assignment, outside the change guard.
        /// </summary>
        public bool ChangeFns
        {
            get { return ClientOptionManager.ChangeFns; }
            set
            {
                if (ClientOptionManager.ChangeFns != value)
                {
                    ClientOptionManager.ChangeFns = value;
                    ClientOptionManager.Save();
                }
                OnPropertyChanged(() => ChangeFns);
            }
        }

        /// <summary>
        /// Same unconditional notification as ChangeFns, for its own stored flag.
        /// </summary>
        public bool ChangeFns2016
        {
            get { return ClientOptionManager.ChangeFns2016; }
            set
            {
                if (ClientOptionManager.ChangeFns2016 != value)
                {
                    ClientOptionManager.ChangeFns2016 = value;
                    ClientOptionManager.Save();
                }
                OnPropertyChanged(() => ChangeFns2016);
            }
        }
        /// <summary>
        /// Same guarded write-and-save, with no notification.
        /// </summary>
        public bool NameToSpecialNotes
        {
            get { return ClientOptionManager.NameToSpecialNotes; }
            set
            {
                if (ClientOptionManager.NameToSpecialNotes != value)
                {
                    ClientOptionManager.NameToSpecialNotes = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern. It is stored independently of NameToSpecialNotes.
        /// </summary>
        public bool SpecialNotesToCategories
        {
            get { return ClientOptionManager.SpecialNotesToCategories; }
            set
            {
                if (ClientOptionManager.SpecialNotesToCategories != value)
                {
                    ClientOptionManager.SpecialNotesToCategories = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool IsPrintChangeDateInPsm
        {
            get { return ClientOptionManager.IsPrintChangeDateInPsm; }
            set
            {
                if (ClientOptionManager.IsPrintChangeDateInPsm != value)
                {
                    ClientOptionManager.IsPrintChangeDateInPsm = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern for a separate print flag.
        /// </summary>
        public bool PrintToPDF
        {
            get { return ClientOptionManager.PrintToPDF; }
            set
            {
                if (ClientOptionManager.PrintToPDF != value)
                {
                    ClientOptionManager.PrintToPDF = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// This file name is a separate stored option from CYNODORFileNameVariant and
        /// CYNODORDepartmentCode. Changing the variant does not touch it.
        /// </summary>
        public string CynodorFileName
        {
            get { return ClientOptionManager.CynodorFileName; }
            set
            {
                if (ClientOptionManager.CynodorFileName != value)
                {
                    ClientOptionManager.CynodorFileName = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region Templates var.
        /// <summary>
        /// Read-only and recomputed from Current.IsMain on each read. With no setter or
        /// notification, the view sees a change only when it re-reads the property.
        /// </summary>
        public bool IsEditRegionOptions
        {
            get { return Current.IsMain; }
   
        }

        /// <summary>
        /// Despite the name, this holds the string TemplatesType, not a bool, so the binding must
        /// supply matching strings.
        /// </summary>
        public string UseWordTemplates
        {
            get { return ClientOptionManager.TemplatesType; }
            set
            {
                if (ClientOptionManager.TemplatesType != value)
                {
                    ClientOptionManager.TemplatesType = value;
                    ClientOptionManager.Save();
                    // Runs after Save and only on a change. It enables the Office-version control
                    // only when the new value is exactly "1"; any other string, null included,
                    // disables it.
                    _view.SetMsOfficeEquealOrMore2007Enabled(value == "1");
                }
            }
        }

        /// <summary>
        /// Backed by ClientOptionManager.IsMsOfficeVersionEquealOrMore2007, whose name differs from
        /// this property's.
        /// </summary>
        public bool IsMsOfficeEquealOrMore2007
        {
            get { return ClientOptionManager.IsMsOfficeVersionEquealOrMore2007; }
            set
            {
                if (ClientOptionManager.IsMsOfficeVersionEquealOrMore2007 != value)
                {
                    ClientOptionManager.IsMsOfficeVersionEquealOrMore2007 = value;
                    ClientOptionManager.Save();
                    // Unlike ImnsFileName, this notifies only when the value actually changed and
                    // was saved.
                    OnPropertyChanged(() => IsMsOfficeEquealOrMore2007);
                }
            }
        }
        #endregion

        #region Limits
        /// <summary>
        /// The limits are private string properties, so only code inside this partial class can
        /// read or set them. Values are stored as text with no parsing, and the setter uses the
        /// usual change guard and Save.
        /// </summary>
        private string _psmLimit
        {
            get { return ClientOptionManager.PsmLimit; }
            set
            {
                if (ClientOptionManager.PsmLimit != value)
                {
                    ClientOptionManager.PsmLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same private string pattern. Any text, including empty or non-numeric, is saved as
        /// given.
        /// </summary>
        private string _svrLimit
        {
            get { return ClientOptionManager.SvrLimit; }
            set
            {
                if (ClientOptionManager.SvrLimit != value)
                {
                    ClientOptionManager.SvrLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // ГРЗ
        private string _grzLimit
        {
            // Reads and writes GrzLimit with the same guard.
            get { return ClientOptionManager.GrzLimit; }
            set
            {
                if (ClientOptionManager.GrzLimit != value)
                {
                    ClientOptionManager.GrzLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Kept as a separate stored option from _grzLimit, so changing one leaves the other as is.
        /// </summary>
        private string _grz4ALimit
        {
            get { return ClientOptionManager.Grz4ALimit; }
            set
            {
                if (ClientOptionManager.Grz4ALimit != value)
                {
                    ClientOptionManager.Grz4ALimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // ДО
        private string _checkupLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.CheckupLimit; }
            set
            {
                if (ClientOptionManager.CheckupLimit != value)
                {
                    ClientOptionManager.CheckupLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Сводка
        private string _aggregateLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.AggregateLimit; }
            set
            {
                if (ClientOptionManager.AggregateLimit != value)
                {
                    ClientOptionManager.AggregateLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Квит.Ипотека группа
        private string _mortgageGroupLimit
        {
            // Separate from _mortgageOneCarLimit below. Each has its own stored option.
            get { return ClientOptionManager.MortgageGroupLimit; }
            set
            {
                if (ClientOptionManager.MortgageGroupLimit != value)
                {
                    ClientOptionManager.MortgageGroupLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Квит.Ипотека одна машина
        private string _mortgageOneCarLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.MortgageOneCarLimit; }
            set
            {
                if (ClientOptionManager.MortgageOneCarLimit != value)
                {
                    ClientOptionManager.MortgageOneCarLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Продление тр.номера
        private string _transitLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.TransitLimit; }
            set
            {
                if (ClientOptionManager.TransitLimit != value)
                {
                    ClientOptionManager.TransitLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        /// <summary>
        /// Same private string pattern, with no parsing.
        /// </summary>
        private string _certificateLimit
        {
            get { return ClientOptionManager.CertificateLimit; }
            set
            {
                if (ClientOptionManager.CertificateLimit != value)
                {
                    ClientOptionManager.CertificateLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Согласование
        private string _timeResolutionLimit
        {
            // Independent of IsHideTimeResolution above. Hiding does not clear this limit.
            get { return ClientOptionManager.TimeResolutionLimit; }
            set
            {
                if (ClientOptionManager.TimeResolutionLimit != value)
                {
                    ClientOptionManager.TimeResolutionLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Выдача временных удостоверений
        private string _tempCertificateIssueOperationLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.TempCertificateIssueOperationLimit; }
            set
            {
                if (ClientOptionManager.TempCertificateIssueOperationLimit != value)
                {
                    ClientOptionManager.TempCertificateIssueOperationLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Фиксация результатов
        private string _resolutionLimit
        {
            // Same guarded string write.
            get { return ClientOptionManager.ResolutionLimit; }
            set
            {
                if (ClientOptionManager.ResolutionLimit != value)
                {
                    ClientOptionManager.ResolutionLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        // Протоколы физ.лиц
        private string _protocolPhysicalLimit
        {
            // Separate from _protocolJuridicalLimit below.
            get { return ClientOptionManager.ProtocolPhysicalLimit; }
            set
            {
                if (ClientOptionManager.ProtocolPhysicalLimit != value)
                {
                    ClientOptionManager.ProtocolPhysicalLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
       
        // Протоколы юр.лиц
        private string _protocolJuridicalLimit
        {
            // Same guarded string write. This is the last of the limit properties.
            get { return ClientOptionManager.ProtocolJuridicalLimit; }
            set
            {
                if (ClientOptionManager.ProtocolJuridicalLimit != value)
                {
                    ClientOptionManager.ProtocolJuridicalLimit = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region SvrApplication
        /// <summary>
        /// Free text saved as given. Null and empty are stored like any other value.
        /// </summary>
        public string SvrNotes
        {
            get { return ClientOptionManager.SvrNotes; }
            set
            {
                if (ClientOptionManager.SvrNotes != value)
                {
                    ClientOptionManager.SvrNotes = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Stored separately from SvrNotes. Editing one does not change the other.
        /// </summary>
        public string SvrNotesLeasingGiver
        {
            get { return ClientOptionManager.SvrNotesLeasingGiver; }
            set
            {
                if (ClientOptionManager.SvrNotesLeasingGiver != value)
                {
                    ClientOptionManager.SvrNotesLeasingGiver = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool UseOldLeasingInfo
        {
            get { return ClientOptionManager.UseOldLeasingInfo; }
            set
            {
                if (ClientOptionManager.UseOldLeasingInfo != value)
                {
                    ClientOptionManager.UseOldLeasingInfo = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region LibreOffice
        /// <summary>
        /// Plain int with no range check. Zero or negative values are saved as given.
        /// </summary>
        public int ConsolidationReportKadmViolCountInsp
        {
            get { return ClientOptionManager.ConsolidationReportKadmViolCountInsp; }
            set
            {
                if (ClientOptionManager.ConsolidationReportKadmViolCountInsp != value)
                {
                    ClientOptionManager.ConsolidationReportKadmViolCountInsp = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same unchecked int pattern.
        /// </summary>
        public int ConsolidationReportKadmViolCountMonth
        {
            get { return ClientOptionManager.ConsolidationReportKadmViolCountMonth; }
            set
            {
                if (ClientOptionManager.ConsolidationReportKadmViolCountMonth != value)
                {
                    ClientOptionManager.ConsolidationReportKadmViolCountMonth = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same unchecked int pattern.
        /// </summary>
        public int ConsolidationReportKcer
        {
            get { return ClientOptionManager.ConsolidationReportKcer; }
            set
            {
                if (ClientOptionManager.ConsolidationReportKcer != value)
                {
                    ClientOptionManager.ConsolidationReportKcer = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same unchecked int pattern.
        /// </summary>
        public int ConsolidationReportKload
        {
            get { return ClientOptionManager.ConsolidationReportKload; }
            set
            {
                if (ClientOptionManager.ConsolidationReportKload != value)
                {
                    ClientOptionManager.ConsolidationReportKload = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same unchecked int pattern. This is the last of the report coefficients.
        /// </summary>
        public int ConsolidationReportKr
        {
            get { return ClientOptionManager.ConsolidationReportKr; }
            set
            {
                if (ClientOptionManager.ConsolidationReportKr != value)
                {
                    ClientOptionManager.ConsolidationReportKr = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region MPGU
        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool IsShowMandatoryField
        {
            get { return ClientOptionManager.IsShowMandatoryField; }
            set
            {
                if (ClientOptionManager.IsShowMandatoryField != value)
                {
                    ClientOptionManager.IsShowMandatoryField = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region AutoComplete
        /// <summary>
        /// Backed by ClientOptionManager.UseAutoCompleteInspector. Besides saving, a change reloads
        /// autocomplete data.
        /// </summary>
        public bool UseAutoComplete
        {
            get { return ClientOptionManager.UseAutoCompleteInspector; }
            set
            {
                if (ClientOptionManager.UseAutoCompleteInspector != value)
                {
                    ClientOptionManager.UseAutoCompleteInspector = value;
                    ClientOptionManager.Save();

                    // Created only after Save, so the reload runs with the new option already
                    // stored. A new UnitOfWork is built for each change and is not kept by this
                    // class.
                    var unitOfWork = new UnitOfWork(false);
                    if (value)
                    {
                        // When enabled, it loads with the current inspector's Inspector_Id, cast
                        // to long?.
                        new AutoCompleteDAO(unitOfWork).Load((long?)Current.Inspector_Id, false);
                    }
                    else
                    {
                        // When disabled, it makes the same Load call with null in place of the
                        // inspector id.
                        new AutoCompleteDAO(unitOfWork).Load(null, false);
                    }
                }
            }
        }
        #endregion

        #region QR
        /// <summary>
        /// The encoding name is stored as a plain string. It is not checked here against any known
        /// encoding.
        /// </summary>
        public string QRCodeEncoding
        {
            get { return ClientOptionManager.QRCodeEncoding; }
            set
            {
                if (ClientOptionManager.QRCodeEncoding != value)
                {
                    ClientOptionManager.QRCodeEncoding = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool PrintFIOInLastNameQRCode
        {
            get { return ClientOptionManager.PrintFIOInLastNameQRCode; }
            set
            {
                if (ClientOptionManager.PrintFIOInLastNameQRCode != value)
                {
                    ClientOptionManager.PrintFIOInLastNameQRCode = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded pattern, independent of the other QR flag.
        /// </summary>
        public bool PrintPayerIdNumQRCode
        {
            get { return ClientOptionManager.PrintPayerIdNumQRCode; }
            set
            {
                if (ClientOptionManager.PrintPayerIdNumQRCode != value)
                {
                    ClientOptionManager.PrintPayerIdNumQRCode = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        #region SmevRequestTask
        /// <summary>
        /// Plain int with no range check. Zero or negative values are saved as given.
        /// </summary>
        public int PeriodSMEVGetResult
        {
            get { return ClientOptionManager.PeriodSMEVGetResult; }
            set
            {
                if (ClientOptionManager.PeriodSMEVGetResult != value)
                {
                    ClientOptionManager.PeriodSMEVGetResult = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool WaitSmev3Answer
        {
            get { return ClientOptionManager.WaitSmev3Answer; }
            set
            {
                if (ClientOptionManager.WaitSmev3Answer != value)
                {
                    ClientOptionManager.WaitSmev3Answer = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same unchecked int pattern as PeriodSMEVGetResult, with its own stored option.
        /// </summary>
        public int HoursSMEVGetResult
        {
            get { return ClientOptionManager.HoursSMEVGetResult; }
            set
            {
                if (ClientOptionManager.HoursSMEVGetResult != value)
                {
                    ClientOptionManager.HoursSMEVGetResult = value;
                    ClientOptionManager.Save();
                }
            }
        }

        /// <summary>
        /// Same guarded write-and-save.
        /// </summary>
        public bool SMEVIsGetAdmViolation
        {
            get { return ClientOptionManager.SMEVIsGetAdmViolation; }
            set
            {
                if (ClientOptionManager.SMEVIsGetAdmViolation != value)
                {
                    ClientOptionManager.SMEVIsGetAdmViolation = value;
                    ClientOptionManager.Save();
                }
            }
        }
        #endregion

        /// <summary>
        /// The bound name differs from the stored one: this reads and writes
        /// ClientOptionManager.IsPrintFIODirectorInUTM.
        /// </summary>
        public bool PrintFIODirectorInUTM
        {
            get { return ClientOptionManager.IsPrintFIODirectorInUTM; }
            set
            {
                if (ClientOptionManager.IsPrintFIODirectorInUTM != value)
                {
                    ClientOptionManager.IsPrintFIODirectorInUTM = value;
                    ClientOptionManager.Save();
                }
            }
        }
    }
}
