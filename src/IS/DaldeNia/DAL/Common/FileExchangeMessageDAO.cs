/*
 * Loads file-exchange messages with their files and recipients, and removes them on behalf of an
 * inspector. Each read path ends in Fill, which attaches files and recipient rows and computes
 * IsIncoming and two display strings as seen by a given inspector. DeleteMessage finds its message
 * through GetById(id, inspectorId), which searches only the messages that inspector sent or
 * received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Сообщения передачи файлов
    /// </summary>
    public class FileExchangeMessageDAO : AbstractDAO<FileExchangeMessage>
    {
        public FileExchangeMessageDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Сообщение с файлами и получателями
        /// </summary>
        public override FileExchangeMessage GetById(long id)
        {
            var item = base.GetById(id);
            if (item != null)
            {
                // The sender's own key is used as the viewpoint, so IsIncoming is false. A message
                // without a sender uses 0 and is shown as incoming.
                Fill(item, item.InspectorSender_Id ?? 0);
            }
            return item;
        }

        /// <summary>
        /// Отправленные и полученные инспектором сообщения
        /// </summary>
        public List<FileExchangeMessage> GetAll(long inspectorId)
        {
            // These are the keys of messages where this inspector is a recipient. The next query
            // filters messages rather than joining, so each message appears once.
            var received = _unitOfWork.DbSet<FileExchangeMessageInspectorRecipient>().Where(x => x.InspectorRecipient_Id == inspectorId).Select(x => x.FileExchangeMessage_Id).ToList();
            var items = _unitOfWork.DbSet<FileExchangeMessage>().Where(x => x.InspectorSender_Id == inspectorId || received.Contains(x.Id)).ToList();
            foreach (var item in items)
            {
                Fill(item, inspectorId);
            }
            return items;
        }

        /// <summary>
        /// Сообщение инспектора или null
        /// </summary>
        public FileExchangeMessage GetById(long id, long inspectorId)
        {
            // Returns null when the inspector is neither the sender nor a recipient of the
            // message.
            return GetAll(inspectorId).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Удаляет сообщение у инспектора: отправитель удаляет сообщение целиком, получатель - себя из получателей
        /// </summary>
        public void DeleteMessage(long id, long inspectorId)
        {
            var item = GetById(id, inspectorId);
            if (item == null)
            {
                throw new ApplicationException("Сообщение не найдено.");
            }
            // If the inspector is both sender and recipient, this branch wins and the whole
            // message is removed.
            if (item.InspectorSender_Id == inspectorId)
            {
                // Files and recipients are removed before the message, and each loop iterates over
                // a copy of its collection.
                foreach (var file in item.FileExchange.ToList())
                {
                    _unitOfWork.Remove(file);
                }
                foreach (var recipient in item.InspectorRecipient.ToList())
                {
                    _unitOfWork.Remove(recipient);
                }
                _unitOfWork.Remove(item);
            }
            else
            {
                // A recipient drops only their own recipient rows. The message, its files and the
                // other recipients remain.
                foreach (var recipient in item.InspectorRecipient.Where(x => x.InspectorRecipient_Id == inspectorId).ToList())
                {
                    _unitOfWork.Remove(recipient);
                }
            }
            // One save commits all the queued removals together.
            _unitOfWork.SaveChanges();
        }

        private void Fill(FileExchangeMessage item, long inspectorId)
        {
            item.FileExchange = _unitOfWork.DbSet<FileExchange>().Where(x => x.FileExchangeMessage_Id == item.Id).ToList();
            item.InspectorRecipient = _unitOfWork.DbSet<FileExchangeMessageInspectorRecipient>().Where(x => x.FileExchangeMessage_Id == item.Id).ToList();
            // Incoming means sent by someone other than the viewing inspector.
            item.IsIncoming = item.InspectorSender_Id != inspectorId;
            // Recipients without a loaded inspector or inspectorate are skipped. Each inspectorate
            // is listed once, and the names are joined by commas.
            item.InspectorateRecipients = string.Join(", ", item.InspectorRecipient.Where(x => x.InspectorRecipient != null && x.InspectorRecipient.Inspectorate != null).Select(x => x.InspectorRecipient.Inspectorate.CodeWithName).Distinct());
            item.ListFiles = string.Join(", ", item.FileExchange.Select(x => x.FileName));
        }
    }
}
