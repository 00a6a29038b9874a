/*
 * Builds and prints a payment receipt for one person, either a payment order (PP) or a receipt
 * (KV), by filling placeholders in a Word template and optionally embedding a QR code. The
 * constructor loads the person, the payee details from Options, option flags, payment groups, KBK
 * and OKATO lists, QR categories and service names. Choosing a group reloads the KBKs, choosing a
 * KBK sets CBC and filters the categories, and choosing a service or category writes Purpose,
 * which is cut to a configured length. The OK command prints from these properties and saves a QR
 * record after Word is released.
 */
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.BLL.Common.Parsers;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using MessagingToolkit.QRCode.Codec;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace IS.DaldeNia.UI.NSI.Forms.PaymentDocument
{
    /// <summary>
    /// View model for the print dialog; the entity and DAO type arguments come from the edit-view
    /// base, while the dialog's state lives in the properties below.
    /// </summary>
    public class PaymentDocumentPrintViewModel
      : AbstractEditViewModel<Platform.Core.Data.PaymentDocument, IS.DaldeNia.DAL.Payment.PaymentDocumentDAO, IEditView>
    {
        #region Fields

        /// <summary>
        /// Loaded once by id in the constructor and read again by every print; it is null when no
        /// person has that id.
        /// </summary>
        private PersonView _person;
        private QRCodeCategory _selectedQRCodeCategory;
        private decimal _price;
        private KBK _selectedKbk;
        private OKATO _selectedOkato;
        private string _purpose;
        private string _selectedService;
        /// <summary>
        /// Public field, not a property, so assigning a new list raises no change notification; it
        /// holds the three choices built in the constructor.
        /// </summary>
        public List<DocumentTypeForQRCode> DocumentTypesForQRCode;
        private DocumentTypeForQRCode _documentForQRCode;

        #endregion

        #region Ctor

        /// <summary>
        /// isPP picks the template: true prints the payment order, false the receipt, so exactly
        /// one of PP and KV ends up true.
        /// </summary>
        public PaymentDocumentPrintViewModel(long personId, bool isPP, IEditView view)
        {
            _view = view;
            _person = GetDAO<PersonViewDAO>().GetById(personId);
            Date = DateTime.Today;
            PP = false;
            KV = false;
            if (isPP)
                PP = true;
            else
                KV = true;
   

            // Payment groups are wrapped in a collection view so the current item can act as the
            // selected group.
            ListGroup = new RangeListCollectionView(
                GetDAO<PaymentGroupDAO>().GetAll());
            // Selects the group with id 3 before the CurrentChanged handler is attached on the
            // next line, so SelectGroup does not run here; that is why the KBK list is loaded by
            // hand just below.
            SelectedPaymentGroup = GetDAO<PaymentGroupDAO>().GetByIdWithoutItems(3L);
            ListGroup.CurrentChanged += SelectGroup;

            // Starts with an empty view so ListKbk is never null, even when no group is current
            // and the query below is skipped.
            ListKbk = new RangeListCollectionView(new List<KBK>());
            // The full QR category list is loaded now and filtered on demand by
            // ListQRCodeCategory; it may be cleared further down when custom payment names are on.
            ListQRCodeCategoryFull = GetDAO<IS.DaldeNia.DAL.NSI.QRCodeCategoryDAO>().GetAll().ToList();
            if (ListGroup.CurrentItem != null)
                ListKbk = new RangeListCollectionView(GetDAO<KbkDAO>().GetAllByGroup(((PaymentGroup)ListGroup.CurrentItem).Id).ToList());
            // Goes through the SelectedKbk setter, which also sets CBC and raises change
            // notifications; the result is null when no KBK in the group is marked default.
            SelectedKbk = GetDefaultKbk();
            // Only the first OKATO of the current inspectorate is preselected; the setter copies
            // its code into OKTMO.
            SelectedOkato = ListOkato.FirstOrDefault();

            TechCode = "03";
            BankName = Options.Bank;
            PersonalAcc = Options.BankAccount;
            Name = Options.Recipient;
            BIC = Options.BIK;
            CorrespAcc = Options.RecipientAccount;
            if (SelectedKbk != null)
                CBC = SelectedKbk.Code;
            if (SelectedOkato != null)
                OKTMO = SelectedOkato.Code;
            // Sum is the amount in kopecks as an integer string; Price is still 0 here, so Sum
            // starts as "0". The cast drops the fraction, e.g. 10.999 becomes 1099.
            Sum = ((Int64)(Price * 100)).ToString();

            PayeeINN = Options.INN;
            KPP = Options.KPP;

            if (_person != null)
            {
                // A physical person's name is split on single spaces: the first word is the last
                // name, the second the first name, and any further words are joined into
                // MiddleName without a separator, so "A B C D" gives MiddleName "CD".
                if (_person.IsPhysical)
                {
                    string[] array = _person.Name.Split(' ');
                    if (array.Count() > 0)
                        LastName = array[0];
                    if (array.Count() > 1)
                        FirstName = array[1];
                    if (array.Count() > 2)
                        for (int i = 2; i < array.Count(); i++)
                        {
                            MiddleName += array[i];
                        }
                }
                else
                    LastName = _person.Name;

                // The short or full address is chosen by a client option; the value may be
                // reworked again below, depending on the empty-position option.
                PayerAddress = ClientOptionManager.IsQrCodeShortAddress ? _person.ShortAddress : _person.Address;
            }

            // Only service names are kept for the UI list; the catalog entities themselves are not
            // stored.
            List<GISGMPServiceCatalog> services = GetDAO<GISGMPServiceCatalogDAO>().GetAll();
            List<string> listService = new List<string>();
            foreach (var service in services)
                listService.Add(service.Name);

            ListServiceCatalog = listService;

            // Region options are read by numeric id, and a flag counts as on only when its stored
            // value is exactly "1".
            RequiredSnilsAndInnInQrCode = GetDAO<RegionOptionDAO>().Get(112L).ValueData == "1";
            UseQrCodeCategory = GetDAO<RegionOptionDAO>().Get(212L).ValueData == "1";
            
            // Three payer-document choices are offered, passport first as the default.
            // PrintPaymnent compares these exact names, so any renaming must be made in both
            // places.
            DocumentTypesForQRCode = new List<DocumentTypeForQRCode>();
            DocumentTypesForQRCode.Add(new DocumentTypeForQRCode { DocumentTypeName = "Паспорт гражданина РФ" });
            DocumentTypesForQRCode.Add(new DocumentTypeForQRCode { DocumentTypeName = "СНИЛС" });
            DocumentTypesForQRCode.Add(new DocumentTypeForQRCode { DocumentTypeName = "ИНН" });
            DocumentForQRCode = DocumentTypesForQRCode[0];

            if (ClientOptionManager.RemoveEmptyPositionInQRCODEAddress)
            {
                // Each Replace collapses non-overlapping pairs of commas, so three passes reduce
                // runs of up to eight commas to one. For "a,,,b" the first pass gives "a,,b" and
                // the second "a,b"; Trim then drops commas at either end.
                PayerAddress = (PayerAddress ?? string.Empty).Replace(",,", ",").Replace(",,", ",").Replace(",,", ",").Trim(',');
            }
            else
            {
                // With the option off, the address is read again from the person so that earlier
                // trimming does not persist.
                PayerAddress = ClientOptionManager.IsQrCodeShortAddress ? _person.ShortAddress : _person.Address;
            }

            UseCustomPaymentNamesQR = GetDAO<RegionOptionDAO>().Get(225L).ValueData == "1";
            // With custom payment names on, the service list is rebuilt from the paid action
            // types' QR names and the category list is emptied. After that, ListQRCodeCategory
            // returns an empty list, not null, whenever a KBK is selected.
            if (UseCustomPaymentNamesQR)
            {
                if (ListServiceCatalog != null)
                {
                    ListServiceCatalog.Clear();
                }

                var paidActionTypes = GetDAO<PaidActionTypeDAO>().GetAll();
                var customPurposes = new List<string>();

                foreach (var actionType in paidActionTypes)
                {
                    // Action types without a QR name are skipped, so the list can be shorter than
                    // the number of types or empty.
                    if (!string.IsNullOrEmpty(actionType.NameQR))
                    {
                        customPurposes.Add(actionType.NameQR);
                    }
                }

                ListServiceCatalog = customPurposes;

                if (ListQRCodeCategoryFull != null)
                {
                    ListQRCodeCategoryFull.Clear();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Bound to a checkbox, this reads and writes the persisted client option directly instead
        /// of keeping a local copy.
        /// </summary>
        public bool IsRemoveEmptyPositionInQRCODEAddress
        {
            get { return ClientOptionManager.RemoveEmptyPositionInQRCODEAddress; }
            set
            {
                // Acts only on a real change: it rewrites PayerAddress, saves the client options
                // and notifies the UI, in that order.
                if (ClientOptionManager.RemoveEmptyPositionInQRCODEAddress != value)
                {
                    ClientOptionManager.RemoveEmptyPositionInQRCODEAddress = value;
                    if (value)
                    {
                        PayerAddress = (PayerAddress ?? string.Empty).Replace(",,", ",").Replace(",,", ",").Replace(",,", ",").Trim(',');
                    }
                    else
                    {
                        PayerAddress = ClientOptionManager.IsQrCodeShortAddress ? _person.ShortAddress : _person.Address;
                    }
                    ClientOptionManager.Save();
                    OnPropertyChanged(() => PayerAddress);
                }
            }
        }

        /// <summary>
        /// Returns the last KBK in the current list that is marked default, since the loop keeps
        /// overwriting; it returns null for an empty list or when none is marked.
        /// </summary>
        private KBK GetDefaultKbk()
        {
            if (ListKbk.Count > 0)
            {
                KBK kbk = null;
                foreach (var k in ListKbk)
                {
                    if (((KBK)k).IsDefault)
                        kbk = ((KBK)k);
                }
                return kbk;
            }
            return null;
        }

        #endregion

        #region Методы

        public event Action SelectGroupEvent;
        /// <summary>
        /// Handler for ListGroup.CurrentChanged, attached in the constructor. Refresh updates the
        /// existing ListKbk collection instead of replacing it, so bindings keep the same view
        /// object.
        /// </summary>
        public void SelectGroup(object ob, EventArgs ea)
        {
            if (ListGroup.CurrentItem != null)
                CollectionHelper.Refresh(ListKbk, GetDAO<KbkDAO>().GetAllByGroup(((PaymentGroup)ListGroup.CurrentItem).Id).ToList());
            // Reselecting the default KBK also resets CBC and the filtered QR categories through
            // the SelectedKbk setter.
            SelectedKbk = GetDefaultKbk();
            // Subscribers are told after the KBK has been reselected, so they see the new CBC.
            if (SelectGroupEvent != null)
            {
                SelectGroupEvent();
            }

            OnPropertyChanged(() => ListKbk);
        }
        #endregion

        #region EventPropertyChanged

        ///<summary> Список групп платежей </summary>
        public RangeListCollectionView ListGroup { get; set; }

        /// <summary>
        /// Queried afresh on every read, filtered by the current inspectorate; there is no cached
        /// copy.
        /// </summary>
        public List<OKATO> ListOkato
        {
            get { return GetDAO<OkatoDAO>().GetByInspectorateId(Current.Inspectorate_Id); }
        }

        public QRCodeCategory SelectedQRCodeCategory
        {
            get
            {
                return _selectedQRCodeCategory;
            }
            // Setting a category first pushes its operation name through SelectedService into
            // Purpose, truncation and notification included, then stores the category.
            set
            {
                this.SelectedService = value.OperationNameBySB;
                _selectedQRCodeCategory = value;
            }
        }

        private List<QRCodeCategory> ListQRCodeCategoryFull { get; set; }

        public List<QRCodeCategory> ListQRCodeCategory
        {
            get
            {
                // Matches categories whose KBK string equals the selected KBK's code; returns null
                // when no KBK is selected or the full list was never loaded.
                if (SelectedKbk != null && ListQRCodeCategoryFull != null)
                {
                    return ListQRCodeCategoryFull.Where(x => x.KBK == SelectedKbk.Code).ToList();
                }
                return null;
            }
        }


        public decimal Price
        {
            get
            {
                return _price;
            }
            // Each change recomputes Sum in kopecks, e.g. 123.45 gives "12345", and notifies only
            // Sum; Price itself raises no notification.
            set
            {
                _price = value;
                Sum = ((Int64)(value*100)).ToString();
                OnPropertyChanged(() => Sum);
            }
        }


        /// <summary>
        /// КБК
        /// </summary>
        public RangeListCollectionView ListKbk { get; set; }

        /// <summary>
        /// Тип
        /// </summary>
        public bool PP { get; set; }

        /// <summary>
        /// Set opposite to PP in the constructor; printing branches on PP alone.
        /// </summary>
        public bool KV { get; set; }


        /// <summary>
        /// Defaults to today and is printed as dd.MM.yyyy.
        /// </summary>
        public DateTime Date { get; set; }

        public KBK SelectedKbk
        {
            get { return _selectedKbk; }
            // CBC becomes null when the KBK is cleared. ListQRCodeCategory is notified as well,
            // because its filter depends on the selected KBK.
            set
            {
                _selectedKbk = value;
                CBC = value != null ? value.Code : null;
                OnPropertyChanged(() => CBC);
                OnPropertyChanged(() => ListQRCodeCategory);
            }
        }

        public OKATO SelectedOkato
        {
            get { return _selectedOkato; }
            // Keeps OKTMO in step with the chosen OKATO entry, null when cleared.
            set
            {
                _selectedOkato = value;
                OKTMO = value != null ? value.Code : null;
                OnPropertyChanged(() => OKTMO);
            }
        }

        public PaymentGroup SelectedPaymentGroup
        {
            // The selected group is just the view's current item, so it is null when the view has
            // none.
            get { return (PaymentGroup)ListGroup.CurrentItem; }
            // Moves the view's current item to the group with the same Id; if none matches, the
            // selection stays as it was. Once the handler is attached, a move raises
            // CurrentChanged and so SelectGroup.
            set
            {
                foreach (PaymentGroup group in ListGroup)
                {
                    if (value.Id == group.Id)
                        ListGroup.MoveCurrentTo(group);
                }
            }
        }
        #endregion

        #region Receipt

        public override ICommand OkCommand
        {
            get
            {
                // A new command object is created on every read of the property.
                return new RelayCommand(PrintPaymnent);
            }
        }

        /// <summary>
        /// Opens Word, chooses the PP or KV template, fills its placeholders and, if PrintQRCode is
        /// set, builds the QR payload, embeds its image and creates a QR record. Word is released
        /// and the finished event raised before SaveChanges, so the record is saved only when every
        /// step before it succeeds. Any exception is shown as a warning instead of being rethrown.
        /// </summary>
        private void PrintPaymnent()
        {
            try
            {
                // The formatted sum is computed once up front; the QR payload uses either it or
                // the raw kopeck Sum, depending on IsQrCodeFullSum.
                string sumStr = PaymentSumCreator.CreateSum(Sum);
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    Object wordDoc = WordHelper.OpenWorkbook();

                    QRCode qrCode = null;
                    Object obj = null;

                    if (PP)
                    {

                        obj = WordHelper.GetDoc(PrintTypeConsts.PrintReceiptPP, ref wordDoc);
                        // With template type "2", a missing template ends printing quietly, with
                        // no message and nothing saved.
                        if (ClientOptionManager.TemplatesType == "2" && obj == null)
                            return;
                        // The amount in words is built from Price, not from Sum.
                        WordHelper.SetTemplate(obj, wordDoc, "SUMM_TEXT", RuDateAndMoneyConverter.CurrencyToTxt((double)Price, false));
                        WordHelper.SetTemplate(obj, wordDoc, "SUMM", Price.ToString());
                        WordHelper.SetTemplate(obj, wordDoc, "PAYER", _person.Name);
                        // Blank values are written as a single space instead of an empty string;
                        // the same pattern is used for every optional placeholder below.
                        WordHelper.SetTemplate(obj, wordDoc, "INN1", !string.IsNullOrEmpty(PayeeINN) ? PayeeINN : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KPP1", !string.IsNullOrWhiteSpace(KPP) ? KPP : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "INN_FIO1", !string.IsNullOrEmpty(_person.Inn) ? _person.Inn : " ");
                        // The payer's KPP is printed only when the payer also has an INN.
                        WordHelper.SetTemplate(obj, wordDoc, "KPP_FIO", !string.IsNullOrEmpty(_person.Inn) ? _person.Kpp : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "DATE2", String.Format("{0:dd.MM.yyyy}", Date));
                        WordHelper.SetTemplate(obj, wordDoc, "RECIPIENT1", !string.IsNullOrWhiteSpace(Name) ? Name : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "BANK_RECIPIENT", !string.IsNullOrWhiteSpace(BankName) ? BankName : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "ACCOUNT_RECIPIENT1", !string.IsNullOrWhiteSpace(PersonalAcc) ? PersonalAcc : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KBK", !string.IsNullOrWhiteSpace(CBC) ? CBC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "OKTMO", !string.IsNullOrWhiteSpace(OKTMO) ? OKTMO : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "BIK", !string.IsNullOrWhiteSpace(BIC) ? BIC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "PAYER_BANK_ACCOUNT", !string.IsNullOrWhiteSpace(CorrespAcc) ? CorrespAcc : " ");
                        // The printed purpose is the group name plus Purpose, and it is blank when
                        // Purpose is blank.
                        WordHelper.SetTemplate(obj, wordDoc, "PAYMENT_ASSIGNMENT", !string.IsNullOrWhiteSpace(Purpose) ? SelectedPaymentGroup.Name + " " + Purpose : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "UIN", !string.IsNullOrWhiteSpace(UIN) ? UIN : " ");

                        if (PrintQRCode)
                        {
                            // The record is created through the unit of work opened above and is
                            // stored only when SaveChanges runs at the end.
                            qrCode = new IS.DaldeNia.DAL.NSI.QRCodeDAO(unitOfWork).Create();
                            qrCode.IsPP = true;
                            qrCode.CreateDate = DateTime.Now;
                            qrCode.Inspector_Id = Current.Inspector_Id;

                            QRCodeEncoder encoder = new QRCodeEncoder();
                            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                            // The small option lowers both scale and error-correction level; in
                            // the PP branch the image is then embedded at its natural size, with
                            // no cap.
                            if (ClientOptionManager.IsSmallQRCode)
                            {
                                encoder.QRCodeScale = 1;
                                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                            }
                            else
                            {
                                encoder.QRCodeScale = 2;
                                encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
                            }
                            string payerFIO = "";

                            // Two payer-name layouts exist. The combined form puts every part into
                            // one lastName key and only when both last and first names are
                            // present, e.g. "|lastName=A B C". The split form emits each non-blank
                            // part under its own key.
                            if (ClientOptionManager.PrintFIOInLastNameQRCode)
                            {
                                if (!string.IsNullOrWhiteSpace(LastName) && !string.IsNullOrWhiteSpace(FirstName))
                                {
                                    payerFIO =
                                            "|lastName=" + LastName.Trim() + " " + FirstName.Trim() +
                                            ((!string.IsNullOrWhiteSpace(MiddleName)) ? " " + MiddleName.Trim() : "");
                                }
                            }
                            else
                            {
                                payerFIO =
                                (!string.IsNullOrWhiteSpace(LastName) ? "|lastName=" + LastName.Trim() : string.Empty) +
                                (!string.IsNullOrWhiteSpace(FirstName) ? "|firstName=" + FirstName.Trim() : string.Empty) +
                                (!string.IsNullOrWhiteSpace(MiddleName) ? "|middleName=" + MiddleName.Trim() : string.Empty);
                            }

                            // The payload is a fixed header followed by "|key=value" pairs. Blank
                            // optional fields are omitted, but PersonalAcc, BankName, CorrespAcc,
                            // Purpose, UIN and Post are written as "=0" when blank. Name has no
                            // leading bar because the header already ends with one.
                            string code = "ST00012|" +
                                (!string.IsNullOrWhiteSpace(Name) ? "Name=" + Name : string.Empty) +
                                (!string.IsNullOrWhiteSpace(PersonalAcc) ? "|PersonalAcc=" + PersonalAcc : "|PersonalAcc=0") +
                                (!string.IsNullOrWhiteSpace(BankName) ? "|BankName=" + BankName : "|BankName=0") +
                                (!string.IsNullOrWhiteSpace(BIC) ? "|BIC=" + BIC : string.Empty) +
                                (!string.IsNullOrWhiteSpace(CorrespAcc) ? "|CorrespAcc=" + CorrespAcc : "|CorrespAcc=0") +
                                (!string.IsNullOrWhiteSpace(CBC) ? "|CBC=" + CBC : string.Empty) +
                                (!string.IsNullOrWhiteSpace(OKTMO) ? "|OKTMO=" + OKTMO : string.Empty) +
                                (!string.IsNullOrWhiteSpace(Sum) ? "|Sum=" + (ClientOptionManager.IsQrCodeFullSum ? Sum : sumStr) : string.Empty) +
                                (!string.IsNullOrWhiteSpace(Purpose) ? "|Purpose=" + Purpose : "|Purpose=0") +
                                (!string.IsNullOrWhiteSpace(PayeeINN) ? "|PayeeINN=" + PayeeINN : string.Empty) +
                                (!string.IsNullOrWhiteSpace(KPP) ? "|KPP=" + KPP : string.Empty) +
                                (payerFIO) +
                                (!string.IsNullOrWhiteSpace(PayerAddress) ? "|PayerAddress=" + PayerAddress : string.Empty) +
                                (!string.IsNullOrWhiteSpace(UIN) ? "|UIN=" + UIN : "|UIN=0") +
                                (!string.IsNullOrWhiteSpace(Post) ? "|Post=" + Post : "|Post=0") +
                                (!string.IsNullOrWhiteSpace(Bso) ? "|Bso=" + Bso : string.Empty) +
                                (!string.IsNullOrWhiteSpace(TechCode) ? "|TechCode=" + TechCode : string.Empty);

                            // The record stores the exact text that is encoded, before any image
                            // is made.
                            qrCode.Code = code;

                            Bitmap bm = encoder.Encode(code);
                            WordHelper.SetTemplateQRCode(obj, wordDoc, "QRCode", bm);
                        }
                        else
                        {
                            WordHelper.SetTemplate(obj, wordDoc, "QRCode", " ");
                        }
                    }
                    else
                    {
                        // The receipt has a small and a regular template, chosen by a client
                        // option.
                        if (ClientOptionManager.PrintSmallKvit)
                            obj = WordHelper.GetDoc(PrintTypeConsts.PrintReceiptKVSmall, ref wordDoc);
                        else
                            obj = WordHelper.GetDoc(PrintTypeConsts.PrintReceiptKV, ref wordDoc);

                        if (ClientOptionManager.TemplatesType == "2" && obj == null)
                            return;
                        // The receipt address is built from the person's full address, not from
                        // PayerAddress, with commas handled according to the same empty-position
                        // option.
                        string address = StringParserAdapter.RemoveCommas(_person.Address, ClientOptionManager.RemoveEmptyPositionInQRCODEAddress);
                        // The receipt repeats every field in two copies with suffixes 1 and 2, so
                        // a new field needs both placeholders.
                        WordHelper.SetTemplate(obj, wordDoc, "FIO1", _person.Name);
                        WordHelper.SetTemplate(obj, wordDoc, "ADDRESS1", address);
                        WordHelper.SetTemplate(obj, wordDoc, "INN_FIO1", !string.IsNullOrEmpty(_person.Inn) ? _person.Inn : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "SUMM1", Price.ToString());
                        WordHelper.SetTemplate(obj, wordDoc, "DATE1", String.Format("{0:dd.MM.yyyy}", Date));
                        WordHelper.SetTemplate(obj, wordDoc, "BANK1", !string.IsNullOrWhiteSpace(BankName) ? BankName : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "BIK1", !string.IsNullOrWhiteSpace(BIC) ? BIC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "ACCOUNT_BANK1", !string.IsNullOrWhiteSpace(CorrespAcc) ? CorrespAcc : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "RECIPIENT1", !string.IsNullOrWhiteSpace(Name) ? Name : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "ACCOUNT_RECIPIENT1", !string.IsNullOrWhiteSpace(PersonalAcc) ? PersonalAcc : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "INN1", !string.IsNullOrEmpty(PayeeINN) ? PayeeINN : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KPP1", !string.IsNullOrWhiteSpace(KPP) ? KPP : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "OKATO1", !string.IsNullOrWhiteSpace(OKTMO) ? OKTMO : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KBK1", !string.IsNullOrWhiteSpace(CBC) ? CBC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "FIO2", _person.Name);
                        WordHelper.SetTemplate(obj, wordDoc, "ADDRESS2", address);
                        WordHelper.SetTemplate(obj, wordDoc, "INN_FIO2", !string.IsNullOrEmpty(_person.Inn) ? _person.Inn : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "SUMM2", Price.ToString());
                        WordHelper.SetTemplate(obj, wordDoc, "DATE2", String.Format("{0:dd.MM.yyyy}", Date));
                        WordHelper.SetTemplate(obj, wordDoc, "BANK2", !string.IsNullOrWhiteSpace(BankName) ? BankName : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "BIK2", !string.IsNullOrWhiteSpace(BIC) ? BIC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "ACCOUNT_BANK2", !string.IsNullOrWhiteSpace(CorrespAcc) ? CorrespAcc : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "RECIPIENT2", !string.IsNullOrWhiteSpace(Name) ? Name : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "ACCOUNT_RECIPIENT2", !string.IsNullOrWhiteSpace(PersonalAcc) ? PersonalAcc : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "INN2", !string.IsNullOrEmpty(PayeeINN) ? PayeeINN : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KPP2", !string.IsNullOrWhiteSpace(KPP) ? KPP : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "OKATO2", !string.IsNullOrWhiteSpace(OKTMO) ? OKTMO : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "KBK2", !string.IsNullOrWhiteSpace(CBC) ? CBC : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "PURPOSE", !string.IsNullOrWhiteSpace(Purpose) ? SelectedPaymentGroup.Name + " " + Purpose : " ");
                        WordHelper.SetTemplate(obj, wordDoc, "PURPOSE2", !string.IsNullOrWhiteSpace(Purpose) ? SelectedPaymentGroup.Name + " " + Purpose : " ");

                        if (PrintQRCode)
                        {
                            // Upper limit for the embedded image size, lowered to 72 by 72 when
                            // the small-QR option is on.
                            System.Drawing.Size bmSize = new System.Drawing.Size(144, 144);

                            qrCode = new IS.DaldeNia.DAL.NSI.QRCodeDAO(unitOfWork).Create();
                            qrCode.IsPP = false;
                            qrCode.CreateDate = DateTime.Now;
                            qrCode.Inspector_Id = Current.Inspector_Id;

                            QRCodeEncoder encoder = new QRCodeEncoder();
                            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                            // Unlike the PP branch, the receipt uses fixed error correction and
                            // scale, and the small option only changes the size limit.
                            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                            encoder.QRCodeScale = 2;
                            if (ClientOptionManager.IsSmallQRCode)
                            {
                                bmSize.Height = 72;
                                bmSize.Width = 72;
                            }
                            else
                            {
                                bmSize.Height = 144;
                                bmSize.Width = 144;
                            }

                            string payerFIO = "";

                            if (ClientOptionManager.PrintFIOInLastNameQRCode)
                            {
                                if (!string.IsNullOrWhiteSpace(LastName) && !string.IsNullOrWhiteSpace(FirstName))
                                {
                                    payerFIO =
                                            "|lastName=" + LastName.Trim() + " " + FirstName.Trim() +
                                            ((!string.IsNullOrWhiteSpace(MiddleName)) ? " " + MiddleName.Trim() : "");
                                }
                            }
                            else
                            {
                                payerFIO =
                                (!string.IsNullOrWhiteSpace(LastName) ? "|lastName=" + LastName.Trim() : string.Empty) +
                                (!string.IsNullOrWhiteSpace(FirstName) ? "|firstName=" + FirstName.Trim() : string.Empty) +
                                (!string.IsNullOrWhiteSpace(MiddleName) ? "|middleName=" + MiddleName.Trim() : string.Empty);
                            }

                            string code = "";
                            // Three mutually exclusive payload layouts: the document-number layout
                            // when the region requires it, else the category layout, else the
                            // default one, which matches the PP payload except for the
                            // configurable header.
                            if (RequiredSnilsAndInnInQrCode)
                            {
                                string documentTypes = "";
                                // A passport number is added only for person group 1 with the
                                // client option on, when the physical-person record's document
                                // type is the Russian passport and the number is non-empty; spaces
                                // are removed, so "12 34 567890" becomes "1234567890".
                                if (DocumentForQRCode.DocumentTypeName == "Паспорт гражданина РФ")
                                {
                                    if (_person.PersonGroup_Id == 1 && ClientOptionManager.PrintPayerIdNumQRCode)
                                    {
                                        var personFL = GetDAO<PhysicalPersonDAO>().GetById(_person.Id);
                                        if (personFL != null)
                                        {
                                            if (personFL.IdentityDocumentType_Id != null &&
                                                personFL.IdentityDocumentType_Id ==
                                                IdentityDocumentTypeConsts.PassportRF)
                                            {
                                                if (!string.IsNullOrEmpty(personFL.IdentityDocumentNumber))
                                                {
                                                    documentTypes +=
                                                        "|payerIdNum=" + personFL.IdentityDocumentNumber.Replace(" ", "");
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (DocumentForQRCode.DocumentTypeName == "СНИЛС")
                                {
                                    // A person without a SNILS still gets a PensAcc key, filled
                                    // with a fixed pattern of X characters.
                                    documentTypes +=
                                        !string.IsNullOrEmpty(_person.Snils)
                                            ? "|PensAcc=" + _person.Snils
                                            : "|PensAcc=XXX-XXX-XX-XX";
                                }
                                else if (DocumentForQRCode.DocumentTypeName == "ИНН")
                                {
                                    if (_person.PersonGroup_Id == 1)
                                    {
                                        // An individual's INN that is not 12 characters long only
                                        // triggers a warning; printing continues and the INN is
                                        // still written.
                                        if (!string.IsNullOrEmpty(_person.Inn) && _person.Inn.Length != 12)
                                        {
                                            _view.ShowMessage(
                                                "Длина ИНН у выбранного лица не равна 12 символам.", "Внимание!",
                                                MessageBoxButton.OK, MessageBoxImage.Warning);
                                        }
                                    }
                                    // Without an INN only a lone bar is appended.
                                    documentTypes += !string.IsNullOrEmpty(_person.Inn) ? "|PayerINN=" + _person.Inn : "|";
                                }

                                // This layout leaves out Post, Bso and TechCode and places OKTMO
                                // and CBC after the address; the header comes from the client
                                // option when set.
                                code =
                                    ((!string.IsNullOrWhiteSpace(ClientOptionManager.QRCodeEncoding))
                                        ? ClientOptionManager.QRCodeEncoding
                                        : "ST00012") + "|" +
                                    (!string.IsNullOrWhiteSpace(Name) ? "Name=" + Name : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(PersonalAcc) ? "|PersonalAcc=" + PersonalAcc : "|PersonalAcc=0") +
                                    (!string.IsNullOrWhiteSpace(BankName) ? "|BankName=" + BankName : "|BankName=0") +
                                    (!string.IsNullOrWhiteSpace(BIC) ? "|BIC=" + BIC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(CorrespAcc)
                                        ? "|CorrespAcc=" + CorrespAcc
                                        : "|CorrespAcc=0") +
                                    (!string.IsNullOrWhiteSpace(Sum) ? "|Sum=" + (ClientOptionManager.IsQrCodeFullSum ? Sum : sumStr) : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(Purpose) ? "|Purpose=" + Purpose : "|Purpose=0") +
                                    (!string.IsNullOrWhiteSpace(PayeeINN) ? "|PayeeINN=" + PayeeINN : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(KPP) ? "|KPP=" + KPP : string.Empty) +
                                    (payerFIO) +
                                    (!string.IsNullOrWhiteSpace(PayerAddress) ? "|PayerAddress=" + PayerAddress : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(OKTMO) ? "|OKTMO=" + OKTMO : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(CBC) ? "|CBC=" + CBC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(UIN) ? "|UIN=" + UIN : "|UIN=0") +
                                    (documentTypes);
                            }
                            else if (UseQrCodeCategory)
                            {
                                // The category is required here; returning at this point skips
                                // releasing Word and SaveChanges, so the QR record created above
                                // is not saved.
                                if (SelectedQRCodeCategory == null)
                                {
                                    _view.ShowMessage("Выберите номер услуги.", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    return;
                                }

                                // Purpose is overwritten with the category's operation name, cut
                                // to the maximum length by the setter, before it goes into the
                                // payload.
                                Purpose = SelectedQRCodeCategory.OperationNameBySB;

                                // This layout always writes the payer's name parts under separate
                                // capitalised keys, ignores the combined-name option, leaves out
                                // KPP, UIN, Post, Bso and TechCode, and ends with the category.
                                code =
                                    ((!string.IsNullOrWhiteSpace(ClientOptionManager.QRCodeEncoding)) ? ClientOptionManager.QRCodeEncoding : "ST00012") + "|" +
                                    (!string.IsNullOrWhiteSpace(Name) ? "Name=" + Name : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(PersonalAcc) ? "|PersonalAcc=" + PersonalAcc : "|PersonalAcc=0") +
                                    (!string.IsNullOrWhiteSpace(BankName) ? "|BankName=" + BankName : "|BankName=0") +
                                    (!string.IsNullOrWhiteSpace(BIC) ? "|BIC=" + BIC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(CorrespAcc) ? "|CorrespAcc=" + CorrespAcc : "|CorrespAcc=0") +
                                    (!string.IsNullOrWhiteSpace(Sum) ? "|Sum=" + (ClientOptionManager.IsQrCodeFullSum ? Sum : sumStr) : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(LastName) ? "|LastName=" + LastName.Trim() : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(FirstName) ? "|FirstName=" + FirstName.Trim() : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(MiddleName) ? "|MiddleName=" + MiddleName.Trim() : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(PayeeINN) ? "|PayeeINN=" + PayeeINN : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(Purpose) ? "|Purpose=" + Purpose : "|Purpose=0") +
                                    (!string.IsNullOrWhiteSpace(CBC) ? "|CBC=" + CBC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(OKTMO) ? "|OKTMO=" + OKTMO : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(PayerAddress) ? "|PayerAddress=" + PayerAddress : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(SelectedQRCodeCategory.Category) ? "|category=" + SelectedQRCodeCategory.Category : string.Empty);
                            }
                            else
                            {
                                code =
                                    ((!string.IsNullOrWhiteSpace(ClientOptionManager.QRCodeEncoding))
                                        ? ClientOptionManager.QRCodeEncoding
                                        : "ST00012") + "|" +
                                    (!string.IsNullOrWhiteSpace(Name) ? "Name=" + Name : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(PersonalAcc) ? "|PersonalAcc=" + PersonalAcc : "|PersonalAcc=0") +
                                    (!string.IsNullOrWhiteSpace(BankName) ? "|BankName=" + BankName : "|BankName=0") +
                                    (!string.IsNullOrWhiteSpace(BIC) ? "|BIC=" + BIC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(CorrespAcc)
                                        ? "|CorrespAcc=" + CorrespAcc
                                        : "|CorrespAcc=0") +
                                    (!string.IsNullOrWhiteSpace(CBC) ? "|CBC=" + CBC : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(OKTMO) ? "|OKTMO=" + OKTMO : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(Sum) ? "|Sum=" + (ClientOptionManager.IsQrCodeFullSum ? Sum : sumStr) : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(Purpose) ? "|Purpose=" + Purpose : "|Purpose=0") +
                                    (!string.IsNullOrWhiteSpace(PayeeINN) ? "|PayeeINN=" + PayeeINN : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(KPP) ? "|KPP=" + KPP : string.Empty) +
                                    (payerFIO) +
                                    (!string.IsNullOrWhiteSpace(PayerAddress) ? "|PayerAddress=" + PayerAddress : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(UIN) ? "|UIN=" + UIN : "|UIN=0") +
                                    (!string.IsNullOrWhiteSpace(Post) ? "|Post=" + Post : "|Post=0") +
                                    (!string.IsNullOrWhiteSpace(Bso) ? "|Bso=" + Bso : string.Empty) +
                                    (!string.IsNullOrWhiteSpace(TechCode) ? "|TechCode=" + TechCode : string.Empty);
                            }

                            qrCode.Code = code;

                            Bitmap bm = encoder.Encode(code);
                            System.Drawing.Size size = bm.Size;
                            // The cap replaces the size only when the bitmap is larger in both
                            // dimensions: a 150 by 150 image with the small option is embedded at
                            // 72 by 72, while a 100 by 100 image under the 144 cap keeps its own
                            // size.
                            if (size.Width > bmSize.Width && size.Height > bmSize.Height)
                            {
                                size = bmSize;
                            }
                            WordHelper.SetTemplateQRCode(obj, wordDoc, "QRCode", bm, size.Height, size.Width);
                        }
                        else
                        {
                            WordHelper.SetTemplate(obj, wordDoc, "QRCode", " ");
                        }
                    }

                    // Word is released before the finished event and before SaveChanges, so a
                    // failure while saving is reported only after the document has already been
                    // produced.
                    WordHelper.ReleaseWord(wordDoc);
                    RaiseExecutionFinishedEvent(null);

                    unitOfWork.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка печати." + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion

        public bool PrintQRCode { get; set; }

        public string Name { get; set; }

        public string PersonalAcc { get; set; }

        public string BankName { get; set; }

        public string BIC { get; set; }

        public string CorrespAcc { get; set; }

        public string CBC { get; set; }

        public string OKTMO { get; set; }

        public string Sum { get; set; }

        /// <summary>
        /// When MaxLengthPurposeQRCode is positive, longer values are cut to that length, e.g. a
        /// limit of 10 turns "ABCDEFGHIJKL" into "ABCDEFGHIJ"; zero or less means no limit. The
        /// setter raises no notification, so callers such as SelectedService do it.
        /// </summary>
        public string Purpose
        {
            get { return _purpose;  }
            set
            {
                _purpose = value;
                if (ClientOptionManager.MaxLengthPurposeQRCode > 0)
                {
                    if (!string.IsNullOrWhiteSpace(value) && value.Length > ClientOptionManager.MaxLengthPurposeQRCode)
                    {
                        _purpose = value.Substring(0, ClientOptionManager.MaxLengthPurposeQRCode);
                    }
                }
            }
        }

        public string PayeeINN { get; set; }

        public string KPP { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string PayerAddress { get; set; }

        public string UIN { get; set; }

        public string Post { get; set; }

        public string Bso { get; set; }

        public string TechCode { get; set; }

        public string PayerBankAccount { get; set; }

        public List<string> ListServiceCatalog { get; set; }

        /// <summary>
        /// Choosing a service copies its name into Purpose, applies truncation and notifies the UI
        /// about Purpose.
        /// </summary>
        public string SelectedService
        {
            get { return _selectedService; }
            set
            {
                _selectedService = value;
                Purpose = value;
                OnPropertyChanged(() => Purpose);
            }
        }

        public DocumentTypeForQRCode DocumentForQRCode
        {
            get { return _documentForQRCode; }
            set
            {
                _documentForQRCode = value;
                OnPropertyChanged(() => DocumentForQRCode);
            }
        }

        /// <summary>
        /// Read from region options in the constructor; when on, it takes precedence over
        /// UseQrCodeCategory for receipt QR codes.
        /// </summary>
        public bool RequiredSnilsAndInnInQrCode { get; set; }

        /// <summary>
        /// Makes a QR category mandatory for receipt QR codes unless the document-number layout
        /// applies.
        /// </summary>
        public bool UseQrCodeCategory { get; set; }

        /// <summary>
        /// When on, the constructor replaces the service list with custom QR names and empties the
        /// category list.
        /// </summary>
        public bool UseCustomPaymentNamesQR { get; set; }
    }
}
