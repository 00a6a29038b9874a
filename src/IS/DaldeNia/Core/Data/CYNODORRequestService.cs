using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запрос в ФССП (исполнительный документ, отправленный через СМЭВ)
    /// </summary>
    public class CYNODORRequestService : DomainObject
    {
        public CYNODORRequestService()
        {
            CYNODORResolutionSPI = new HashSet<CYNODORResolutionSPI>();
        }

        /// <summary>
        /// Административное правонарушение
        /// </summary>
        public long? AdministrativeViolation_Id { get; set; }

        /// <summary>
        /// Постановление по делу
        /// </summary>
        public long? AdministrativeViolationDecision_Id { get; set; }

        /// <summary>
        /// Отправивший инспектор
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Идентификатор сообщения СМЭВ
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Статус запроса
        /// </summary>
        public int StatusType { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Дата отправки
        /// </summary>
        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// Дата вступления постановления в силу
        /// </summary>
        public DateTime? ActivateDate { get; set; }

        /// <summary>
        /// Внешний ключ документа
        /// </summary>
        public string ExternalKey { get; set; }

        /// <summary>
        /// УИН
        /// </summary>
        public string UIN { get; set; }

        /// <summary>
        /// Сумма по документу
        /// </summary>
        public decimal? iDSum { get; set; }

        /// <summary>
        /// Сумма к взысканию
        /// </summary>
        public decimal? rekvSum { get; set; }

        /// <summary>
        /// КБК
        /// </summary>
        public string KBK { get; set; }

        /// <summary>
        /// ОКТМО
        /// </summary>
        public string OKTMO { get; set; }

        /// <summary>
        /// Получатель платежа
        /// </summary>
        public string RecpName { get; set; }

        /// <summary>
        /// Назначенное наказание
        /// </summary>
        public string Punishment { get; set; }

        /// <summary>
        /// Код органа, вынесшего постановление
        /// </summary>
        public string OrganCode { get; set; }

        /// <summary>
        /// Должностное лицо
        /// </summary>
        public string InspectorFullName { get; set; }

        /// <summary>
        /// Инспекция (взыскатель)
        /// </summary>
        public string InspectorateName { get; set; }

        /// <summary>
        /// Адрес инспекции
        /// </summary>
        public string InspectorateAddress { get; set; }

        /// <summary>
        /// Взыскатель
        /// </summary>
        public string ClaimerName { get; set; }

        /// <summary>
        /// Адрес взыскателя
        /// </summary>
        public string ClaimerAdr { get; set; }

        /// <summary>
        /// Вид взыскателя (1 - орган власти)
        /// </summary>
        public int ClaimerType { get; set; }

        /// <summary>
        /// Вид должника (1 - физическое лицо, 2 - юридическое лицо)
        /// </summary>
        public int DebtorType { get; set; }

        /// <summary>
        /// Должник
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Дата рождения должника
        /// </summary>
        public DateTime? PersonBirthDate { get; set; }

        /// <summary>
        /// Адрес должника
        /// </summary>
        public string PersonAddress { get; set; }

        /// <summary>
        /// Место рождения (регистрации) должника
        /// </summary>
        public string DebtorRegPlace { get; set; }

        /// <summary>
        /// ИНН должника
        /// </summary>
        public string debtorINN { get; set; }

        /// <summary>
        /// КПП должника
        /// </summary>
        public string debtorKPP { get; set; }

        /// <summary>
        /// ОГРН должника
        /// </summary>
        public string debtorOGRN { get; set; }

        /// <summary>
        /// Дата регистрации должника
        /// </summary>
        public DateTime? debtorRegDate { get; set; }

        /// <summary>
        /// Код отделения ФССП (ВКСП)
        /// </summary>
        public string CodeCynodor { get; set; }

        /// <summary>
        /// Подано заявление об отзыве (погашении)
        /// </summary>
        public bool IsIssueCancel { get; set; }

        /// <summary>
        /// Дата отзыва (погашения)
        /// </summary>
        public DateTime? CancelDate { get; set; }

        /// <summary>
        /// Причина отзыва (погашения)
        /// </summary>
        public string CancelReason { get; set; }

        /// <summary>
        /// Инспектор, подавший отзыв (погашение)
        /// </summary>
        public string FullNameCancelInspector { get; set; }

        /// <summary>
        /// Постановления СПИ по документу
        /// </summary>
        public ICollection<CYNODORResolutionSPI> CYNODORResolutionSPI { get; set; }

        /// <summary>
        /// Наименование статуса
        /// </summary>
        public string GetStatusType
        {
            get
            {
                switch (StatusType)
                {
                    case 1:
                        return "Отправлен в ФССП";
                    case 2:
                        return "Получено постановление СПИ";
                    case 3:
                        return "Отозван";
                    case 4:
                        return "Погашен";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Вид взыскателя
        /// </summary>
        public string GetClaimerType
        {
            get
            {
                return ClaimerType == 1 ? "Орган государственной власти" : "Иной взыскатель";
            }
        }
    }
}
