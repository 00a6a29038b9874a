using System.Collections;
using System.Windows.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление списка, которое можно заполнять сразу множеством записей
    /// </summary>
    public class RangeListCollectionView : ListCollectionView
    {
        public RangeListCollectionView(IList list)
            : base(list)
        {
        }

        /// <summary>
        /// Заменяет записи списка и обновляет представление один раз
        /// </summary>
        public void ReplaceRange(IEnumerable items)
        {
            var list = (IList)SourceCollection;
            list.Clear();
            foreach (var item in items)
            {
                list.Add(item);
            }
            Refresh();
            ListCollectionChanged?.Invoke();
        }

        /// <summary>
        /// Добавляет записи в конец списка и обновляет представление один раз
        /// </summary>
        public void AddRange(IEnumerable items)
        {
            var list = (IList)SourceCollection;
            foreach (var item in items)
            {
                list.Add(item);
            }
            Refresh();
        }

        /// <summary>
        /// Удаляет все записи
        /// </summary>
        public void Clear()
        {
            ((IList)SourceCollection).Clear();
            Refresh();
        }

        /// <summary>
        /// Состав записей списка заменён или дополнен
        /// </summary>
        public event System.Action ListCollectionChanged;

        /// <summary>
        /// Копия записей в том порядке и с тем отбором, что видны сейчас (для печати)
        /// </summary>
        public RangeListCollectionView GetForPrint()
        {
            var items = new System.Collections.Generic.List<object>();
            foreach (var item in this)
            {
                items.Add(item);
            }
            return new RangeListCollectionView(items);
        }

    }
}
