using System;
using System.Drawing;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда панели заданного вида
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        /// <summary>
        /// Команда вида type, выполняющая action
        /// </summary>
        public MyParentCommand(MyParentCommandType type, Action action, bool isEnabled = true)
            : base(action ?? (() => { }), isEnabled && action != null)
        {
            Type = type;
        }

        /// <summary>
        /// Надпись-легенда цвета color
        /// </summary>
        public MyParentCommand(MyParentCommandType type, Action action, Color color)
            : this(type, action)
        {
            Color = color;
        }

        /// <summary>
        /// Вид команды
        /// </summary>
        public MyParentCommandType Type { get; private set; }

        /// <summary>
        /// Цвет легенды
        /// </summary>
        public Color Color { get; private set; }
    }
}
