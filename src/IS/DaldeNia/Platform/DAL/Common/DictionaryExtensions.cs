using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Расширения словарей
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Первый ключ, которому соответствует значение; если значения нет - исключение
        /// </summary>
        public static TKey FindKeyByValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TValue value)
        {
            return dictionary.First(x => EqualityComparer<TValue>.Default.Equals(x.Value, value)).Key;
        }
    }
}
