/*
 * Prepares, sends and records messages about administrative violations. CynodorRequest and
 * CynodorRequestCancel build XML text from saved data. The two Main methods take already built
 * text, send it through SmevService and save the sent record in a new unit of work. Sending comes
 * before saving, so a failed send saves nothing. Errors inside a send reach the caller as
 * ApplicationException through Send.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using Stubs.SMEV;

namespace IS.DaldeNia.DAL.SMEV
{
    /// <summary>
    /// Агент СМЭВ: формирует сообщения в ФССП из базы данных, отправляет их и сохраняет отправленное
    /// </summary>
    public class SMEVAgent
    {
        /// <summary>
        /// Текст запроса с исполнительным документом по правонарушению и его последнему постановлению
        /// </summary>
        public string CynodorRequest(long administrativeViolationId)
        {
            // BuildQuery runs inside the using block, so the violation, the decision and the
            // inspectorate are all read before the unit is disposed.
            using (var unit = new UnitOfWork())
            {
                var violation = unit.Find<Core.Data.AdministrativeViolation>(administrativeViolationId);
                if (violation == null)
                {
                    throw new ApplicationException("Административное правонарушение не найдено.");
                }
                // The decision with the latest DecisionDate wins; equal dates are settled by the
                // higher Id.
                var decision = unit.DbSet<AdministrationViolationDecision>().Where(x => x.AdministrativeViolation_Id == violation.Id)
                    .OrderByDescending(x => x.DecisionDate).ThenByDescending(x => x.Id).FirstOrDefault();
                if (decision == null)
                {
                    throw new ApplicationException("По правонарушению нет постановления.");
                }
                var inspectorate = violation.Inspectorate;
                // The inspectorate's name fills the recipient, inspectorate and claimer names, and
                // the fine fills both sums. ExternalKey joins the two ids: violation 42 with
                // decision 7 gives AV-42-7. OrganCode is the region code in two digits followed by
                // the inspectorate code in three, so region 5 and code 12 give 05012. With no
                // inspectorate those fields stay null and are left out of the text.
                var request = new CYNODORRequestService
                {
                    ExternalKey = "AV-" + violation.Id + "-" + decision.Id,
                    DocumentNumber = decision.Id.ToString(),
                    ActivateDate = decision.ActivateDate,
                    UIN = decision.UIN,
                    iDSum = decision.FineSum,
                    rekvSum = decision.FineSum,
                    KBK = decision.KBK,
                    OKTMO = decision.OKTMO,
                    RecpName = inspectorate == null ? null : inspectorate.Name,
                    Punishment = decision.Punishment,
                    OrganCode = inspectorate == null ? null : inspectorate.RegionCode.ToString("00") + inspectorate.Code.ToString("000"),
                    InspectorFullName = violation.Inspector == null ? null : violation.Inspector.FullName,
                    InspectorateName = inspectorate == null ? null : inspectorate.Name,
                    InspectorateAddress = inspectorate == null ? null : inspectorate.Address,
                    ClaimerName = inspectorate == null ? null : inspectorate.Name,
                    ClaimerAdr = inspectorate == null ? null : inspectorate.Address,
                    ClaimerType = 1,
                    DebtorType = violation.ViolatorType,
                    PersonName = violation.ViolatorName,
                    PersonBirthDate = violation.ViolatorBirthDate,
                    PersonAddress = violation.ViolatorAddress,
                    DebtorRegPlace = violation.ViolatorBirthPlace,
                    debtorINN = violation.ViolatorINN,
                    debtorKPP = violation.ViolatorKPP,
                    debtorOGRN = violation.ViolatorOGRN,
                    debtorRegDate = violation.ViolatorRegDate
                };
                return CYNODORFormatRequest.BuildQuery(request);
            }
        }

        /// <summary>
        /// Отправляет запрос в отделение ФССП и сохраняет его
        /// </summary>
        public void CynodorRequestMain(string query, CYNODORRequestService model, long administrativeViolationId, long inspectorId, long administrativeViolationDecisionId, string codeCynodor)
        {
            // The query must be well-formed XML. The recipient code is appended only to the
            // message that is sent; the query string stays unchanged, and the code is also stored
            // on the model.
            var message = XDocument.Parse(query);
            message.Root.Add(new XElement("RecipientCode", codeCynodor));
            Send(() =>
            {
                using (var unit = new UnitOfWork(false))
                {
                    var inspector = unit.Find<Inspector>(inspectorId);
                    // The message goes out before the record is added, so a throwing send saves
                    // nothing. The returned id becomes the model's MessageId.
                    model.MessageId = SmevService.Send("CYNODORRequest", message.ToString());
                    model.StatusType = CYNODORRequestServiceConsts.Sent;
                    model.OperationDate = DateTime.Now;
                    model.AdministrativeViolation_Id = administrativeViolationId;
                    model.AdministrativeViolationDecision_Id = administrativeViolationDecisionId;
                    model.Inspector_Id = inspectorId;
                    // An inspector that is not found leaves the inspectorate empty rather than
                    // failing.
                    model.Inspectorate_Id = inspector == null ? null : inspector.Inspectorate_Id;
                    model.CodeCynodor = codeCynodor;
                    unit.Add(model);
                    unit.SaveChanges();
                }
            });
        }

        /// <summary>
        /// Текст заявления об отзыве (уведомления о погашении) по отправленному запросу
        /// </summary>
        public string CynodorRequestCancel(long cynodorRequestServiceId, int cancelType)
        {
            using (var unit = new UnitOfWork())
            {
                var request = unit.Find<CYNODORRequestService>(cynodorRequestServiceId);
                if (request == null)
                {
                    throw new ApplicationException("Запрос в ФССП не найден.");
                }
                // The notice takes today's date as its cancel date.
                return CYNODORFormatCancel.BuildQuery(request, cancelType, DateTime.Today);
            }
        }

        /// <summary>
        /// Отправляет заявление об отзыве (уведомление о погашении), сохраняет его и отмечает запрос
        /// </summary>
        public void CynodorRequestMainCancel(string query, CYNODORRequestServiceCancel model, long cynodorRequestServiceId, long inspectorId, int cancelType)
        {
            Send(() =>
            {
                using (var unit = new UnitOfWork(false))
                {
                    // The saved request must exist, because its fields are set below without a
                    // null check; a missing one ends in an ApplicationException from Send.
                    var request = unit.Find<CYNODORRequestService>(cynodorRequestServiceId);
                    var inspector = unit.Find<Inspector>(inspectorId);
                    // The query is sent exactly as given, with no recipient code added.
                    model.MessageId = SmevService.Send("CYNODORRequestCancel", query);
                    model.CYNODORRequestService_Id = cynodorRequestServiceId;
                    model.Inspector_Id = inspectorId;
                    model.CancelType = cancelType;
                    unit.Add(model);
                    request.IsIssueCancel = true;
                    // The request takes the notice's cancel date, or today when the notice has
                    // none.
                    request.CancelDate = model.CancelDate ?? DateTime.Today;
                    // Cancel type I_REQ_SPI_REFUSE marks the request as recalled; any other type
                    // marks it as paid. The new notice and the request changes are saved together
                    // by one SaveChanges call.
                    request.CancelReason = cancelType == CYNODORRequestServiceCancelTypeConsts.I_REQ_SPI_REFUSE ? "Заявление об отзыве ИД" : "Погашение ИД";
                    request.FullNameCancelInspector = inspector == null ? null : inspector.FullName;
                    request.StatusType = cancelType == CYNODORRequestServiceCancelTypeConsts.I_REQ_SPI_REFUSE ? CYNODORRequestServiceConsts.Recalled : CYNODORRequestServiceConsts.Paid;
                    unit.SaveChanges();
                }
            });
        }

        /// <summary>
        /// Passes ApplicationException and its subclasses through unchanged. Any other exception is
        /// wrapped in an ApplicationException with a message prefix and kept as the inner
        /// exception, so callers see a single exception type.
        /// </summary>
        private static void Send(Action send)
        {
            try
            {
                send();
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ошибка отправки сообщения через СМЭВ: " + ex.Message, ex);
            }
        }
    }
}
