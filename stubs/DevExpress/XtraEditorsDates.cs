// Заглушка библиотеки DevExpress (пространство DevExpress.XtraEditors): поле даты, поле с кнопками,
// маски ввода и всплывающие подсказки.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
}

namespace DevExpress.XtraEditors.Controls
{
}

namespace DevExpress.XtraEditors.Repository
{
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Вид маски ввода
    /// </summary>
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    /// <summary>
    /// Маска ввода
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool ShowPlaceHolders { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Всплывающие подсказки к элементам управления
    /// </summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public int InitialDelay
        {
            get { return _toolTip.InitialDelay; }
            set { _toolTip.InitialDelay = value; }
        }

        public int AutoPopDelay
        {
            get { return _toolTip.AutoPopDelay; }
            set { _toolTip.AutoPopDelay = value; }
        }

        public bool Rounded { get; set; }

        public bool ShowBeak { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipStyle ToolTipStyle { get; set; }

        public ToolTipLocation ToolTipLocation { get; set; }

        /// <summary>
        /// Подсказки показываются
        /// </summary>
        public bool Active
        {
            get { return _toolTip.Active; }
            set { _toolTip.Active = value; }
        }

        /// <summary>
        /// Задаёт подсказку элемента
        /// </summary>
        public void SetToolTip(Control control, string text)
        {
            _toolTip.SetToolTip(control, text);
        }

        /// <summary>
        /// Показывает подсказку у элемента
        /// </summary>
        public void ShowHint(string text, Control control, ToolTipLocation location)
        {
            _toolTip.Show(text, control, 0, location == ToolTipLocation.TopCenter ? -20 : control.Height);
        }

        /// <summary>
        /// Убирает подсказку элемента
        /// </summary>
        public void RemoveClientControl(Control control)
        {
            _toolTip.SetToolTip(control, null);
            _toolTip.Hide(control);
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Вид подсказки
    /// </summary>
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }

    /// <summary>
    /// Оформление подсказки
    /// </summary>
    public enum ToolTipStyle
    {
        Default,
        Windows7,
        WindowsXP
    }

    /// <summary>
    /// Положение подсказки
    /// </summary>
    public enum ToolTipLocation
    {
        Default,
        TopCenter,
        BottomCenter,
        RightCenter,
        LeftCenter
    }

}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Редактор: текстовое поле с настройками и подсказкой
    /// </summary>
    public class BaseEdit : TextBox
    {
        public object MenuManager { get; set; }

        private readonly RepositoryItemTextEdit _properties;

        public BaseEdit()
        {
            _properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Текст подсказки
        /// </summary>
        public string ToolTip { get; set; }
    }
}
