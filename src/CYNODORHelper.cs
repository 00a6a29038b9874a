/*
 * Turns request files into request item entities, pairs them with reply items and car constraints,
 * and renders the stored result as answer XML. LoadRequestWithCheck reads DBF or XML query files
 * and LoadRequestWithCheck_Decision reads decision files with car details; both link created items
 * to the CYNODORRequest passed in. FindReply attaches the reply items it finds, cloning the
 * request item for every reply item after the first, and for decision requests adds or removes car
 * constraints. The four Reply methods regroup items by PersonKey and emit one answer element per
 * person. Progress goes through the two delegates, tagged with the caller's task id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using IS.DaldeNia.Core.Data;
using System.Xml;
using IS.DaldeNia.DAL.Common;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data.Consts;
using DevExpress.XtraCharts.Printing;
using IS.DaldeNia.UI.NSI.CYNODOR;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Platform.Core.Data;
using System.Threading;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.BLL.NSI;
using System.Text;
using IS.DaldeNia.Platform.DAL.Common;
using System.Globalization;
using DevExpress.XtraLayout;
using System.Windows.Controls;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.BLL;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Static helpers that read bailiff request files into CYNODORRequestItem entities, match them
    /// against vehicles and constraints, and build the XML answer documents. No state is kept
    /// between calls; all persistence goes through the UnitOfWork passed in.
    /// </summary>
    public static class CYNODORHelper
    {
        /// <summary>
        /// Progress callback. LoadRequestWithCheck sends 0 at the start, and FindReply sends an
        /// integer percentage after each request item. The optional second argument passes on the
        /// taskId or guid the calling helper received, so the receiver can tell which run the value
        /// belongs to.
        /// </summary>
        public delegate void SetProgressBar(int i, long? guid = null);

        /// <summary>
        /// Status-text callback. It is called with messages such as the running "request i of n"
        /// text, and the second argument passes on the taskId or guid of the calling helper.
        /// </summary>
        public delegate void SetLabel(String s, long? guid = null);

        /// <summary>
        /// Reads one request file (DBF or XML) into listCYNODORRequestItem and attaches every item to
        /// cynodorRequest, then saves through uow. DBF is read only when bothCarsAndUtm is false; XML
        /// is read in every mode; any other extension throws. Structural errors in the file throw
        /// ApplicationException with the XML line number. Records that are only incomplete for
        /// full-match search are kept, and a line is appended to errorBuilder, which ends up in
        /// FileErrorText.
        /// </summary>
        public static void LoadRequestWithCheck(GetFileItem item, CYNODORRequest cynodorRequest, bool ShowOnlyFullMatchCars, StringBuilder errorBuilder, bool IsDeleteWithoutCars, 
            bool bothCarsAndUtm, List<CYNODORRequestItem> listCYNODORRequestItem, bool IsRequestsByUtm, SetProgressBar setBar, SetLabel setLabel, String currentFile, int maxIdentity, UnitOfWork uow, long? taskId = null, long? inspectorId = null)
        {
            // The list is emptied before reading, so it ends up holding only the items of this
            // file. The caller owns it and reads it after the method returns.
            setBar(0, taskId);
            listCYNODORRequestItem.Clear();
            // The short name is the text after the last backslash. For "C:\in\req.dbf" it is
            // "req.dbf". A name without a backslash gives LastIndexOf -1, so Substring(0) keeps
            // the whole name. The DBF branch also uses this short name as the table name in its
            // SELECT.
            var shortFileName = item.NameFile.Substring(item.NameFile.LastIndexOf("\\") + 1);
            // currentFile is a value parameter. From here on it holds the short name, and the
            // errorBuilder lines below report it as the file name.
            currentFile = shortFileName;

            // When running under a task, the request stores the file item's ShortNameFile instead
            // of the name cut from the path.
            if (taskId.HasValue)
                cynodorRequest.FileName = item.ShortNameFile;
            else
                cynodorRequest.FileName = shortFileName;
            // maxIdentity is a value parameter, so the increment stays local. With 41 passed in,
            // the request gets Identity 42. ReplyRequestWithCheck and ReplyRequestByUtm later
            // write this Identity as the DataBlock Key.
            maxIdentity++;
            cynodorRequest.Identity = maxIdentity;
            cynodorRequest.IsExported = false;

            // The inspector is inspectorId when one is given, otherwise the current session's
            // Inspector_Id. Every helper in this class uses the same fallback.
            cynodorRequest.Inspector = new InspectorDAO(uow).GetById(inspectorId ?? Current.Inspector_Id);
            cynodorRequest.RequestDate = DateTime.Now;
            cynodorRequest.IsRequestByUtm = IsRequestsByUtm;
            cynodorRequest.IsRequestByCarsAndUtm = bothCarsAndUtm;
            // Type is Utm when both cars and UTM are requested and Request otherwise.
            // IsRequestByCarsAndUtm, set just above, also decides the UTM step at the end.
            cynodorRequest.Type = bothCarsAndUtm ? CYNODORRequestTypeConsts.Utm : CYNODORRequestTypeConsts.Request;

            int i;
            // EndsWith is case-sensitive here, so only a lowercase ".dbf" enters this branch. A
            // .dbf file in bothCarsAndUtm mode matches neither branch and reaches the format
            // exception at the end.
            if ((item.NameFile.EndsWith(".dbf") && !bothCarsAndUtm))
            {
                // Before the file is opened, its header code-page byte is rewritten in place to
                // the value for code page 866. The provider then decodes the text columns with
                // that code page. This modifies the caller's file on disk.
                SetDbfCodepage(item.NameFile, 866);

                // This uses the Visual FoxPro OLE DB provider with the file path as data source.
                // The query selects every column of the table named by the short file name.
                var c = new OleDbConnection(string.Format("Provider=vfpoledb;Data Source={0};" +
                       "Collating Sequence=machine;", item.NameFile));
                var command = new OleDbCommand(string.Format("select * from {0} ", shortFileName), c);
                var table = new DataTable();
                // The stacked usings dispose the command and connection once the reader has filled
                // the DataTable. The row loop below works on that in-memory copy, with no open
                // connection.
                using (c)
                using (command)
                {
                    c.Open();
                    using (var dataReader = command.ExecuteReader())
                        table.Load(dataReader);
                }
                // The label is set once with the row count, and no per-row progress follows in
                // this branch.
                setLabel("Запрос 1 из " + table.Rows.Count.ToString(), taskId);
                foreach (DataRow r in table.Rows)
                {
                    // Each DBF row becomes one request item with a fresh GUID PersonKey. Every row
                    // is therefore a separate person when the Reply methods group by PersonKey.
                    var requestItem = new CYNODORRequestItemDAO(uow).Create();
                    requestItem.PersonKey = Guid.NewGuid().ToString();
                    requestItem.Inspector = new InspectorDAO(uow).GetById(inspectorId ?? Current.Inspector_Id);
                    requestItem.CYNODORRequest = cynodorRequest;
                    long personId;
                    // An unparsable UNICODE value leaves Unicode unset without an error. DT and
                    // DATER below behave the same way for their dates, which are parsed with the
                    // current culture.
                    if (long.TryParse(r["UNICODE"].ToString().Trim(), out personId))
                        requestItem.Unicode = personId;
                    requestItem.Ogran = r["ORGAN"].ToString().Trim();
                    requestItem.UserName = r["FIOISP"].ToString().Trim();
                    requestItem.NumIsp = r["NUMISP"].ToString().Trim();
                    DateTime requestDate;
                    if (DateTime.TryParse(r["DT"].ToString().Trim(), out requestDate))
                        requestItem.RequestDate = requestDate;
                    requestItem.Num = r["NUM"].ToString().Trim();
                    requestItem.Name = r["FIOORG"].ToString().Trim();
                    requestItem.Address = r["ADRESS"].ToString().Trim();
                    // FIZUR must be numeric. Convert.ToInt32 throws FormatException on text or an
                    // empty field, and any number other than 1 or 2 reaches the default case and
                    // throws ApplicationException.
                    i = Convert.ToInt32(r["FIZUR"].ToString().Trim());
                    switch (i)
                    {
                        // Case 1 marks a natural person and takes the birth date from DATER. Case
                        // 2 marks a legal entity and takes INN instead. The other column is not
                        // read.
                        case 1:
                            requestItem.IsFiz = true;
                            DateTime requestDate1;
                            if (DateTime.TryParse(r["DATER"].ToString().Trim(), out requestDate1))
                                requestItem.BirthDate = requestDate1;
                            break;
                        case 2:
                            requestItem.IsFiz = false;
                            requestItem.INN = r["INN"].ToString().Trim();
                            break;
                        default:
                            throw new ApplicationException("Ошибка в запросе.Неверные данные в поле FIZUR.");
                    }
                    listCYNODORRequestItem.Add(requestItem);
                }
            }

            else if (item.NameFile.EndsWith(".xml"))
            {
                // The main reader is disposed by the using. The separate reader below makes its
                // own full pass over the same file first.
                using (XmlReader reader = XmlReader.Create(item.NameFile))
                {
                    // This first pass counts elements named exactly "Query" and is closed before
                    // the main read starts. The count is not shown to the user in this method.
                    var readerFirst = XmlReader.Create(item.NameFile);
                    var IPCount = 0;
                    while (readerFirst.Read())
                    {
                        switch (readerFirst.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (readerFirst.Name == "Query" || reader.Name == "query")
                                    IPCount++;
                                break;
                        }                        
                    }
                    readerFirst.Close();
                    setLabel("Чтение запроса", taskId);
                    // The inspector and the DAO are fetched once and shared by all items. The DBF
                    // branch fetches the inspector once per row instead.
                    var inspector = new InspectorDAO(uow).GetById(inspectorId ?? Current.Inspector_Id);
                    var requestItemDAO = new CYNODORRequestItemDAO(uow);
                    // Change tracking is turned off for the bulk read. The matching
                    // TrackerEnabled(true) comes after the read, just before SaveChanges.
                    uow.TrackerEnabled(false);
                    while (reader.Read())
                    {
                        // flag records that the current node was a recognised element. The
                        // unknown-element check after the switch rejects any named node left
                        // unflagged.
                        var flag = false;

                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Element and attribute names are compared after ToUpper. "Query",
                                // "query" and "QUERY" are therefore all accepted.
                                if (reader.Name.ToUpper() == "QUERY")
                                {
                                    flag = true;
                                    var requestItem = requestItemDAO.Create();
                                    requestItem.Inspector = inspector;
                                    requestItem.CYNODORRequest = cynodorRequest;
                                    requestItem.PersonKey = Guid.NewGuid().ToString();
                                    // Query attributes give UserName (SpiFio), Num (Key) and
                                    // RequestDate (DocDate). An unparsable DocDate leaves
                                    // RequestDate unset.
                                    if (reader.AttributeCount > 0)
                                    {
                                        while (reader.MoveToNextAttribute())
                                        {
                                            if (reader.Name.ToUpper() == "SPIFIO")
                                                requestItem.UserName = reader.Value;
                                            if (reader.Name.ToUpper() == "KEY")
                                                requestItem.Num = reader.Value;
                                            // Ogran is assigned inside the attribute loop, so it
                                            // is set once per attribute, always to the same
                                            // constant. A Query with no attributes leaves Ogran
                                            // unset.
                                            requestItem.Ogran = "ФССП";
                                            DateTime requestDate;
                                            if (reader.Name.ToUpper() == "DOCDATE" && DateTime.TryParse(reader.Value.Trim(), out requestDate))
                                                requestItem.RequestDate = requestDate;
                                        }
                                    }
                                    // The Key attribute of Query is mandatory. The reported line
                                    // is where the reader stands, on the Query element or its last
                                    // attribute.
                                    if (requestItem.Num == null)
                                    {
                                        var lineKey = ((IXmlLineInfo)reader).LineNumber;
                                        throw new ApplicationException("Ошибка в запросе. Отсутствует поле Key в Query. Строка: " + lineKey);
                                    }


                                    // ReadToFollowing moves forward to the next IP element
                                    // anywhere in the file, not only to a child of this Query. If
                                    // none follows, the reader is at the end, AttributeCount is 0,
                                    // typeFlag stays false, and the DebtorType exception below
                                    // fires.
                                    reader.ReadToFollowing("IP");
                                    // These flags record which debtor attributes appeared on IP.
                                    // innFlag and nameFlag mean the attribute was present, even if
                                    // its value is empty. birthDateFlag means a date was actually
                                    // parsed.
                                    var nameFlag = false;
                                    var innFlag = false;
                                    var typeFlag = false;
                                    var birthDateFlag = false;

                                    if (reader.AttributeCount > 0)
                                    {
                                        while (reader.MoveToNextAttribute())
                                        {
                                            // IPNum goes to NumIsp, which FindReply later matches
                                            // against constraint reasons. Key must parse as a long
                                            // into Unicode; any other text throws with the XML
                                            // line.
                                            if (reader.Name.ToUpper() == "IPNUM")
                                                requestItem.NumIsp = reader.Value;
                                            if (reader.Name.ToUpper() == "KEY")
                                            {
                                                long lValue;
                                                if (long.TryParse(reader.Value, out lValue))
                                                    requestItem.Unicode = lValue;
                                                else
                                                {
                                                    var lineKey = ((IXmlLineInfo)reader).LineNumber;
                                                    throw new ApplicationException("Неверное значение поля Key: " + reader.Value + " Строка: " + lineKey);
                                                }
                                            }     
                                            // The integers 2, 3, 71, 95, 96 and 97 mark a natural
                                            // person, and every other integer marks a legal
                                            // entity. For example, DebtorType="1" gives IsFiz
                                            // false. Non-integer text throws.
                                            if (reader.Name.ToUpper() == "DEBTORTYPE")
                                            {
                                                int debtorTypeValue;
                                                if (int.TryParse(reader.Value.Trim(), out debtorTypeValue))
                                                {
                                                    if (debtorTypeValue == 2 || debtorTypeValue == 3 || debtorTypeValue == 71 || debtorTypeValue == 95 || debtorTypeValue == 96 || debtorTypeValue == 97)
                                                    {
                                                        requestItem.IsFiz = true;
                                                        typeFlag = true;
                                                    }
                                                    else
                                                    {
                                                        requestItem.IsFiz = false;
                                                        typeFlag = true;
                                                    }
                                                }
                                                else
                                                {
                                                    var lineKey = ((IXmlLineInfo)reader).LineNumber;
                                                    throw new ApplicationException("Ошибка в запросе.Неверные данные в поле DebtorType: " + reader.Value + " Строка: " + lineKey);
                                                }

                                            }
                                            // An unparsable birth date clears birthDateFlag
                                            // without an error. That feeds the full-match warning
                                            // and the INN check further down.
                                            if (reader.Name.ToUpper() == "DEBTORBIRTHDATE")
                                            {
                                                DateTime debtorBirthDate;
                                                if (DateTime.TryParse(reader.Value.Trim(), out debtorBirthDate))
                                                {
                                                    requestItem.BirthDate = debtorBirthDate;
                                                    birthDateFlag = true;
                                                }
                                                else
                                                    birthDateFlag = false;
                                            }
                                            // INN is stored exactly as written, including an empty
                                            // string. Setting innFlag only records that the
                                            // attribute existed.
                                            if (reader.Name.ToUpper() == "DEBTORINN")
                                            {
                                                requestItem.INN = reader.Value;
                                                innFlag = true;
                                            }
                                            if (reader.Name.ToUpper() == "DEBTORNAME")
                                            {
                                                requestItem.Name = reader.Value;
                                                nameFlag = true;
                                            }
                                            if (reader.Name.ToUpper() == "DEBTORADR")
                                            {
                                                requestItem.Address = reader.Value;
                                            }
                                        }
                                    }

                                    // All messages below report the line of the IP element, or of
                                    // its last attribute, where the reader now stands.
                                    var line = ((IXmlLineInfo)reader).LineNumber;

                                    // DebtorType is the only IP attribute whose absence always
                                    // rejects the whole file.
                                    if (!typeFlag)
                                        throw new ApplicationException("Отсутствует поле DebtorType Строка: " + line);

                                    // In full-match mode, a natural person with neither a parsed
                                    // birth date nor an INN attribute is logged, not rejected. The
                                    // item is still added to the list.
                                    if (ShowOnlyFullMatchCars && !birthDateFlag && !innFlag && requestItem.IsFiz.HasValue && requestItem.IsFiz.Value)
                                    {
                                        errorBuilder.Append("Запись в запросе по полному соответствию не обработана, отсутствуют поля  DebtorBirthDate и DebtorINN для ФЛ. " +
                                              " Строка: " + line + " Имя файла: " + currentFile + Environment.NewLine);
                                    }

                                    // In full-match mode, a legal entity without a DebtorINN
                                    // attribute is logged in the same way and kept.
                                    if (ShowOnlyFullMatchCars && !innFlag && requestItem.IsFiz.HasValue && !requestItem.IsFiz.Value)
                                    {
                                        errorBuilder.Append("Запись в запросе по полному соответствию не обработана, отсутствует поле  DebtorINN" +
                                              " Строка: " + line + " Имя файла: " + currentFile + Environment.NewLine);
                                    }

                                    // The name/INN checks run as a cascade. At least one attribute
                                    // must be present; a missing name requires a non-empty INN; a
                                    // missing INN requires a non-empty name. Both may be present,
                                    // but the check below rejects them if both are empty. For
                                    // example, DebtorName="" with DebtorINN="" passes the first
                                    // three checks and fails the last.
                                    if (!nameFlag && !innFlag)
                                        throw new ApplicationException("Отсутствует поле DebtorName и DebtorINN Строка: " + line);

                                    if (!nameFlag)
                                    {
                                        if (requestItem.INN == "" || requestItem.INN == null)
                                            throw new ApplicationException("Поле DebtorINN пустое Строка: " + line);
                                    }

                                    if (!innFlag)
                                    {
                                        if (requestItem.Name == "" || requestItem.Name == null)
                                            throw new ApplicationException("Поле DebtorName пустое Строка: " + line);
                                    }
                                        // This check runs regardless of which flags are set, so it
                                        // catches the case of both attributes present with both
                                        // empty.
                                        if (requestItem.INN == "" || requestItem.INN == null)
                                        {
                                            if (requestItem.Name == "" || requestItem.Name == null)
                                                throw new ApplicationException("Поля DebtorName и DebtorINN пустые Строка: " + line);
                                        }

                                    // When no birth date was parsed, a non-blank INN that fails
                                    // CheckInn is logged, except for the literal text "null". The
                                    // item is still kept.
                                    if (!birthDateFlag)
                                    {
                                        if (!String.IsNullOrWhiteSpace(requestItem.INN) && !requestItem.INN.CheckInn() && requestItem.INN != "null")
                                        {
                                            errorBuilder.Append("Запись в запросе по полному соответствию не обработана. Неверная длина или контрольная сумма ИНН " + requestItem.INN +
                                                ". Строка: " + line + " Имя файла: " + currentFile + Environment.NewLine);
                                        }
                                    }
                                    
                                    // The item is added even when warnings were logged for it.
                                    // Only the exceptions above stop the read, and they abort the
                                    // whole file.
                                    listCYNODORRequestItem.Add(requestItem);

                                }
                                else if (reader.Name.ToUpper() == "DATABLOCK")
                                {
                                    flag = true;
                                    var note = "";
                                    if (reader.AttributeCount > 0)
                                    {
                                        while (reader.MoveToNextAttribute())
                                        {
                                            if (reader.Name.ToUpper() == "FSSPTO")
                                                note += "CynodorTo=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "FSSPOSP")
                                                note += "CynodorOsp=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "ORGAMD")
                                                note += "OrgAMD=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "DIVAMD")
                                                note += "DivAMD=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "ACTDATE")
                                                note += "ActDate=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "SIGNED")
                                                note += "Signed=" + reader.Value + "~";
                                            if (reader.Name.ToUpper() == "KEY")
                                                note += "Key=" + reader.Value + "~";
                                        }
                                    }

                                    cynodorRequest.Note = note;
                                }
                                break;
                            // Text and declaration nodes need no handling. Text has an empty Name
                            // and passes the check below anyway.
                            case XmlNodeType.Text:
                                break;
                            case XmlNodeType.XmlDeclaration:
                                break;
                        }
                        // Any other named node that is not an end tag or the declaration stops the
                        // read. Such nodes include an unexpected element or a processing
                        // instruction. Whitespace, text and comments have an empty Name and pass.
                        // The IP element is never seen here because ReadToFollowing consumed it
                        // inside the Query branch.
                        if (!flag && reader.Name != "" && reader.Name != "xml" && reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.XmlDeclaration)
                        {
                            var lineNumber = ((IXmlLineInfo)reader).LineNumber;
                            throw new ApplicationException("Неизвестный элемент: " + reader.Name + " Строка: " + lineNumber);
                        }
                    }
                    // Closing here is followed by Dispose from the using. Both calls are allowed
                    // on an XmlReader.
                    reader.Close();
                }
            }

            else
                throw new Exception("Некорректный формат файла запросов!");

            // errorBuilder is not cleared in this method. Any text the caller already put in it
            // also ends up in FileErrorText, next to this file's warnings.
            cynodorRequest.FileErrorText = errorBuilder.ToString();
            setLabel("Сохранение запроса в базу данных", taskId);
            // Tracking is switched back on before SaveChanges persists the request and the items
            // created above.
            uow.TrackerEnabled(true);
            uow.SaveChanges();

            setLabel("Подготовка запроса к обработке", taskId);
            // UTM imitation records are added only after the save, and only for UTM or
            // cars-and-UTM requests. They are also skipped when the client option
            // NotDisableUTMByCYNODOR is true.
            if (IsRequestsByUtm || true == cynodorRequest.IsRequestByCarsAndUtm)
            {
                if (!ClientOptionManager.NotDisableUTMByCYNODOR)
                    new UTMLImitationByFSSPDAO(uow).AddByCYNODORRequest(cynodorRequest);
            }
        }

        /// <summary>
        /// For every request item, looks up matching reply items, attaches them to cynodorReply, and
        /// applies restriction or cancellation decisions to the matched cars. Cancellation is
        /// checked between items and between reply items, and throws OperationCanceledException.
        /// Changes are only staged in uow; the caller saves them.
        /// </summary>
        public static void FindReply(CYNODORReply cynodorReply, bool fullMatchSearch, SetProgressBar setBar, SetLabel setLabel, 
            long idCYNODORRequest, bool IsDeleteWithoutCars, bool isDesktopClient, UnitOfWorkBase uow, CancellationToken token, 
            IFSSPCheckPerson view = null, RangeListCollectionView DataCollection = null, long? inspectorId = null, bool? isMain = null, long? inspectorateId = null, long? taskId = null)
        {
            // All three DAOs share the caller's unit of work. Constraints and removals created
            // below are staged there together with the reply links.
            var requestItemDAO = new CYNODORRequestItemDAO(uow);
            var dao = new CarConstraintDAO(uow);
            var dao1 = new CarConstraintRemovalDAO(uow);
            // With no collection passed, the request items of idCYNODORRequest are loaded through
            // GetWithItems. A collection passed in by the UI is used as is, and then
            // idCYNODORRequest is not used.
            if (DataCollection == null)
            {
                DataCollection = new RangeListCollectionView(new List<CYNODORRequestItem>());
                DataCollection.AddRange(requestItemDAO.GetWithItems(idCYNODORRequest, true));
            }
            // i is the 1-based number of the request item being processed. It is used for the
            // progress label and percentage after each item.
            var i = 1;
            foreach (CYNODORRequestItem requestItem in DataCollection)
            {
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }

                // A desktop client passes null for the inspector, isMain and inspectorate filters.
                // Any other client passes the values it was given.
                var result = requestItemDAO.FindReplyItems(requestItem, IsDeleteWithoutCars, fullMatchSearch, uow, isDesktopClient ? null : inspectorId, isDesktopClient ? null : isMain, isDesktopClient ? null : inspectorateId);

                // flag stays false for the first reply item only. That item is linked to the
                // request item itself, and each later one gets a copy. Three reply items give the
                // original plus two copies, all sharing one PersonKey, which the Reply methods
                // regroup.
                var flag = false;

                foreach (var item in result)
                {
                    if (token.IsCancellationRequested)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    // A NotCompleted reply item with a comment is shown to the user only on the
                    // desktop client. In that case view must be supplied, since it is
                    // dereferenced.
                    if (item.DecisionNoteType_Id == DecisionNoteTypeConsts.NotCompleted && !String.IsNullOrEmpty(item.DecisionNoteComment))
                    {
                        if (isDesktopClient)
                            view.ShowMessage(item.DecisionNoteComment, "Комментарий к запросу", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    if (flag)
                    {
                        // The copy repeats every request field, including
                        // RequestByDecisionType_Id. The decision handling below therefore runs for
                        // copies as well, and each copy gets its own reply item link.
                        var cynodorItem = requestItemDAO.Create();
                        cynodorItem.PersonKey = requestItem.PersonKey;
                        cynodorItem.Address = requestItem.Address;
                        cynodorItem.BirthDate = requestItem.BirthDate;
                        cynodorItem.CYNODORReplyItem = item;
                        cynodorItem.CYNODORRequest = requestItem.CYNODORRequest;
                        cynodorItem.FoundedPersonCount = requestItem.FoundedPersonCount;
                        cynodorItem.INN = requestItem.INN;
                        cynodorItem.Inspector = requestItem.Inspector;
                        cynodorItem.IsEditingByUser = requestItem.IsEditingByUser;
                        cynodorItem.IsFiz = requestItem.IsFiz;
                        cynodorItem.Name = requestItem.Name;
                        cynodorItem.Num = requestItem.Num;
                        cynodorItem.NumIsp = requestItem.NumIsp;
                        cynodorItem.Ogran = requestItem.Ogran;
                        cynodorItem.RequestDate = requestItem.RequestDate;
                        cynodorItem.Unicode = requestItem.Unicode;
                        cynodorItem.UserName = requestItem.UserName;
                        cynodorItem.RequestByDecisionType_Id = requestItem.RequestByDecisionType_Id;

                        item.CYNODORRequestItem = cynodorItem;

                        requestItemDAO.Add(cynodorItem);
                    }
                    else
                    {
                        // The first reply item and the original request item are linked in both
                        // directions.
                        item.CYNODORRequestItem = requestItem;
                        requestItem.CYNODORReplyItem = item;
                    }

                    // Decision handling runs only for items with a RequestByDecisionType_Id, which
                    // the decision loader sets from Actype. Ordinary requests skip it and keep the
                    // reply item's DecisionNoteType_Id unchanged.
                    if (item.CYNODORRequestItem.RequestByDecisionType_Id.HasValue)
                    {
                        var resultCount = 0;
                        foreach (var itemCar in item.CYNODORReplyCar)
                        {
                            // Cars without Car_Id are skipped and never raise resultCount, yet
                            // they count in CYNODORReplyCar.Count. One such car among three
                            // otherwise handled cars therefore yields PartCompleted.
                            if (itemCar.Car_Id.HasValue)
                            {
                                // The constraints of the car are fetched, filtered by
                                // inspectorateId. The newest one whose reason contains this NumIsp
                                // is preferred, otherwise the newest of all. Contains needs a
                                // non-null NumIsp whenever a constraint has a reason.
                                var constraints = dao.Get(itemCar.Car_Id.Value, inspectorateId);
                                var constraint = constraints
                                    .Where(x => x.ConstraintReason != null && x.ConstraintReason.Contains(item.CYNODORRequestItem.NumIsp))
                                    .OrderByDescending(x => x.ConstraintDate).FirstOrDefault();
                                if (constraint == null)
                                    constraint = constraints.OrderByDescending(x => x.ConstraintDate).FirstOrDefault();

                                // Cancelling a constraint whose reason names this case number
                                // marks its active registration and deregistration types as
                                // removed. Cancelling an unrelated constraint that has no removal
                                // record yet adds a removal record and marks all of its types as
                                // removed. Either way the car result is true, and resultCount is
                                // raised.
                                if (item.CYNODORRequestItem.RequestByDecisionType_Id == RequestByDecisionTypeConsts.CancelRestriction)
                                {
                                    if (constraint != null)
                                    {
                                        if (constraint.CarConstraintCarConstraintType.Count > 0 && constraint.ConstraintReason != null &&
                                            constraint.ConstraintReason.Contains(item.CYNODORRequestItem.NumIsp))
                                        {
                                            // Only registration and deregistration type rows that
                                            // are not yet removed are changed. Rows already
                                            // removed are left alone, and the car still counts as
                                            // done below.
                                            foreach (var itemCarConstraintType in constraint.CarConstraintCarConstraintType.Where(x =>
                                                x.IsRemoved == false && (x.CarConstraintType_Id == Platform.Core.Data.Consts.CarConstrainTypeConsts.Registration ||
                                                    x.CarConstraintType_Id == Platform.Core.Data.Consts.CarConstrainTypeConsts.Deregistration)).ToList())
                                            {
                                                itemCarConstraintType.IsRemoved = true;
                                                itemCarConstraintType.RemovalDate = item.CYNODORRequestItem.RequestDate;
                                                itemCarConstraintType.RemovalReason = "На основании постановления из запроса ФССП с номером ИП " + item.CYNODORRequestItem.NumIsp;
                                                // Each type row records the inspector from the
                                                // inspectorId fallback, and the request date as its
                                                // removal date.
                                                itemCarConstraintType.Inspector_Id = inspectorId ?? Current.Inspector_Id;
                                            }
                                            itemCar.DecisionRestrictionResult = true;
                                            resultCount++;
                                        }
                                        else if (constraint.CarConstraintRemoval.Count == 0)
                                        {
                                            // This is reached when the chosen constraint does not
                                            // name this NumIsp, or has no type rows, and it has no
                                            // removal record yet. If a removal record already
                                            // exists, neither branch runs, and
                                            // DecisionRestrictionResult keeps whatever value it
                                            // had.
                                            var carConstraintRemoval = dao1.Create();
                                            carConstraintRemoval.CarConstraint = constraint;
                                            carConstraintRemoval.Inspectorate_Id = inspectorateId ?? Current.Inspectorate_Id;
                                            carConstraintRemoval.RemovalDate = item.CYNODORRequestItem.RequestDate;
                                            carConstraintRemoval.Inspector_Id = inspectorId ?? Current.Inspector_Id;
                                            carConstraintRemoval.RemovalReason = "На основании постановления из запроса ФССП с номером ИП " + item.CYNODORRequestItem.NumIsp;
                                            dao1.Add(carConstraintRemoval);

                                            if (constraint.CarConstraintCarConstraintType.Count > 0)
                                            {
                                                foreach (var itemCarConstraintType in constraint.CarConstraintCarConstraintType)
                                                {
                                                    itemCarConstraintType.IsRemoved = true;
                                                    itemCarConstraintType.RemovalDate = carConstraintRemoval.RemovalDate;
                                                    itemCarConstraintType.RemovalReason = carConstraintRemoval.RemovalReason;
                                                    itemCarConstraintType.Inspector_Id = inspectorId ?? Current.Inspector_Id;
                                                }
                                            }
                                            itemCar.DecisionRestrictionResult = true;
                                            resultCount++;
                                        }
                                    }
                                    else
                                    {
                                        // A car with no constraint has nothing to cancel, so its
                                        // result is false and it does not raise resultCount.
                                        itemCar.DecisionRestrictionResult = false;
                                    }
                                }
                                else if (item.CYNODORRequestItem.RequestByDecisionType_Id == RequestByDecisionTypeConsts.Restriction)
                                {
                                    // A new constraint is added unless the chosen one is still
                                    // active and its reason equals exactly the text built below
                                    // for this NumIsp. A repeated decision for the same case is
                                    // not duplicated, but once that constraint has a removal, a
                                    // new one is added.
                                    if (constraint == null || constraint.HasRemoval || constraint.ConstraintReason != "На основании постановления из запроса ФССП с номером ИП " + item.CYNODORRequestItem.NumIsp)
                                    {
                                        // The new constraint gets two type rows, registration and
                                        // deregistration, both not removed. Its date is the
                                        // request date, and both inspectorate fields come from the
                                        // inspectorateId fallback.
                                        var car = dao.Create();
                                        car.Car = itemCar.Car;
                                        car.Car_Id = itemCar.Car_Id;
                                        car.CarConstraintCarConstraintType.Add(
                                            new CarConstraintCarConstraintType(car.Id, Platform.Core.Data.Consts.CarConstrainTypeConsts.Registration, false, null, null, null));
                                        car.CarConstraintCarConstraintType.Add(
                                            new CarConstraintCarConstraintType(car.Id, Platform.Core.Data.Consts.CarConstrainTypeConsts.Deregistration, false, null, null, null));
                                        car.ConstraintDate = item.CYNODORRequestItem.RequestDate;
                                        car.ConstraintReason = "На основании постановления из запроса ФССП с номером ИП " + item.CYNODORRequestItem.NumIsp;
                                        car.CurrentInspectorate_Id = inspectorateId ?? Current.Inspectorate_Id;
                                        car.Inspectorate_Id = inspectorateId ?? Current.Inspectorate_Id;
                                        dao.Add(car);

                                        itemCar.DecisionRestrictionResult = true;
                                        resultCount++;
                                    }
                                    else
                                    {
                                        // An active constraint for the same case already exists,
                                        // so nothing is added and the car result is false.
                                        itemCar.DecisionRestrictionResult = false;
                                    }
                                }
                            }
                        }

                        // Only newly added or cancelled restrictions count. With 3 matched cars of
                        // which 2 got a new constraint, the note is PartCompleted. With 0 it is NotCompleted,
                        // and with 3 it is Completed.
                        if (resultCount == 0)
                            item.DecisionNoteType_Id = DecisionNoteTypeConsts.NotCompleted;
                        else if (resultCount < item.CYNODORReplyCar.Count)
                            item.DecisionNoteType_Id = DecisionNoteTypeConsts.PartCompleted;
                        else
                            item.DecisionNoteType_Id = DecisionNoteTypeConsts.Completed;
                    }

                    // Every reply item is attached to the reply, whether or not decision handling
                    // ran for it.
                    item.CYNODORReply = cynodorReply;
                    cynodorReply.CYNODORReplyItem.Add(item);

                    // From the second reply item on, request items are copied instead of reused.
                    flag = true;
                }
                setLabel("Запрос " + i.ToString() + " из " + DataCollection.Count.ToString(), taskId);
                // The percentage uses integer division. With 3 items the bar moves 33, 66, 100. An
                // empty collection never enters the loop, so the 100 fallback is not reached from
                // here.
                setBar(DataCollection.Count != 0 ? Convert.ToInt32((i * 100) / DataCollection.Count) : 100, taskId);
                i = i + 1;
            }
        }

        /// <summary>
        /// Overwrites the single byte at offset 29 of the file, the code-page mark in a DBF header,
        /// with the byte returned by GetByteCodePage. The file is opened read/write and shared for
        /// read/write. Seek or write errors are rethrown as Exception with the original message.
        /// Errors from File.Open itself propagate unwrapped.
        /// </summary>
        private static void SetDbfCodepage(string fileName, int codepage)
        {
            byte CodePage = GetByteCodePage(codepage);

            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    fs.Seek(29, SeekOrigin.Begin);
                    fs.WriteByte(CodePage);
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(string.Format("Ошибка изменения кодовой страницы: {0}", ex.Message));
                }
            }
        }
        /// <summary>
        /// Looks up the header byte for a code page number. Any number not listed falls to the
        /// default, which returns the same byte as 866.
        /// </summary>
        private static byte GetByteCodePage(int CodePage)
        {
            byte CodePage1;
            switch (CodePage)
            {
                case 437:
                    CodePage1 = 1;
                    break;
                case 850:
                    CodePage1 = 2;
                    break;
                case 1252:
                    CodePage1 = 3;
                    break;
                case 10000:
                    CodePage1 = 4;
                    break;
                case 865:
                    CodePage1 = 8;
                    break;
                case 932:
                    CodePage1 = 19;
                    break;
                case 863:
                    CodePage1 = 28;
                    break;
                case 852:
                    CodePage1 = 31;
                    break;
                case 860:
                    CodePage1 = 36;
                    break;
                case 936:
                    CodePage1 = 77;
                    break;
                case 949:
                    CodePage1 = 78;
                    break;
                case 950:
                    CodePage1 = 79;
                    break;
                case 874:
                    CodePage1 = 80;
                    break;
                case 861:
                    CodePage1 = 103;
                    break;
                case 895:
                    CodePage1 = 104;
                    break;
                case 620:
                    CodePage1 = 105;
                    break;
                case 737:
                    CodePage1 = 106;
                    break;
                case 857:
                    CodePage1 = 107;
                    break;
                case 1255:
                    CodePage1 = 125;
                    break;
                case 1256:
                    CodePage1 = 126;
                    break;
                case 10007:
                    CodePage1 = 150;
                    break;
                case 10029:
                    CodePage1 = 151;
                    break;
                case 10006:
                    CodePage1 = 152;
                    break;
                case 1250:
                    CodePage1 = 200;
                    break;
                case 1254:
                    CodePage1 = 202;
                    break;
                case 1253:
                    CodePage1 = 203;
                    break;
                case 1257:
                    CodePage1 = 204;
                    break;
                // 866 is the value LoadRequestWithCheck passes. Its byte also serves as the
                // default for unknown code pages.
                case 866:
                    CodePage1 = 38;
                    break;
                case 1251:
                    CodePage1 = 135;
                    break;
                default:
                    CodePage1 = 38;
                    break;
            }
            return CodePage1;
        }

        /// <summary>
        /// Reads a decision XML file of RESTRICTN records with SvedTS car blocks. Any other
        /// extension returns silently. The list is not cleared, no request header fields are set,
        /// and nothing is saved. Each RESTRICTN creates an item through the DAO. Only the item
        /// current at the end is validated and added to the list.
        /// </summary>
        public static void LoadRequestWithCheck_Decision(GetFileItem i, CYNODORRequest cynodorRequest, UnitOfWork uow, List<CYNODORRequestItem> listCYNODORRequestItem, SetLabel setLabel, long? inspectorId = null, long? guid = null)
        {
            if (i.NameFile.EndsWith(".xml"))
            {
                using (XmlReader reader = XmlReader.Create(i.NameFile))
                {
                    // The first pass counts RESTRICTN elements only to show "request 1 of N" on
                    // the label.
                    var readerFirst = XmlReader.Create(i.NameFile);

                    var IPCount = 0;
                    while (readerFirst.Read())
                    {
                        switch (readerFirst.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (readerFirst.Name.ToUpper() == "RESTRICTN")
                                    IPCount++;
                                break;
                        }
                    }
                    readerFirst.Close();

                    setLabel("Запрос 1 из " + IPCount.ToString(), guid);

                    // These variables carry state across nodes: the current item and its note, the
                    // flags checked after the loop, and the car that car fields are written to.
                    CYNODORRequestItem requestItem = null;
                    string note = null;
                    var nameFlag = false;
                    var innFlag = false;
                    var typeFlag = false;
                    var personFlag = false;
                    CYNODORRequestItemCar requestItemCar = null;

                    // elementName holds the last start tag seen, upper-cased. Values are taken
                    // from the Text node that follows it, so an element with no text content sets
                    // nothing.
                    var elementName = "";
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                elementName = reader.Name.ToUpper();
                                // A new RESTRICTN resets the name, INN and type flags and starts a
                                // new item. personFlag, once set, stays set for the rest of the
                                // file.
                                if (elementName == "RESTRICTN")
                                {
                                    personFlag = true;
                                    note = "";
                                    // note restarts for each RESTRICTN. Only the last record's
                                    // note reaches cynodorRequest.Note.
                                    requestItem = new CYNODORRequestItemDAO(uow).Create();
                                    requestItem.Inspector = new InspectorDAO(uow).GetById(inspectorId ?? Current.Inspector_Id);
                                    requestItem.CYNODORRequest = cynodorRequest;
                                    requestItem.PersonKey = Guid.NewGuid().ToString();
                                    nameFlag = false;
                                    innFlag = false;
                                    typeFlag = false;
                                }
                                else if (elementName == "SVEDTS")
                                {
                                    // A SvedTS block adds a new car to the current item. Car
                                    // fields that follow go to this car until the next SvedTS.
                                    // CYNODORRequestItem_Id takes whatever Id the item had when
                                    // created.
                                    if (requestItem != null)
                                    {
                                        requestItemCar = new CYNODORRequestItemCarDAO(uow).Create();
                                        requestItem.CYNODORRequestItemCar.Add(requestItemCar);
                                        requestItemCar.CYNODORRequestItem_Id = requestItem.Id;
                                    }
                                }
                                break;
                            case XmlNodeType.Text:
                                // Depth is the text node's depth, one more than its element's.
                                // INTERNALKEY text at depth 4 fills InternalKey, which the
                                // decision answer echoes. Text at depth 3 fills Num, which the
                                // check after the loop requires.
                                if (elementName == "INTERNALKEY" && reader.Depth == 4)
                                    requestItem.InternalKey = ReadXmlElementValueString(reader);
                                else if (elementName == "INTERNALKEY" && reader.Depth == 3)
                                {
                                    if (requestItem != null)
                                        requestItem.Num = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "ACTYPE")
                                {
                                    // Actype becomes RequestByDecisionType_Id, which FindReply
                                    // uses to choose between restriction and cancellation.
                                    // Non-integer text gives null, and FindReply then skips
                                    // decision handling for the item.
                                    if (requestItem != null)
                                        requestItem.RequestByDecisionType_Id = ReadXmlElementValueNullableInt(reader);
                                }
                                else if (elementName == "ACTYPE_CAPTION")
                                    note += "Actype_caption=" + ReadXmlElementValueString(reader) + "~";
                                else if (elementName == "DOCDATE")
                                {
                                    DateTime requestDate;
                                    if (requestItem != null && DateTime.TryParse(ReadXmlElementValueString(reader), out requestDate))
                                        requestItem.RequestDate = requestDate;
                                }
                                else if (elementName == "SPIFIO")
                                {
                                    if (requestItem != null)
                                        requestItem.UserName = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "DOCNUM")
                                    note += "Docnum=" + ReadXmlElementValueString(reader) + "~";
                                else if (elementName == "AMOUNT")
                                {
                                    decimal amount;
                                    if (requestItem != null && ReadXmlElementValueDecimal(reader, out amount))
                                        note += "Amount=" + amount + "~";
                                }
                                else if (elementName == "ARTICLE")
                                {
                                    if (requestItem != null)
                                        note += "Article=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "PART")
                                {
                                    if (requestItem != null)
                                        note += "Part=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "INTERNALKEY" && reader.Depth == 4)
                                {
                                    if (requestItem != null)
                                        note += "IPInternalKey=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "IPNUM")
                                {
                                    if (requestItem != null)
                                        requestItem.NumIsp = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "IPDATE")
                                {
                                    if (requestItem != null)
                                        note += "IPDate=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "IDNUM")
                                {
                                    if (requestItem != null)
                                        note += "IDNum=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "IDDATE")
                                {
                                    if (requestItem != null)
                                        note += "IDDate=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "DEBTORADR")
                                {
                                    if (requestItem != null)
                                        requestItem.Address = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "DEBTORINN")
                                {
                                    if (requestItem != null)
                                    {
                                        // Setting innFlag records that a DebtorINN element had
                                        // text. The emptiness checks after the loop look at the
                                        // stored value.
                                        requestItem.INN = ReadXmlElementValueString(reader);
                                        innFlag = true;
                                    }
                                }
                                else if (elementName == "DEBTORKPP")
                                {
                                    if (requestItem != null)
                                        note += "DebtorKpp=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "DEBTORBIRTHDATE")
                                {
                                    DateTime birthDate;
                                    if (requestItem != null && DateTime.TryParse(ReadXmlElementValueString(reader), out birthDate))
                                        requestItem.BirthDate = birthDate;
                                }
                                else if (elementName == "DEBTORBIRTHYEAR")
                                {
                                    if (requestItem != null)
                                        note += "DebtorBirthYear=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "DEBTORNAME")
                                {
                                    if (requestItem != null)
                                    {
                                        requestItem.Name = ReadXmlElementValueString(reader);
                                        nameFlag = true;
                                    }
                                }
                                else if (elementName == "SURNAME")
                                {
                                    if (requestItem != null)
                                        note += "Surname=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "FIRSTNAME")
                                {
                                    if (requestItem != null)
                                        note += "FirstName=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "PATRONYMIC")
                                {
                                    if (requestItem != null)
                                        note += "Patronymic=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "DEBTORTYPE")
                                {
                                    // Here 1 marks a natural person and 2 a legal entity. Any
                                    // other integer, or non-integer text, throws. This coding
                                    // differs from the list used by LoadRequestWithCheck.
                                    int debtorTypeValue;
                                    if (int.TryParse(ReadXmlElementValueString(reader).Trim(), out debtorTypeValue))
                                    {
                                        if (debtorTypeValue == 1)
                                        {
                                            requestItem.IsFiz = true;
                                            typeFlag = true;
                                        }
                                        else if (debtorTypeValue == 2)
                                        {
                                            requestItem.IsFiz = false;
                                            typeFlag = true;
                                        }
                                        else
                                        {
                                            var lineKey = ((IXmlLineInfo)reader).LineNumber;
                                            throw new ApplicationException("Ошибка в запросе.Неверные данные в поле DebtorType: " + reader.Value + " Строка: " + lineKey);
                                        }
                                    }
                                    else
                                    {
                                        var lineKey = ((IXmlLineInfo)reader).LineNumber;
                                        throw new ApplicationException("Ошибка в запросе.Неверные данные в поле DebtorType: " + reader.Value + " Строка: " + lineKey);
                                    }
                                }

                                else if (elementName == "KEY")
                                {
                                    // Car fields are stored only after a SvedTS has created a car.
                                    // Before that, they are read past without effect.
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Key = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "NAME")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Name = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "TYPE")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Type = ReadXmlElementValueNullableInt(reader);
                                }
                                else if (elementName == "VIN")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.VIN = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "OKP")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.OKP = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "MODEL")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Model = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "NOTES")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Notes = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "COLOR")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Color = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "CATEGORY")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Category = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "HAS_LOST")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                    {
                                        // Only the texts "1" and "0" set the flag. Any other text
                                        // leaves it null, and HAS_STEALED, HAS_WRITED_OF and
                                        // HAS_RESTRICTED follow the same rule.
                                        var val = ReadXmlElementValueString(reader);
                                        if (val == "1")
                                            requestItemCar.HasLost = true;
                                        else if (val == "0")
                                            requestItemCar.HasLost = false;
                                    }
                                }
                                else if (elementName == "MADE_YEAR")
                                {
                                    int madeYear;
                                    if (requestItem != null && requestItemCar != null && int.TryParse(ReadXmlElementValueString(reader), out madeYear))
                                        requestItemCar.MadeYear = madeYear;
                                }
                                else if (elementName == "BRAND_NAME")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.BrandName = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "ENGINE_KIND")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.EngineKind = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "REQUIRE_DOC")
                                {
                                    bool requireDoc;
                                    // REQUIRE_DOC goes through bool.TryParse, so "true" or "false"
                                    // in any case are accepted, while "1" or "0" leave RequireDoc
                                    // unset.
                                    if (requestItem != null && requestItemCar != null && bool.TryParse(ReadXmlElementValueString(reader), out requireDoc))
                                        requestItemCar.RequireDoc = requireDoc;
                                }
                                else if (elementName == "HAS_STEALED")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                    {
                                        var val = ReadXmlElementValueString(reader);
                                        if (val == "1")
                                            requestItemCar.HasStealed = true;
                                        else if (val == "0")
                                            requestItemCar.HasStealed = false;
                                    }
                                }
                                else if (elementName == "MACHINE_KIND")
                                {
                                    int machineKind;
                                    if (requestItem != null && requestItemCar != null && int.TryParse(ReadXmlElementValueString(reader), out machineKind))
                                        requestItemCar.MachineKind = machineKind;
                                }
                                else if (elementName == "DESIGN_SPEED")
                                {
                                    decimal designSpeed;
                                    // Decimal car fields use ReadXmlElementValueDecimal, so they
                                    // follow en-US number rules.
                                    if (requestItem != null && requestItemCar != null && ReadXmlElementValueDecimal(reader, out designSpeed))
                                        requestItemCar.DesignSpeed = designSpeed;
                                }
                                else if (elementName == "MANUFACTURER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.Manufacturer = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "ENGINE_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.EngineNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "ENGINE_VOLUME")
                                {
                                    decimal engineVolume;
                                    if (requestItem != null && requestItemCar != null && ReadXmlElementValueDecimal(reader, out engineVolume))
                                        requestItemCar.EngineVolume = engineVolume;
                                }
                                else if (elementName == "DESIGN_WEIGHT")
                                {
                                    decimal designWeight;
                                    if (requestItem != null && requestItemCar != null && ReadXmlElementValueDecimal(reader, out designWeight))
                                        requestItemCar.DesignWeight = designWeight;
                                }
                                else if (elementName == "CHASSIS_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.ChassisNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "HAS_WRITED_OF")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                    {
                                        var val = ReadXmlElementValueString(reader);
                                        if (val == "1")
                                            requestItemCar.HasWritedOff = true;
                                        else if (val == "0")
                                            requestItemCar.HasWritedOff = false;
                                    }
                                }
                                else if (elementName == "HAS_RESTRICTED")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                    {
                                        var val = ReadXmlElementValueString(reader);
                                        if (val == "1")
                                            requestItemCar.HasRestricted = true;
                                        else if (val == "0")
                                            requestItemCar.HasRestricted = false;
                                    }
                                }
                                else if (elementName == "MACHINE_SUBKIND")
                                {
                                    int machineSubkind;
                                    if (requestItem != null && requestItemCar != null && int.TryParse(ReadXmlElementValueString(reader), out machineSubkind))
                                        requestItemCar.MachineSubkind = machineSubkind;
                                }
                                else if (elementName == "ENGINE_POWER_HP")
                                {
                                    decimal enginePowerHP;
                                    if (requestItem != null && requestItemCar != null && ReadXmlElementValueDecimal(reader, out enginePowerHP))
                                        requestItemCar.EnginePowerHP = enginePowerHP;
                                }
                                else if (elementName == "OTHER_MFG_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.OtherMfgNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "ENGINE_POWER_KWH")
                                {
                                    decimal engineePowerKWh;
                                    if (requestItem != null && requestItemCar != null && ReadXmlElementValueDecimal(reader, out engineePowerKWh))
                                        requestItemCar.EnginePowerKWH = engineePowerKWh;
                                }
                                else if (elementName == "REQUIRE_DOC_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.RequireDocNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "TRANSMISSION_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.TransmissionNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "REQUIRE_DOC_ISSUSER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.RequireDocIssuser = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "DRIVING_AXSEL_NUMBER")
                                {
                                    if (requestItem != null && requestItemCar != null)
                                        requestItemCar.DrivingAxelNumber = ReadXmlElementValueString(reader);
                                }
                                else if (elementName == "OSPCODE")
                                {
                                    if (requestItem != null)
                                        note += "OspCode=" + ReadXmlElementValueString(reader) + "~";
                                }
                                else if (elementName == "DIVNAME")
                                {
                                    if (requestItem != null)
                                        note += "DivName=" + ReadXmlElementValueString(reader) + "|";
                                }
                                break;
                            case XmlNodeType.EndElement:
                                break;
                            case XmlNodeType.XmlDeclaration:
                                break;
                        }

                        // Until the first RESTRICTN, only the declaration, nodes with an empty
                        // Name, and the element named RESTRICTIONS are allowed. Since elementName
                        // keeps the last tag, text inside RESTRICTIONS also passes. After a
                        // RESTRICTN has been seen, nothing more is rejected here.
                        if (!personFlag && elementName != "RESTRICTIONS" && reader.Name != "" && reader.Name != "xml" && reader.NodeType != XmlNodeType.XmlDeclaration)
                        {
                            var lineNumber = ((IXmlLineInfo)reader).LineNumber;
                            throw new ApplicationException("Неизвестный элемент: " + reader.Name + " Строка: " + lineNumber);
                        }
                    }

                    // Everything from here on checks only the last item read. The reported line is
                    // where the reader ended, at the end of the file.
                    var line = ((IXmlLineInfo)reader).LineNumber;

                    // A file with no RESTRICTN leaves typeFlag false. It therefore fails on this
                    // DebtorType check before requestItem, still null, is dereferenced.
                    if (!typeFlag)
                        throw new ApplicationException("Отсутствует поле DebtorType Строка: " + line);
                    // These are the same name/INN cascade rules as in LoadRequestWithCheck,
                    // applied to the last item.
                    if (!nameFlag && !innFlag)
                        throw new ApplicationException("Отсутствует поле DebtorName и DebtorINN Строка: " + line);

                    if (!nameFlag)
                    {
                        if (requestItem.INN == "" || requestItem.INN == null)
                            throw new ApplicationException("Поле DebtorINN пустое Строка: " + line);
                    }

                    if (!innFlag)
                    {
                        if (requestItem.Name == "" || requestItem.Name == null)
                            throw new ApplicationException("Поле DebtorName пустое Строка: " + line);
                    }
                        if (requestItem.INN == "" || requestItem.INN == null)
                        {
                            if (requestItem.Name == "" || requestItem.Name == null)
                                throw new ApplicationException("Поля DebtorName и DebtorINN пустые Строка: " + line);
                        }

                    // Num comes from INTERNALKEY text at depth 3 and is required.
                    if (requestItem.Num == null)
                    {
                        var lineKey = ((IXmlLineInfo)reader).LineNumber;
                        throw new ApplicationException("Ошибка в запросе. Отсутствует поле QueryKey в Ext_Request. Строка: " + lineKey);
                    }

                    // Only the final item and the final note are handed back. The caller saves
                    // them through uow.
                    listCYNODORRequestItem.Add(requestItem);
                    cynodorRequest.Note = note;
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Builds the car answer for a request. A DataBlock keyed by Identity carries the restored
        /// note attributes, with one ExtAnswer per PersonKey. AnswerType 3 marks a person with
        /// incomplete identifying data, 2 marks no reply item, and 1 marks a match with a Data
        /// element of cars. xmlfilePath receives a Temp/yyyy/MM/dd folder under the startup path;
        /// this method writes no file.
        /// </summary>
        public static XmlDocument ReplyRequestWithCheck(CYNODORRequest cynodorRequest, bool showOnlyFullMatchCars, UnitOfWorkBase uow, out string xmlfilePath,
            long? inspectorateId = null)
        {
            // Backslashes become forward slashes, so a startup path "C:\App" gives
            // "C:/App/Temp/yyyy/MM/dd", filled with today's date.
            var documentPath = System.Windows.Forms.Application.StartupPath.Replace(@"\", @"/") + @"/" + @"Temp";
            var now = DateTime.Now;
            xmlfilePath = String.Format(@"{0}/{1:yyyy}/{1:MM}/{1:dd}", documentPath, now);

            var doc = new XmlDocument();
            // The declaration names windows-1251. The bytes actually written depend on how the
            // caller saves the document.
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "windows-1251", null);
            doc.AppendChild(docNode);

            XmlNode answer = doc.CreateElement("DataBlock");
            XmlAttribute att = doc.CreateAttribute("Key");
            att.Value = cynodorRequest.Identity.ToString();
            answer.Attributes.Append(att);

            // Turns the stored note back into DataBlock attributes. The note always ends with "~",
            // so the last split element is empty and the loop stops before it. "CynodorTo=5~Key=7~"
            // splits into 3 parts; i runs over 0 and 1, and "Key=7" gives the name "Key" and the
            // value of length 5 - 1 - 3 = 1, "7".
            if (!string.IsNullOrEmpty(cynodorRequest.Note) && cynodorRequest.Note.Contains("~"))
            {
                var note = cynodorRequest.Note.Split('~');

                if (note.Length >= 1)
                {
                    for (var i = 0; i <= note.Length - 2; i++)
                    {
                        // Every pair must contain "=". Without one, IndexOf returns -1 and
                        // Substring(0, -1) throws ArgumentOutOfRangeException.
                        var attText = note[i].Substring(0, note[i].IndexOf("="));
                        var valText = note[i].Substring(note[i].IndexOf("=") + 1, note[i].Length - 1 - note[i].IndexOf("="));
                        XmlAttribute att1 = doc.CreateAttribute(attText);
                        att1.Value = valText;
                        answer.Attributes.Append(att1);
                    }
                }
            }

            doc.AppendChild(answer);

            // Items are grouped by PersonKey, and the one with the highest Id represents the
            // person. result collects every item of that person that has a reply item, including
            // FindReply's copies.
            foreach (var i in cynodorRequest.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
            {
                var result = i.CYNODORRequest.CYNODORRequestItem.Where(x => x.PersonKey == i.PersonKey && x.CYNODORReplyItem != null);
                // && binds tighter than ||, so the conditions are: IsFiz unknown; a legal entity
                // with a blank or failing INN; or a natural person with a blank name or, in
                // full-match mode, no birth date. Any of these gives AnswerType 3, even when
                // replies exist.
                if (i.IsFiz == null || i.IsFiz == false && (String.IsNullOrWhiteSpace(i.INN) || !i.INN.CheckInn()) ||
                        i.IsFiz == true && (String.IsNullOrWhiteSpace(i.Name) || (showOnlyFullMatchCars && i.BirthDate == null)))
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "3";
                    answer1.Attributes.Append(attans1);

                    if (!string.IsNullOrEmpty(i.Num))
                    {
                        XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                        attans2.Value = i.Num.ToString();
                        answer1.Attributes.Append(attans2);
                    }

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);
                    // IPNum is added only when option 117 of the inspectorate has ValueData "1"
                    // and NumIsp is set. The option is read again for every person.
                    if (new OptionDAO(uow).Get(inspectorateId ?? Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(i.NumIsp))
                    {
                        XmlAttribute attans5 = doc.CreateAttribute("IPNum");
                        attans5.Value = i.NumIsp;
                        answer1.Attributes.Append(attans5);
                    }
                    answer.AppendChild(answer1);
                }
                else if (result.Count() == 0)
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "2";
                    answer1.Attributes.Append(attans1);

                    if (!string.IsNullOrEmpty(i.Num))
                    {
                        XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                        attans2.Value = i.Num.ToString();
                        answer1.Attributes.Append(attans2);
                    }

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);
                    if (new OptionDAO(uow).Get(inspectorateId ?? Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(i.NumIsp))
                    {
                        XmlAttribute attans5 = doc.CreateAttribute("IPNum");
                        attans5.Value = i.NumIsp;
                        answer1.Attributes.Append(attans5);
                    }
                    answer.AppendChild(answer1);
                }
                else
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "1";
                    answer1.Attributes.Append(attans1);

                    if (!string.IsNullOrEmpty(i.Num))
                    {
                        XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                        attans2.Value = i.Num.ToString();
                        answer1.Attributes.Append(attans2);
                    }

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);

                    if(new OptionDAO(uow).Get(inspectorateId ?? Current.Inspectorate_Id, 117).ValueData == "1" && !string.IsNullOrEmpty(i.NumIsp))
                    {
                        XmlAttribute attans4 = doc.CreateAttribute("IPNum");
                        attans4.Value = i.NumIsp;
                        answer1.Attributes.Append(attans4);
                    }

                    XmlNode answerData = doc.CreateElement("Data");

                    XmlAttribute attans5 = doc.CreateAttribute("Key");
                    // The Data Key is the Id of the representative's own reply item, not of every
                    // matched item.
                    attans5.Value = i.CYNODORReplyItem.Id.ToString();
                    answerData.Attributes.Append(attans5);

                    XmlAttribute attans6 = doc.CreateAttribute("ActDate");
                    attans6.Value = String.Format("{0:dd.MM.yyyy}", DateTime.Today);
                    answerData.Attributes.Append(attans6);

                    XmlAttribute attans7 = doc.CreateAttribute("KindData");
                    // KindData is the fixed text "81" in every answer that has data.
                    attans7.Value = "81";
                    answerData.Attributes.Append(attans7);

                    XmlAttribute attans8 = doc.CreateAttribute("DebtorName");

                    // A natural person's DebtorName is Name, then the birth date text and ", INN"
                    // when INN is not null. A legal entity's is "Name, INN". IsFiz is read from
                    // the reply item and must have a value.
                    if (i.CYNODORReplyItem.IsFiz.Value)
                        attans8.Value =
                            String.Format("{0}, {1:dd.MM.yyyy}", i.Name,
                                          (i.BirthDate.ToString() + (i.INN != null ? ", " + i.INN.ToString() : "")));
                    else
                        attans8.Value = String.Format("{0}, {1}", i.Name, i.INN);
                    answerData.Attributes.Append(attans8);
                    answer1.AppendChild(answerData);

                    // Cars from all matched items of the person go under the single Data element,
                    // one SvedTS each.
                    foreach(var item in result)
                    {
                        if(item.CYNODORReplyItem.CYNODORReplyCar.Count > 0)
                        {
                            foreach(var itemCar in item.CYNODORReplyItem.CYNODORReplyCar)
                            {
                                XmlNode answerCar = doc.CreateElement("SvedTS");

                                XmlAttribute attans9 = doc.CreateAttribute("Key");
                                attans9.Value = itemCar.Id.ToString();
                                answerCar.Attributes.Append(attans9);

                                XmlAttribute attans10 = doc.CreateAttribute("NAME");
                                // NAME and TYPE are always written, as a single space when
                                // missing. The remaining attributes appear only when they have a
                                // value.
                                if (itemCar.Name != null && itemCar.Name != "")
                                    attans10.Value = itemCar.Name.ToString();
                                else
                                    attans10.Value = " ";
                                answerCar.Attributes.Append(attans10);

                                XmlAttribute attans11 = doc.CreateAttribute("TYPE");
                                if (itemCar.Type != null)
                                    attans11.Value = itemCar.Type.ToString();
                                else
                                    attans11.Value = " ";
                                answerCar.Attributes.Append(attans11);

                                XmlAttribute attans12 = doc.CreateAttribute("NOTES");
                                if (itemCar.Notes != null && itemCar.Notes != "")
                                {
                                    attans12.Value = itemCar.Notes.ToString();
                                    answerCar.Attributes.Append(attans12);
                                }

                                XmlAttribute attans13 = doc.CreateAttribute("COLOR");
                                if (itemCar.Color != null && itemCar.Color != "")
                                {
                                    attans13.Value = itemCar.Color.ToString();
                                    answerCar.Attributes.Append(attans13);
                                }

                                XmlAttribute attans14 = doc.CreateAttribute("CATEGORY");
                                if (itemCar.Category != null && itemCar.Category != "")
                                {
                                    attans14.Value = itemCar.Category.ToString();
                                    answerCar.Attributes.Append(attans14);
                                }

                                XmlAttribute attans15 = doc.CreateAttribute("MADE_YEAR");
                                if(itemCar.OutputYear != null)
                                {
                                    attans15.Value = itemCar.OutputYear.ToString();
                                    answerCar.Attributes.Append(attans15);
                                }

                                XmlAttribute attans16 = doc.CreateAttribute("BRAND_NAME");
                                if (itemCar.Mark != null && itemCar.Mark != "")
                                {
                                    attans16.Value = itemCar.Mark.ToString();
                                    answerCar.Attributes.Append(attans16);
                                }

                                XmlAttribute attans17 = doc.CreateAttribute("ENGINE_KIND");
                                if(itemCar.EngineKind != null && itemCar.EngineKind != "")
                                {
                                    attans17.Value = itemCar.EngineKind.ToString();
                                    answerCar.Attributes.Append(attans17);
                                }

                                XmlAttribute attans18 = doc.CreateAttribute("REQUIRE_DOC");
                                if(itemCar.RequireDoc != null)
                                {
                                    attans18.Value = itemCar.RequireDoc.ToString();
                                    answerCar.Attributes.Append(attans18);
                                }

                                XmlAttribute attans19 = doc.CreateAttribute("HAS_STEALED");
                                if(itemCar.HasStealed != null)
                                {
                                    attans19.Value = itemCar.HasStealed.ToString();
                                    answerCar.Attributes.Append(attans19);
                                }

                                XmlAttribute attans20 = doc.CreateAttribute("MACHINE_KIND");
                                if(itemCar.MachineKind != null)
                                {
                                    attans20.Value = itemCar.MachineKind.ToString();
                                    answerCar.Attributes.Append(attans20);
                                }

                                XmlAttribute attans21 = doc.CreateAttribute("DESIGN_SPEED");
                                if(itemCar.DesignSpeed != null && itemCar.DesignSpeed != "")
                                {
                                    attans21.Value = itemCar.DesignSpeed.ToString();
                                    answerCar.Attributes.Append(attans21);
                                }

                                XmlAttribute attans22 = doc.CreateAttribute("MANUFACTURER");
                                if(itemCar.Manufacturer != null && itemCar.Manufacturer != "")
                                {
                                    attans22.Value = itemCar.Manufacturer.ToString();
                                    answerCar.Attributes.Append(attans22);
                                }

                                XmlAttribute attans23 = doc.CreateAttribute("ENGINE_NUMBER");
                                // Number fields equal to the text "Номер отсутствует" ("number
                                // absent") are treated as missing and left out. The chassis,
                                // other-manufacturer, transmission and axle numbers below follow
                                // the same rule.
                                if(itemCar.EngineNumber != null && itemCar.EngineNumber != "" && itemCar.EngineNumber != "Номер отсутствует")
                                {
                                    attans23.Value = itemCar.EngineNumber.ToString();
                                    answerCar.Attributes.Append(attans23);
                                }

                                XmlAttribute attans24 = doc.CreateAttribute("ENGINE_VOLUME");
                                if(itemCar.EngineVolume != null && itemCar.EngineVolume != "")
                                {
                                    attans24.Value = itemCar.EngineVolume.ToString();
                                    answerCar.Attributes.Append(attans24);
                                }

                                XmlAttribute attans25 = doc.CreateAttribute("DESIGN_WEIGHT");
                                if(itemCar.DesignWeight != null && itemCar.DesignWeight != "")
                                {
                                    attans25.Value = itemCar.DesignWeight.ToString();
                                    answerCar.Attributes.Append(attans25);
                                }

                                XmlAttribute attans26 = doc.CreateAttribute("CHASSIS_NUMBER");
                                // CHASSIS_NUMBER is taken from ZalodNumber.
                                if (itemCar.ZalodNumber != null && itemCar.ZalodNumber != "" && itemCar.ZalodNumber != "Номер отсутствует")
                                {
                                    attans26.Value = itemCar.ZalodNumber.ToString();
                                    answerCar.Attributes.Append(attans26);
                                }

                                XmlAttribute attans27 = doc.CreateAttribute("HAS_WRITED_OF");
                                if(itemCar.HasWritedOf != null)
                                {
                                    attans27.Value = itemCar.HasWritedOf.ToString();
                                    answerCar.Attributes.Append(attans27);
                                }

                                XmlAttribute attans28 = doc.CreateAttribute("HAS_RESTRICTED");
                                if(itemCar.HasRestricted != null)
                                {
                                    attans28.Value = itemCar.HasRestricted.ToString();
                                    answerCar.Attributes.Append(attans28);
                                }

                                XmlAttribute attans29 = doc.CreateAttribute("MACHINE_SUBKIND");
                                if(itemCar.MachineSubkind != null)
                                {
                                    attans29.Value = itemCar.MachineSubkind.ToString();
                                    answerCar.Attributes.Append(attans29);
                                }

                                XmlAttribute attans30 = doc.CreateAttribute("ENGINE_POWER_HP");
                                if(itemCar.EnginePowerHp != null && itemCar.EnginePowerHp != "")
                                {
                                    attans30.Value = itemCar.EnginePowerHp.ToString();
                                    answerCar.Attributes.Append(attans30);
                                }

                                XmlAttribute attans31 = doc.CreateAttribute("OTHER_MFG_NUMBER");
                                if(itemCar.OtherMfgNumber != null && itemCar.OtherMfgNumber != "" && itemCar.OtherMfgNumber != "Номер отсутствует")
                                {
                                    attans31.Value = itemCar.OtherMfgNumber.ToString();
                                    answerCar.Attributes.Append(attans31);
                                }

                                XmlAttribute attans32 = doc.CreateAttribute("ENGINE_POWER_KWH");
                                if(itemCar.EnginePowerKwh != null && itemCar.EnginePowerKwh != "")
                                {
                                    attans32.Value = itemCar.EnginePowerKwh.ToString();
                                    answerCar.Attributes.Append(attans32);
                                }

                                XmlAttribute attans33 = doc.CreateAttribute("REQUIRE_DOC_NUMBER");
                                if(itemCar.RequiredDocNumber != null && itemCar.RequiredDocNumber != "")
                                {
                                    attans33.Value = itemCar.RequiredDocNumber.ToString();
                                    answerCar.Attributes.Append(attans33);
                                }

                                XmlAttribute attans34 = doc.CreateAttribute("TRANSMISSION_NUMBER");
                                if(itemCar.TransmisionNumber != null && itemCar.TransmisionNumber != "" && itemCar.TransmisionNumber != "Номер отсутствует")
                                {
                                    attans34.Value = itemCar.TransmisionNumber.ToString();
                                    answerCar.Attributes.Append(attans34);
                                }

                                XmlAttribute attans35 = doc.CreateAttribute("REQUIRE_DOC_ISSUSER");
                                if(itemCar.RequiredDocIssued != null && itemCar.RequiredDocIssued != "")
                                {
                                    attans35.Value = itemCar.RequiredDocIssued.ToString();
                                    answerCar.Attributes.Append(attans35);
                                }

                                XmlAttribute attans36 = doc.CreateAttribute("DRIVING_AXSEL_NUMBER");
                                if(itemCar.MainAxleNumber != null && itemCar.MainAxleNumber != "" && itemCar.MainAxleNumber != "Номер отсутствует")
                                {
                                    attans36.Value = itemCar.MainAxleNumber.ToString();
                                    answerCar.Attributes.Append(attans36);
                                }

                                XmlAttribute attans37 = doc.CreateAttribute("GRZ");
                                if(itemCar.GRZ != null && itemCar.GRZ != "")
                                {
                                    attans37.Value = itemCar.GRZ.ToString();
                                    answerCar.Attributes.Append(attans37);
                                }

                                answerData.AppendChild(answerCar);
                            }
                        }
                    }
                    answer.AppendChild(answer1);
                }
            }

            return doc;
        }

        /// <summary>
        /// Builds the UTM answer with the same grouping and AnswerType 1 or 2 as the car answer. It
        /// has no AnswerType 3 path and no IPNum option. A null cynodorRequest.Note adds no note attributes.
        /// </summary>
        public static XmlDocument ReplyRequestByUtm(CYNODORRequest cynodorRequest, out string xmlfilePath)
        {
            var documentPath = System.Windows.Forms.Application.StartupPath.Replace(@"\", @"/") + @"/" + @"Temp";
            var now = DateTime.Now;
            xmlfilePath = String.Format(@"{0}/{1:yyyy}/{1:MM}/{1:dd}", documentPath, now);

            var doc = new XmlDocument();
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "windows-1251", null);
            doc.AppendChild(docNode);

            XmlNode answer = doc.CreateElement("DataBlock");
            XmlAttribute att = doc.CreateAttribute("Key");
            att.Value = cynodorRequest.Identity.ToString();
            answer.Attributes.Append(att);

            // A null note becomes an empty string, which splits into one empty element. The loop
            // bound of length minus 2 is then -1, so no attribute is added. A note "Key=7~" splits
            // into 2 parts and adds Key="7".
            var note = (cynodorRequest.Note ?? string.Empty).Split('~');
            if (note.Length >= 1)
            {
                for (var i = 0; i <= note.Length - 2; i++)
                {
                    var attText = note[i].Substring(0, note[i].IndexOf("="));
                    var valText = note[i].Substring(note[i].IndexOf("=") + 1, note[i].Length - 1 - note[i].IndexOf("="));
                    XmlAttribute att1 = doc.CreateAttribute(attText);
                    att1.Value = valText;
                    answer.Attributes.Append(att1);
                }
            }
            doc.AppendChild(answer);

            foreach (var i in cynodorRequest.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
            {
                var result = i.CYNODORRequest.CYNODORRequestItem.Where(x => x.PersonKey == i.PersonKey && x.CYNODORReplyItem != null);
                // With no reply item the person gets AnswerType 2. Both branches write QueryKey
                // unconditionally, so Num must not be null here.
                if (result.Count() == 0)
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "2";
                    answer1.Attributes.Append(attans1);

                    XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                    attans2.Value = i.Num.ToString();
                    answer1.Attributes.Append(attans2);

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);

                    answer.AppendChild(answer1);
                }
                else
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "1";
                    answer1.Attributes.Append(attans1);

                    XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                    attans2.Value = i.Num.ToString();
                    answer1.Attributes.Append(attans2);

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);

                    XmlNode answerData = doc.CreateElement("Data");

                    XmlAttribute attans5 = doc.CreateAttribute("Key");
                    attans5.Value = i.CYNODORReplyItem.Id.ToString();
                    answerData.Attributes.Append(attans5);

                    XmlAttribute attans6 = doc.CreateAttribute("ActDate");
                    attans6.Value = String.Format("{0:dd.MM.yyyy}", DateTime.Today);
                    answerData.Attributes.Append(attans6);

                    XmlAttribute attans7 = doc.CreateAttribute("KindData");
                    attans7.Value = "81";
                    answerData.Attributes.Append(attans7);

                    XmlAttribute attans8 = doc.CreateAttribute("DebtorName");

                    // This uses the same DebtorName layout as the car answer. IsFiz comes from the
                    // representative's reply item and must have a value.
                    if (i.CYNODORReplyItem.IsFiz.Value)
                        attans8.Value =
                            String.Format("{0}, {1:dd.MM.yyyy}", i.Name,
                                          (i.BirthDate.ToString() + (i.INN != null ? ", " + i.INN.ToString() : "")));
                    else
                        attans8.Value = String.Format("{0}, {1}", i.Name, i.INN);
                    answerData.Attributes.Append(attans8);
                    answer1.AppendChild(answerData);

                    foreach (var item in result)
                    {
                        // Each matched reply item contributes at most one SvedUTM, and only when
                        // it has a UTM record.
                        if (item.CYNODORReplyItem.CYNODORReplyUtm != null)
                        {
                            var itemUtm = item.CYNODORReplyItem.CYNODORReplyUtm;
                            var answerUtm = doc.CreateElement("SvedUTM");

                            XmlAttribute attans9 = doc.CreateAttribute("Series");
                            attans9.Value = itemUtm.UtmSerie ?? " ";
                            answerUtm.Attributes.Append(attans9);

                            XmlAttribute attans10 = doc.CreateAttribute("Code");
                            // Code is zero-padded to six digits, so 4521 becomes "004521". Missing
                            // values are written as a single space.
                            attans10.Value = itemUtm.UtmNumber.HasValue ? itemUtm.UtmNumber.Value.ToString().PadLeft(6, '0') : " ";
                            answerUtm.Attributes.Append(attans10);

                            XmlAttribute attans11 = doc.CreateAttribute("IssueDate");
                            attans11.Value = itemUtm.UtmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", itemUtm.UtmIssueDate.Value) : " ";
                            answerUtm.Attributes.Append(attans11);

                            XmlAttribute attans12 = doc.CreateAttribute("EndDate");
                            attans12.Value = itemUtm.UtmEndDate.HasValue ? String.Format("{0:dd.MM.yyyy}", itemUtm.UtmEndDate.Value) : " ";
                            answerUtm.Attributes.Append(attans12);

                            XmlAttribute attans13 = doc.CreateAttribute("Category");
                            attans13.Value = itemUtm.Category ?? " ";
                            answerUtm.Attributes.Append(attans13);

                            XmlAttribute attans14 = doc.CreateAttribute("SpecialMarks");
                            attans14.Value = itemUtm.SpecialMarks ?? " ";
                            answerUtm.Attributes.Append(attans14);

                            answerData.AppendChild(answerUtm);
                        }
                    }

                    answer.AppendChild(answer1);
                }
            }

            return doc;
        }

        /// <summary>
        /// Builds the cars-and-UTM answer: a UTF-8 DataBlock with DocType 12, today's ActDate and
        /// the note attributes, but no Key. Each ExtAnswer carries DebtorName itself. Matched
        /// persons get a MachineData element per car, followed by a RightData element per UTM
        /// record, both placed directly under ExtAnswer.
        /// </summary>
        public static XmlDocument ReplyRequestByCarsAndUtm(CYNODORRequest cynodorRequest, out string xmlfilePath, string inspectorateName = null)
        {
            var documentPath = System.Windows.Forms.Application.StartupPath.Replace(@"\", @"/") + @"/" + @"Temp";
            var now = DateTime.Now;
            xmlfilePath = String.Format(@"{0}/{1:yyyy}/{1:MM}/{1:dd}", documentPath, now);

            var doc = new XmlDocument();
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(docNode);

            XmlNode answer = doc.CreateElement("DataBlock");
            XmlAttribute att = doc.CreateAttribute("DocType");
            att.Value = "12";
            answer.Attributes.Append(att);

            XmlAttribute att1 = doc.CreateAttribute("ActDate");
            att1.Value = String.Format("{0:dd.MM.yyyy}", DateTime.Today);
            answer.Attributes.Append(att1);

            var note = (cynodorRequest.Note ?? string.Empty).Split('~');
            if (note.Length >= 1)
            {
                for (var i = 0; i <= note.Length - 2; i++)
                {
                    var attText = note[i].Substring(0, note[i].IndexOf("="));
                    var valText = note[i].Substring(note[i].IndexOf("=") + 1, note[i].Length - 1 - note[i].IndexOf("="));
                    XmlAttribute att2 = doc.CreateAttribute(attText);
                    att2.Value = valText;
                    answer.Attributes.Append(att2);
                }
            }

            doc.AppendChild(answer);

            foreach (var i in cynodorRequest.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
            {
                var result = i.CYNODORRequest.CYNODORRequestItem.Where(x => x.PersonKey == i.PersonKey && x.CYNODORReplyItem != null);

                if (result.Count() == 0)
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "2";
                    answer1.Attributes.Append(attans1);

                    XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                    attans2.Value = i.Num.ToString();
                    answer1.Attributes.Append(attans2);

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);

                    XmlAttribute attans4 = doc.CreateAttribute("DebtorName");
                    // IsFiz is read from the request item here, so it must have a value even for
                    // an unmatched person.
                    if (i.IsFiz.Value)
                        attans4.Value =
                            String.Format("{0}, {1:dd.MM.yyyy}", i.Name,
                                          (i.BirthDate.ToString() + (i.INN != null ? ", " + i.INN.ToString() : "")));
                    else
                        attans4.Value = String.Format("{0}, {1}", i.Name, i.INN);
                    answer1.Attributes.Append(attans4);

                    answer.AppendChild(answer1);
                }
                else
                {
                    XmlNode answer1 = doc.CreateElement("ExtAnswer");
                    XmlAttribute attans = doc.CreateAttribute("Key");
                    attans.Value = i.Id.ToString();
                    answer1.Attributes.Append(attans);

                    XmlAttribute attans1 = doc.CreateAttribute("AnswerType");
                    attans1.Value = "1";
                    answer1.Attributes.Append(attans1);

                    XmlAttribute attans2 = doc.CreateAttribute("QueryKey");
                    attans2.Value = i.Num.ToString();
                    answer1.Attributes.Append(attans2);

                    XmlAttribute attans3 = doc.CreateAttribute("IPKey");
                    attans3.Value = i.Unicode.ToString();
                    answer1.Attributes.Append(attans3);

                    XmlAttribute attans5 = doc.CreateAttribute("DebtorName");
                    if (i.IsFiz.Value)
                        attans5.Value =
                            String.Format("{0}, {1:dd.MM.yyyy}", i.Name,
                                          (i.BirthDate.ToString() + (i.INN != null ? ", " + i.INN.ToString() : "")));
                    else
                        attans5.Value = String.Format("{0}, {1}", i.Name, i.INN);
                    answer1.Attributes.Append(attans5);

                    foreach (var x in result)
                    {
                        if (x.CYNODORReplyItem.CYNODORReplyCar.Count > 0)
                        {
                            foreach (var itemCar in x.CYNODORReplyItem.CYNODORReplyCar)
                            {
                                XmlNode answerData = doc.CreateElement("MachineData");

                                XmlAttribute attans6 = doc.CreateAttribute("RegNo");
                                if (itemCar.GRZ != null)
                                    attans6.Value = itemCar.GRZ.ToString();
                                else
                                    attans6.Value = " ";
                                answerData.Attributes.Append(attans6);

                                XmlAttribute attans7 = doc.CreateAttribute("Model");
                                if (itemCar.Name != null)
                                    attans7.Value = itemCar.Name.ToString();
                                else
                                    attans7.Value = " ";
                                answerData.Attributes.Append(attans7);

                                XmlAttribute attans8 = doc.CreateAttribute("Marka");
                                if (itemCar.Mark != null)
                                    attans8.Value = itemCar.Mark.ToString();
                                else
                                    attans8.Value = " ";
                                answerData.Attributes.Append(attans8);

                                XmlAttribute attans9 = doc.CreateAttribute("MadeYear");
                                if (itemCar.OutputYear != null)
                                    attans9.Value = itemCar.OutputYear.ToString();
                                else
                                    attans9.Value = " ";
                                answerData.Attributes.Append(attans9);

                                XmlAttribute attans10 = doc.CreateAttribute("VIN");
                                if (itemCar.VIN != null)
                                    attans10.Value = itemCar.VIN.ToString();
                                else
                                    attans10.Value = " ";
                                answerData.Attributes.Append(attans10);

                                XmlAttribute attans11 = doc.CreateAttribute("Color");
                                if (itemCar.Color != null)
                                    attans11.Value = itemCar.Color.ToString();
                                else
                                    attans11.Value = " ";
                                answerData.Attributes.Append(attans11);

                                XmlAttribute attans12 = doc.CreateAttribute("Engine");
                                if (itemCar.EngineNumber != null)
                                    attans12.Value = itemCar.EngineNumber.ToString();
                                else
                                    attans12.Value = " ";
                                answerData.Attributes.Append(attans12);

                                XmlAttribute attans13 = doc.CreateAttribute("Gibdd");
                                // Gibdd is the inspectorateName argument, or the current session's
                                // inspectorate name when none is given.
                                attans13.Value = (inspectorateName != null) ? inspectorateName : Current.Inspectorate.Name;
                                answerData.Attributes.Append(attans13);

                                XmlAttribute attans14 = doc.CreateAttribute("WorkNum");
                                // These number attributes are always created, and a null value
                                // leaves the attribute empty.
                                attans14.Value = itemCar.ZalodNumber;
                                answerData.Attributes.Append(attans14);

                                XmlAttribute attans15 = doc.CreateAttribute("TransmissionNum");
                                attans15.Value = itemCar.TransmisionNumber;
                                answerData.Attributes.Append(attans15);

                                XmlAttribute attans16 = doc.CreateAttribute("AxleNum");
                                attans16.Value = itemCar.MainAxleNumber;
                                answerData.Attributes.Append(attans16);

                                XmlAttribute attans17 = doc.CreateAttribute("Psm");
                                attans17.Value = itemCar.Psm;
                                answerData.Attributes.Append(attans17);

                                XmlAttribute attans18 = doc.CreateAttribute("Svr");
                                attans18.Value = itemCar.Svr;
                                answerData.Attributes.Append(attans18);

                                XmlAttribute attans19 = doc.CreateAttribute("RegDate");
                                // String.Format turns a null date into an empty string, so RegDate
                                // is "" when RegistrationDate is missing.
                                attans19.Value = String.Format("{0:dd.MM.yyyy}", itemCar.RegistrationDate);
                                answerData.Attributes.Append(attans19);

                                XmlAttribute attans20 = doc.CreateAttribute("Checkup");
                                attans20.Value = (itemCar.Checkup != null) ? itemCar.Checkup : " ";
                                answerData.Attributes.Append(attans20);

                                XmlAttribute attans21 = doc.CreateAttribute("Constraint");
                                // Constraint is written as the constraint text and its date
                                // separated by a comma, or a single space when ConstraintDate is
                                // null.
                                attans21.Value = (itemCar.ConstraintDate != null) ? String.Format("{0},{1:dd.MM.yyyy}", itemCar.Constraint, itemCar.ConstraintDate) : " ";
                                answerData.Attributes.Append(attans21);

                                XmlAttribute attans22 = doc.CreateAttribute("Leasing");
                                // Leasing combines the lessor and its address, and is a single
                                // space when Leasing is null.
                                attans22.Value = (itemCar.Leasing != null) ? String.Format("{0}, {1}", itemCar.Leasing, itemCar.LeasingAddress) : " ";
                                answerData.Attributes.Append(attans22);

                                XmlAttribute attans23 = doc.CreateAttribute("Stealing");
                                attans23.Value = (itemCar.StealingDate != null) ? String.Format("{0:dd.MM.yyyy}", itemCar.StealingDate) : " ";
                                answerData.Attributes.Append(attans23);

                                answer1.AppendChild(answerData);
                            }
                        }
                    }

                    foreach (var x in result)
                    {
                        // The null-conditional check allows matched items whose reply item has no
                        // UTM record.
                        if (x.CYNODORReplyItem?.CYNODORReplyUtm != null)
                        {
                            var itemUtm = x.CYNODORReplyItem.CYNODORReplyUtm;
                            var answerUtm = doc.CreateElement("RightData");

                            XmlAttribute attans6 = doc.CreateAttribute("ActNum");
                            // ActNum joins the series and number with a space. A null part becomes
                            // empty, so series "AB" and number 123 give "AB 123".
                            attans6.Value = itemUtm.UtmSerie + " " + itemUtm.UtmNumber;
                            answerUtm.Attributes.Append(attans6);

                            XmlAttribute attans7 = doc.CreateAttribute("ActDate");
                            attans7.Value = String.Format("{0:dd.MM.yyyy}", itemUtm.UtmIssueDate);
                            answerUtm.Attributes.Append(attans7);

                            answer1.AppendChild(answerUtm);
                        }
                    }

                    answer.AppendChild(answer1);
                }
            }

            return doc;
        }

        /// <summary>
        /// Builds the decision answer, with one RestrictionAns per PersonKey. Its values are child
        /// elements rather than attributes: keys, Actype, IpNumber, DebtorName, a Note phrase,
        /// NoteComment and Status. These are followed by a Data element with one SvedTS per reply
        /// car, carrying the per-car RestrictionResult that FindReply set.
        /// </summary>
        public static XmlDocument ReplyRequestWithCheck_ByDecision(CYNODORRequest cynodorRequest, out string xmlfilePath)
        {
            var documentPath = System.Windows.Forms.Application.StartupPath.Replace(@"\", @"/") + @"/" + @"Temp";
            var now = DateTime.Now;
            xmlfilePath = String.Format(@"{0}/{1:yyyy}/{1:MM}/{1:dd}", documentPath, now);

            var doc = new XmlDocument();

            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode answer = doc.CreateElement("RestrictionAnswers");

            doc.AppendChild(answer);
            foreach (var i in cynodorRequest.CYNODORRequestItem.GroupBy(x => x.PersonKey).Select(x => x.OrderByDescending(y => y.Id).FirstOrDefault()))
            {
                var result = i.CYNODORRequest.CYNODORRequestItem.Where(x => x.PersonKey == i.PersonKey && x.CYNODORReplyItem != null);

                XmlNode answer1 = doc.CreateElement("RestrictionAns");
                answer.AppendChild(answer1);

                XmlNode answerKey = doc.CreateElement("AnswerKey");
                answer1.AppendChild(answerKey);
                // AnswerKey is the GUID PersonKey that the loaders generated for the person.
                answerKey.InnerText = i.PersonKey.ToString();

                string note = (i.CYNODORRequest != null) ? i.CYNODORRequest.Note : "";
                if (!string.IsNullOrEmpty(note) && note.IndexOf("IPInternalKey=") != -1)
                {
                    var isp_InternalKey = note.Substring(note.IndexOf("IPInternalKey=") + 14);
                    var InternalKey = isp_InternalKey.Substring(0, isp_InternalKey.IndexOf("~"));
                }

                XmlNode InternalKey2 = doc.CreateElement("InternalKey");
                answer1.AppendChild(InternalKey2);
                // InternalKey is the item's own value, read from INTERNALKEY text at depth 4.
                InternalKey2.InnerText = i.InternalKey;

                XmlNode Id = doc.CreateElement("Id");
                answer1.AppendChild(Id);
                // Id echoes Num, taken from the depth-3 INTERNALKEY. It must not be null here.
                Id.InnerText = i.Num.ToString();

                XmlNode Actype = doc.CreateElement("Actype");
                answer1.AppendChild(Actype);
                Actype.InnerText = i.RequestByDecisionType_Id.ToString();

                XmlNode IpNumber = doc.CreateElement("IpNumber");
                answer1.AppendChild(IpNumber);
                IpNumber.InnerText = i.NumIsp;

                XmlNode DebtorName = doc.CreateElement("DebtorName");
                answer1.AppendChild(DebtorName);
                DebtorName.InnerText = i.Name;

                var Note = String.Empty;

                XmlNode Note1 = doc.CreateElement("Note");
                answer1.AppendChild(Note1);
                // The note type of the reply item maps to a phrase: Completed gives "executed in
                // full", NotCompleted "refused", and PartCompleted "executed in part". Any other
                // type gives an empty string, and an item without a reply item is reported as
                // refused.
                Note1.InnerText = i.CYNODORReplyItem != null ? i.CYNODORReplyItem.DecisionNoteType_Id == DecisionNoteTypeConsts.Completed ? "Исполнено полностью" :
                                            i.CYNODORReplyItem.DecisionNoteType_Id == DecisionNoteTypeConsts.NotCompleted ? "Отказано в исполнении" :
                                            i.CYNODORReplyItem.DecisionNoteType_Id == DecisionNoteTypeConsts.PartCompleted ? "Исполнено частично" : Note :
                                            "Отказано в исполнении";

                XmlNode NoteComment = doc.CreateElement("NoteComment");
                answer1.AppendChild(NoteComment);
                // Without a reply item, the comment says the debtor with this Name was not found.
                NoteComment.InnerText = i.CYNODORReplyItem != null ? i.CYNODORReplyItem.DecisionNoteComment : "Должник " + i.Name + " не найден";

                XmlNode Status = doc.CreateElement("Status");
                answer1.AppendChild(Status);
                // Status is the numeric DecisionNoteType_Id, with NotCompleted used when the
                // person has no reply item.
                Status.InnerText = i.CYNODORReplyItem == null ? DecisionNoteTypeConsts.NotCompleted.ToString() : i.CYNODORReplyItem.DecisionNoteType_Id.ToString();

                XmlNode answerData = doc.CreateElement("Data");
                answer1.AppendChild(answerData);

                foreach (var item in result)
                {
                    if (item.CYNODORReplyItem.CYNODORReplyCar.Count > 0)
                    {
                        // ToArray iterates over a snapshot of the car collection taken before the
                        // loop.
                        foreach (var itemCar in item.CYNODORReplyItem.CYNODORReplyCar.ToArray())
                        {
                            XmlNode answerCar = doc.CreateElement("SvedTS");

                            XmlAttribute attans9 = doc.CreateAttribute("RestrictionResult");
                            // Only an explicit true gives "1". Both false and null give "0".
                            attans9.Value = itemCar.DecisionRestrictionResult == true ? "1" : "0";
                            answerCar.Attributes.Append(attans9);

                            // A car where the decision succeeded is described from the reply car,
                            // with Car_Id as Key. Nullable bools here are written with their
                            // ToString text, True or False, or empty when null.
                            if (itemCar.DecisionRestrictionResult == true)
                            {
                                XmlNode getKeyXml = doc.CreateElement("Key");
                                answerCar.AppendChild(getKeyXml);
                                getKeyXml.InnerText = itemCar.Car_Id.ToString();

                                XmlNode Type = doc.CreateElement("TYPE");
                                answerCar.AppendChild(Type);
                                Type.InnerText = itemCar.Type.HasValue ? itemCar.Type.ToString() : string.Empty;

                                XmlNode VIN = doc.CreateElement("VIN");
                                answerCar.AppendChild(VIN);
                                VIN.InnerText = itemCar.VIN;

                                XmlNode NAME = doc.CreateElement("NAME");
                                answerCar.AppendChild(NAME);
                                NAME.InnerText = itemCar.Name;

                                XmlNode okp = doc.CreateElement("OKP");
                                answerCar.AppendChild(okp);
                                okp.InnerText = itemCar.CYNODORRequestItemCar?.OKP ?? string.Empty;

                                XmlNode model = doc.CreateElement("MODEL");
                                answerCar.AppendChild(model);
                                model.InnerText = itemCar.CYNODORRequestItemCar?.Model ?? string.Empty;

                                XmlNode itemNotes = doc.CreateElement("NOTES");
                                answerCar.AppendChild(itemNotes);
                                itemNotes.InnerText = itemCar.Notes;

                                XmlNode COLOR = doc.CreateElement("COLOR");
                                answerCar.AppendChild(COLOR);
                                COLOR.InnerText = itemCar.Color;

                                XmlNode CATEGORY = doc.CreateElement("CATEGORY");
                                answerCar.AppendChild(CATEGORY);
                                CATEGORY.InnerText = itemCar.Category;

                                XmlNode HAS_LOST = doc.CreateElement("HAS_LOST");
                                answerCar.AppendChild(HAS_LOST);
                                // Like OKP and MODEL, this access also allows a car without a
                                // linked request car.
                                HAS_LOST.InnerText = itemCar.CYNODORRequestItemCar?.HasLost == true ? "1" : itemCar.CYNODORRequestItemCar?.HasLost == false ? "0" : null;

                                XmlNode MADE_YEAR = doc.CreateElement("MADE_YEAR");
                                answerCar.AppendChild(MADE_YEAR);
                                MADE_YEAR.InnerText = itemCar.OutputYear.HasValue ? itemCar.OutputYear.ToString() : string.Empty;

                                XmlNode BRAND_NAME = doc.CreateElement("BRAND_NAME");
                                answerCar.AppendChild(BRAND_NAME);
                                BRAND_NAME.InnerText = itemCar.Mark;

                                XmlNode ENGINE_KIND = doc.CreateElement("ENGINE_KIND");
                                answerCar.AppendChild(ENGINE_KIND);
                                ENGINE_KIND.InnerText = itemCar.EngineKind;

                                XmlNode REQUIRE_DOC = doc.CreateElement("REQUIRE_DOC");
                                answerCar.AppendChild(REQUIRE_DOC);
                                REQUIRE_DOC.InnerText = itemCar.RequireDoc.HasValue ? itemCar.RequireDoc.ToString() : string.Empty;

                                XmlNode HAS_STEALED = doc.CreateElement("HAS_STEALED");
                                answerCar.AppendChild(HAS_STEALED);
                                HAS_STEALED.InnerText = itemCar.HasStealed.HasValue ? itemCar.HasStealed.ToString() : string.Empty;

                                XmlNode MACHINE_KIND = doc.CreateElement("MACHINE_KIND");
                                answerCar.AppendChild(MACHINE_KIND);
                                MACHINE_KIND.InnerText = itemCar.MachineKind.HasValue ? itemCar.MachineKind.ToString() : string.Empty;

                                XmlNode DESIGN_SPEED = doc.CreateElement("DESIGN_SPEED");
                                answerCar.AppendChild(DESIGN_SPEED);
                                DESIGN_SPEED.InnerText = itemCar.DesignSpeed;

                                XmlNode Manufacturer = doc.CreateElement("MANUFACTURER");
                                answerCar.AppendChild(Manufacturer);
                                Manufacturer.InnerText = itemCar.Manufacturer;

                                XmlNode enginenumber = doc.CreateElement("ENGINE_NUMBER");
                                answerCar.AppendChild(enginenumber);
                                enginenumber.InnerText = itemCar.EngineNumber;

                                XmlNode ENGINE_VOLUME = doc.CreateElement("ENGINE_VOLUME");
                                answerCar.AppendChild(ENGINE_VOLUME);
                                ENGINE_VOLUME.InnerText = itemCar.EngineVolume;

                                XmlNode DESIGN_WEIGHT = doc.CreateElement("DESIGN_WEIGHT");
                                answerCar.AppendChild(DESIGN_WEIGHT);
                                DESIGN_WEIGHT.InnerText = itemCar.DesignWeight;

                                XmlNode CHASSIS_NUMBER = doc.CreateElement("CHASSIS_NUMBER");
                                answerCar.AppendChild(CHASSIS_NUMBER);
                                CHASSIS_NUMBER.InnerText = itemCar.ZalodNumber;

                                XmlNode HAS_WRITED_OF = doc.CreateElement("HAS_WRITED_OF");
                                answerCar.AppendChild(HAS_WRITED_OF);
                                HAS_WRITED_OF.InnerText = itemCar.HasWritedOf.HasValue ? itemCar.HasWritedOf.ToString() : string.Empty;

                                XmlNode HAS_RESTRICTED = doc.CreateElement("HAS_RESTRICTED");
                                answerCar.AppendChild(HAS_RESTRICTED);
                                HAS_RESTRICTED.InnerText = itemCar.HasRestricted.HasValue ? itemCar.HasRestricted.ToString() : string.Empty;

                                XmlNode MACHINE_SUBKIND = doc.CreateElement("MACHINE_SUBKIND");
                                answerCar.AppendChild(MACHINE_SUBKIND);
                                MACHINE_SUBKIND.InnerText = itemCar.MachineSubkind.HasValue ? itemCar.MachineSubkind.ToString() : string.Empty;

                                XmlNode ENGINE_POWER_HP = doc.CreateElement("ENGINE_POWER_HP");
                                answerCar.AppendChild(ENGINE_POWER_HP);
                                ENGINE_POWER_HP.InnerText = itemCar.EnginePowerHp;

                                XmlNode OTHER_MFG_NUMBER = doc.CreateElement("OTHER_MFG_NUMBER");
                                answerCar.AppendChild(OTHER_MFG_NUMBER);
                                OTHER_MFG_NUMBER.InnerText = itemCar.OtherMfgNumber;

                                XmlNode ENGINE_POWER_KWH = doc.CreateElement("ENGINE_POWER_KWH");
                                answerCar.AppendChild(ENGINE_POWER_KWH);
                                ENGINE_POWER_KWH.InnerText = itemCar.EnginePowerKwh;

                                XmlNode REQUIRE_DOC_NUMBER = doc.CreateElement("REQUIRE_DOC_NUMBER");
                                answerCar.AppendChild(REQUIRE_DOC_NUMBER);
                                REQUIRE_DOC_NUMBER.InnerText = itemCar.RequiredDocNumber;

                                XmlNode TRANSMISSION_NUMBER = doc.CreateElement("TRANSMISSION_NUMBER");
                                answerCar.AppendChild(TRANSMISSION_NUMBER);
                                TRANSMISSION_NUMBER.InnerText = itemCar.TransmisionNumber;

                                XmlNode REQUIRE_DOC_ISSUSER = doc.CreateElement("REQUIRE_DOC_ISSUSER");
                                answerCar.AppendChild(REQUIRE_DOC_ISSUSER);
                                REQUIRE_DOC_ISSUSER.InnerText = itemCar.RequiredDocIssued;

                                XmlNode DRIVING_AXSEL_NUMBER = doc.CreateElement("DRIVING_AXSEL_NUMBER");
                                answerCar.AppendChild(DRIVING_AXSEL_NUMBER);
                                DRIVING_AXSEL_NUMBER.InnerText = itemCar.MainAxleNumber;
                            }
                            else
                            {
                                // For a car where the decision did not succeed, the answer repeats
                                // the car data from the decision file through
                                // CYNODORRequestItemCar. Every field is empty when no request car
                                // is linked.
                                XmlNode getKeyXml = doc.CreateElement("Key");
                                answerCar.AppendChild(getKeyXml);
                                getKeyXml.InnerText = itemCar.CYNODORRequestItemCar?.Key?.ToString() ?? string.Empty;

                                XmlNode Type = doc.CreateElement("TYPE");
                                answerCar.AppendChild(Type);
                                // When the request car exists but its Type is null, Nullable
                                // ToString gives an empty string.
                                Type.InnerText = itemCar.CYNODORRequestItemCar?.Type.ToString() ?? string.Empty;

                                XmlNode VIN = doc.CreateElement("VIN");
                                answerCar.AppendChild(VIN);
                                VIN.InnerText = itemCar.CYNODORRequestItemCar?.VIN ?? string.Empty;

                                XmlNode NAME = doc.CreateElement("NAME");
                                answerCar.AppendChild(NAME);
                                NAME.InnerText = itemCar.CYNODORRequestItemCar?.Name ?? string.Empty;

                                XmlNode okp = doc.CreateElement("OKP");
                                answerCar.AppendChild(okp);
                                okp.InnerText = itemCar.CYNODORRequestItemCar?.OKP ?? string.Empty;

                                XmlNode model = doc.CreateElement("MODEL");
                                answerCar.AppendChild(model);
                                model.InnerText = itemCar.CYNODORRequestItemCar?.Model ?? string.Empty;

                                XmlNode itemNotes = doc.CreateElement("NOTES");
                                answerCar.AppendChild(itemNotes);
                                itemNotes.InnerText = itemCar.CYNODORRequestItemCar?.Notes ?? string.Empty;

                                XmlNode COLOR = doc.CreateElement("COLOR");
                                answerCar.AppendChild(COLOR);
                                COLOR.InnerText = itemCar.CYNODORRequestItemCar?.Color ?? string.Empty;

                                XmlNode CATEGORY = doc.CreateElement("CATEGORY");
                                answerCar.AppendChild(CATEGORY);
                                CATEGORY.InnerText = itemCar.CYNODORRequestItemCar?.Category ?? string.Empty;

                                XmlNode HAS_LOST = doc.CreateElement("HAS_LOST");
                                answerCar.AppendChild(HAS_LOST);
                                HAS_LOST.InnerText = itemCar.CYNODORRequestItemCar?.HasLost == true ? "1" : itemCar.CYNODORRequestItemCar?.HasLost == false ? "0" : null;

                                XmlNode MADE_YEAR = doc.CreateElement("MADE_YEAR");
                                answerCar.AppendChild(MADE_YEAR);
                                MADE_YEAR.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : itemCar.CYNODORRequestItemCar.MadeYear.HasValue ? itemCar.CYNODORRequestItemCar.MadeYear.ToString()
                                    : string.Empty;

                                XmlNode BRAND_NAME = doc.CreateElement("BRAND_NAME");
                                answerCar.AppendChild(BRAND_NAME);
                                BRAND_NAME.InnerText = itemCar.CYNODORRequestItemCar?.BrandName ?? string.Empty;

                                XmlNode ENGINE_KIND = doc.CreateElement("ENGINE_KIND");
                                answerCar.AppendChild(ENGINE_KIND);
                                ENGINE_KIND.InnerText = itemCar.CYNODORRequestItemCar?.EngineKind ?? string.Empty;

                                XmlNode REQUIRE_DOC = doc.CreateElement("REQUIRE_DOC");
                                answerCar.AppendChild(REQUIRE_DOC);
                                // The request car's flags are written as "1" or "0", and empty
                                // when unset or when no request car is linked.
                                REQUIRE_DOC.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : !itemCar.CYNODORRequestItemCar.RequireDoc.HasValue ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.RequireDoc == true ? "1" : "0";

                                XmlNode HAS_STEALED = doc.CreateElement("HAS_STEALED");
                                answerCar.AppendChild(HAS_STEALED);
                                HAS_STEALED.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : !itemCar.CYNODORRequestItemCar.HasStealed.HasValue ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.HasStealed == true ? "1" : "0";

                                XmlNode MACHINE_KIND = doc.CreateElement("MACHINE_KIND");
                                answerCar.AppendChild(MACHINE_KIND);
                                MACHINE_KIND.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : itemCar.CYNODORRequestItemCar.MachineKind.HasValue ? itemCar.CYNODORRequestItemCar.MachineKind.ToString()
                                    : string.Empty;

                                XmlNode DESIGN_SPEED = doc.CreateElement("DESIGN_SPEED");
                                answerCar.AppendChild(DESIGN_SPEED);
                                DESIGN_SPEED.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.DesignSpeed.HasValue ? itemCar.CYNODORRequestItemCar.DesignSpeed.ToString() : string.Empty;

                                XmlNode Manufacturer = doc.CreateElement("MANUFACTURER");
                                answerCar.AppendChild(Manufacturer);
                                Manufacturer.InnerText = itemCar.CYNODORRequestItemCar?.Manufacturer ?? string.Empty;

                                XmlNode enginenumber = doc.CreateElement("ENGINE_NUMBER");
                                answerCar.AppendChild(enginenumber);
                                enginenumber.InnerText = itemCar.CYNODORRequestItemCar?.EngineNumber ?? string.Empty;

                                XmlNode ENGINE_VOLUME = doc.CreateElement("ENGINE_VOLUME");
                                answerCar.AppendChild(ENGINE_VOLUME);
                                ENGINE_VOLUME.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.EngineVolume.HasValue ? itemCar.CYNODORRequestItemCar.EngineVolume.ToString() : string.Empty;

                                XmlNode DESIGN_WEIGHT = doc.CreateElement("DESIGN_WEIGHT");
                                answerCar.AppendChild(DESIGN_WEIGHT);
                                DESIGN_WEIGHT.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.DesignWeight.HasValue ? itemCar.CYNODORRequestItemCar.DesignWeight.ToString() : string.Empty;

                                XmlNode CHASSIS_NUMBER = doc.CreateElement("CHASSIS_NUMBER");
                                answerCar.AppendChild(CHASSIS_NUMBER);
                                CHASSIS_NUMBER.InnerText = itemCar.CYNODORRequestItemCar?.ChassisNumber ?? string.Empty;

                                XmlNode HAS_WRITED_OF = doc.CreateElement("HAS_WRITED_OF");
                                answerCar.AppendChild(HAS_WRITED_OF);
                                HAS_WRITED_OF.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : !itemCar.CYNODORRequestItemCar.HasWritedOff.HasValue ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.HasWritedOff == true ? "1" : "0";

                                XmlNode HAS_RESTRICTED = doc.CreateElement("HAS_RESTRICTED");
                                answerCar.AppendChild(HAS_RESTRICTED);
                                HAS_RESTRICTED.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : !itemCar.CYNODORRequestItemCar.HasRestricted.HasValue ? string.Empty
                                    : itemCar.CYNODORRequestItemCar.HasRestricted == true ? "1" : "0";

                                XmlNode MACHINE_SUBKIND = doc.CreateElement("MACHINE_SUBKIND");
                                answerCar.AppendChild(MACHINE_SUBKIND);
                                MACHINE_SUBKIND.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : itemCar.CYNODORRequestItemCar.MachineSubkind.HasValue ? itemCar.CYNODORRequestItemCar.MachineSubkind.ToString()
                                    : string.Empty;

                                XmlNode ENGINE_POWER_HP = doc.CreateElement("ENGINE_POWER_HP");
                                answerCar.AppendChild(ENGINE_POWER_HP);
                                ENGINE_POWER_HP.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : itemCar.CYNODORRequestItemCar.EnginePowerHP.HasValue ? itemCar.CYNODORRequestItemCar.EnginePowerHP.ToString()
                                    : string.Empty;

                                XmlNode OTHER_MFG_NUMBER = doc.CreateElement("OTHER_MFG_NUMBER");
                                answerCar.AppendChild(OTHER_MFG_NUMBER);
                                OTHER_MFG_NUMBER.InnerText = itemCar.CYNODORRequestItemCar?.OtherMfgNumber ?? string.Empty;

                                XmlNode ENGINE_POWER_KWH = doc.CreateElement("ENGINE_POWER_KWH");
                                answerCar.AppendChild(ENGINE_POWER_KWH);
                                ENGINE_POWER_KWH.InnerText = itemCar.CYNODORRequestItemCar == null ? string.Empty : itemCar.CYNODORRequestItemCar.EnginePowerKWH.HasValue ? itemCar.CYNODORRequestItemCar.EnginePowerKWH.ToString()
                                    : string.Empty;

                                XmlNode REQUIRE_DOC_NUMBER = doc.CreateElement("REQUIRE_DOC_NUMBER");
                                answerCar.AppendChild(REQUIRE_DOC_NUMBER);
                                REQUIRE_DOC_NUMBER.InnerText = itemCar.CYNODORRequestItemCar?.RequireDocNumber ?? string.Empty;

                                XmlNode TRANSMISSION_NUMBER = doc.CreateElement("TRANSMISSION_NUMBER");
                                answerCar.AppendChild(TRANSMISSION_NUMBER);
                                TRANSMISSION_NUMBER.InnerText = itemCar.CYNODORRequestItemCar?.TransmissionNumber ?? string.Empty;

                                XmlNode REQUIRE_DOC_ISSUSER = doc.CreateElement("REQUIRE_DOC_ISSUSER");
                                answerCar.AppendChild(REQUIRE_DOC_ISSUSER);
                                REQUIRE_DOC_ISSUSER.InnerText = itemCar.CYNODORRequestItemCar?.RequireDocIssuser ?? string.Empty;

                                XmlNode DRIVING_AXSEL_NUMBER = doc.CreateElement("DRIVING_AXSEL_NUMBER");
                                answerCar.AppendChild(DRIVING_AXSEL_NUMBER);
                                DRIVING_AXSEL_NUMBER.InnerText = itemCar.CYNODORRequestItemCar?.DrivingAxelNumber ?? string.Empty;
                            }
                            answerData.AppendChild(answerCar);
                        }
                    }
                }
            }

            return doc;
        }

        /// <summary>
        /// Returns the current node's Value unchanged, without trimming. For the Text nodes the
        /// decision loader passes, this is the element's text.
        /// </summary>
        private static string ReadXmlElementValueString(XmlReader reader)
        {
            return reader.Value;
        }

        /// <summary>
        /// Parses with NumberStyles.Any and en-US rules: "1,234.5" gives 1234.5, and a leading "$"
        /// is accepted. On failure it returns false and val is 0.
        /// </summary>
        private static bool ReadXmlElementValueDecimal(XmlReader reader, out decimal val)
        {
            if (decimal.TryParse(ReadXmlElementValueString(reader), NumberStyles.Any, new CultureInfo("en-US"), out val))
                return true;
            return false;
        }
        
        /// <summary>
        /// Parses with the default integer style and the current culture. "12" gives 12, while
        /// "12.0", "" or text give null.
        /// </summary>
        private static int? ReadXmlElementValueNullableInt(XmlReader reader)
        {
            int val;
            if (int.TryParse(reader.Value, out val))
                return val;
            return null;
        }
    }
}
