using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Изображения, прикреплённые к записи
    /// </summary>
    public class ImageControlViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly UnitOfWork _context = new UnitOfWork(false);
        private readonly string _objectType;
        private readonly List<Photocopy> _loaded;

        /// <summary>
        /// Изображения записи objectType с ключом objectId
        /// </summary>
        public ImageControlViewModel(string objectType, long objectId, bool isReadOnly)
        {
            _objectType = objectType;
            CurrentObjectId = objectId;
            IsReadOnly = isReadOnly;
            _loaded = _context.DbSet<Photocopy>().Where(x => x.ObjectType == objectType && x.Object_Id == objectId).OrderBy(x => x.Number).ToList();
            Images = new List<Photocopy>(_loaded);
        }

        /// <summary>
        /// Изображения
        /// </summary>
        public List<Photocopy> Images { get; private set; }

        /// <summary>
        /// Ключ записи, к которой сохраняются изображения
        /// </summary>
        public long CurrentObjectId { get; set; }

        /// <summary>
        /// Только просмотр
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Изменение списка изображений
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Сохраняет изображения записи с ключом CurrentObjectId
        /// </summary>
        public void SaveImages()
        {
            foreach (var image in _loaded.Where(x => !Images.Contains(x)))
            {
                _context.Remove(image);
            }
            foreach (var image in Images)
            {
                image.ObjectType = _objectType;
                image.Object_Id = CurrentObjectId;
                if (!_loaded.Contains(image))
                {
                    _context.Add(image);
                }
            }
            _context.SaveChanges();
            _loaded.Clear();
            _loaded.AddRange(Images);
        }

        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
