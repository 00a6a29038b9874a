using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Обновление записей списка
    /// </summary>
    public static class CollectionHelper
    {
        /// <summary>
        /// Заменяет записи списка и выбирает первую
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items) where T : class
        {
            Refresh(collection, items, null, true);
        }

        /// <summary>
        /// Заменяет записи списка и выбирает запись с ключом item (или первую)
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items, object item = null) where T : class
        {
            Refresh(collection, items, item, true);
        }

        /// <summary>
        /// Заменяет записи списка и выбирает запись с ключом item; если её нет - первую (selectFirst) или никакую
        /// </summary>
        public static void Refresh<T>(RangeListCollectionView collection, IEnumerable<T> items, T item, bool selectFirst) where T : class
        {
            collection.ReplaceRange(items);
            var current = item == null ? null : collection.Cast<T>().FirstOrDefault(x => SameRecord(x, item));
            if (current != null)
            {
                collection.MoveCurrentTo(current);
            }
            else if (selectFirst)
            {
                collection.MoveCurrentToFirst();
            }
            else
            {
                collection.MoveCurrentToPosition(-1);
            }
        }

        /// <summary>
        /// Заменяет в списке запись с ключом item (или добавляет её) и выбирает её
        /// </summary>
        public static void RefreshItem<T>(RangeListCollectionView collection, T item) where T : class
        {
            if (item == null)
            {
                return;
            }
            var list = (IList)collection.SourceCollection;
            var old = list.Cast<T>().FirstOrDefault(x => SameRecord(x, item));
            if (old != null)
            {
                list[list.IndexOf(old)] = item;
            }
            else
            {
                list.Add(item);
            }
            collection.Refresh();
            collection.MoveCurrentTo(item);
        }

        private static bool SameRecord(object x, object y)
        {
            var left = x as DomainObject;
            var right = y as DomainObject;
            return left != null && right != null ? left.Id == right.Id : Equals(x, y);
        }
    }
}
