// Заглушка DevExpress (XtraEditors): панели, группа переключателей, прокручиваемая область и свойства полей, нужные формам отчётов и диаграмм.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Панель
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Положение картинки на кнопке
    /// </summary>
    public enum ImageLocation
    {
        Default,
        TopCenter,
        MiddleCenter,
        MiddleLeft,
        MiddleRight
    }

    /// <summary>
    /// Настройки группы переключателей
    /// </summary>
    public class RadioGroupProperties : RepositoryItem, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public RadioGroupProperties(RadioGroup owner)
            : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; private set; }
    }

    /// <summary>
    /// Прокручиваемая область
    /// </summary>
    public class XtraScrollableControl : ScrollableControl
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Вид кнопки редактора
    /// </summary>
    public enum StyleIndeterminate
    {
        Checked,
        Unchecked,
        Inactive,
        Grayed
    }

}
