using System;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Очередь сообщений для реестра УСМТ
    /// </summary>
    public class USMTInformationMessageDAO : AbstractDAO<USMTInformationMessage>
    {
        public USMTInformationMessageDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Ставит в очередь на отправку в реестр УСМТ сохранённые сведения
        /// </summary>
        public USMTInformationMessage CreateCarRestrictionAboutRegistration(USMTCarRestrictionAboutRegistration item)
        {
            return Create(typeof(USMTCarRestrictionAboutRegistration).Name, item.Id, item.Inspectorate_Id);
        }

        /// <summary>
        /// Ставит в очередь на отправку в реестр УСМТ сохранённые сведения
        /// </summary>
        public USMTInformationMessage CreateExcludeDateFromTheRegistry(USMTExcludeDateFromTheRegistry item)
        {
            return Create(typeof(USMTExcludeDateFromTheRegistry).Name, item.Id, item.Inspectorate_Id);
        }

        /// <summary>
        /// Ставит в очередь на отправку в реестр УСМТ сохранённые сведения
        /// </summary>
        public USMTInformationMessage CreateUnavailableDocument(USMTUnavailableDocuments item)
        {
            return Create(typeof(USMTUnavailableDocuments).Name, item.Id, item.Inspectorate_Id);
        }

        /// <summary>
        /// Ставит в очередь на отправку в реестр УСМТ сохранённые сведения
        /// </summary>
        public USMTInformationMessage CreateWrittenOrStealingSpecialDocument(USMTWrittenOrStealingSpecialDocument item)
        {
            return Create(typeof(USMTWrittenOrStealingSpecialDocument).Name, item.Id, item.Inspectorate_Id);
        }

        private USMTInformationMessage Create(string messageType, long recordId, long? inspectorateId)
        {
            var message = new USMTInformationMessage
            {
                MessageType = messageType,
                Record_Id = recordId,
                Inspectorate_Id = inspectorateId,
                CreateDate = DateTime.Now
            };
            _unitOfWork.Add(message);
            _unitOfWork.SaveChanges();
            return message;
        }
    }
}
