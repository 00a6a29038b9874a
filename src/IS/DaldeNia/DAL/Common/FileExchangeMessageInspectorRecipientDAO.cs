/*
 * Removes a recipient from a file-exchange message in memory. For a stored record, it also queues
 * the deletion, which takes effect when the unit of work is saved.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Получатели сообщений передачи файлов
    /// </summary>
    public class FileExchangeMessageInspectorRecipientDAO : AbstractDAO<FileExchangeMessageInspectorRecipient>
    {
        public FileExchangeMessageInspectorRecipientDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Убирает получателя из сообщения (в базе - при сохранении)
        /// </summary>
        public void DeleteFromLocal(FileExchangeMessageInspectorRecipient item)
        {
            if (item.FileExchangeMessage != null)
            {
                item.FileExchangeMessage.InspectorRecipient.Remove(item);
            }
            // A zero Id marks a recipient that is not yet stored. Such a recipient only leaves the
            // message's list, and no deletion is queued.
            if (item.Id != 0)
            {
                _unitOfWork.Remove(item);
            }
        }
    }
}
