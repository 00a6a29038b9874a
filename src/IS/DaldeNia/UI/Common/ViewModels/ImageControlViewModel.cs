using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Скан-копии объекта: загрузка, добавление, удаление и сохранение
    /// </summary>
    public class ImageControlViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly string _objectType;

        /// <summary>
        /// Копии объекта вида objectType с ключом id
        /// </summary>
        public ImageControlViewModel(string objectType, long id, bool isReadOnly)
        {
            _objectType = objectType;
            CurrentObjectId = id;
            IsReadOnly = isReadOnly;
            using (var unitOfWork = new UnitOfWork())
            {
                Images = new PhotocopyDAO(unitOfWork).GetByObjectTypeAndId(objectType, id, null).ToList();
            }
        }

        /// <summary>
        /// Копии не ведутся (isReadOnly - только просмотр)
        /// </summary>
        public ImageControlViewModel(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            Images = new List<Photocopy>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Копии
        /// </summary>
        public List<Photocopy> Images { get; private set; }

        /// <summary>
        /// Удалённые копии, которые удалятся при сохранении
        /// </summary>
        public List<Photocopy> ListImagesToDelete { get; } = new List<Photocopy>();

        /// <summary>
        /// Ключ объекта, к которому сохраняются копии
        /// </summary>
        public long CurrentObjectId { get; set; }

        /// <summary>
        /// Только просмотр
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Сохраняет новые копии и удаляет удалённые (без вида объекта ничего не делает)
        /// </summary>
        public void SaveImages()
        {
            if (_objectType == null)
            {
                return;
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new PhotocopyDAO(unitOfWork);
                foreach (var image in ListImagesToDelete.Where(e => e.Id != 0))
                {
                    var stored = dao.GetById(image.Id);
                    if (stored != null)
                    {
                        dao.Delete(stored);
                    }
                }
                var number = Images.Select(e => e.Number ?? 0).DefaultIfEmpty(0).Max();
                foreach (var image in Images.Where(e => e.Id == 0))
                {
                    image.ObjectType = _objectType;
                    image.Object_Id = CurrentObjectId;
                    image.Number = image.Number ?? ++number;
                    image.Inspectorate_Id = image.Inspectorate_Id ?? Current.Inspectorate_Id;
                    dao.Add(image);
                }
                unitOfWork.SaveChanges();
            }
            ListImagesToDelete.Clear();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Images"));
        }

        public void Dispose()
        {
        }
    }
}
