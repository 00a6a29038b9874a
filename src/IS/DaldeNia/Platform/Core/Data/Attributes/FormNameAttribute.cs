using System;

namespace IS.DaldeNia.Platform.Core.Data.Attributes
{
    /// <summary>
    /// Наименование формы для пользователя
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormNameAttribute : Attribute
    {
        public FormNameAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Наименование формы
        /// </summary>
        public string Name { get; private set; }
    }
}
