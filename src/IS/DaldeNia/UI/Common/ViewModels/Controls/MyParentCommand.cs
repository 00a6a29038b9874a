using System;
using System.Drawing;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда панели с видом (и цветом для пояснения цвета строк)
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        public MyParentCommand(MyParentCommandType type, Action action, bool isEnabled = true)
            : base(action, isEnabled && action != null)
        {
            Type = type;
        }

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
        /// Цвет, который поясняет команда
        /// </summary>
        public Color Color { get; private set; }
    }
}
