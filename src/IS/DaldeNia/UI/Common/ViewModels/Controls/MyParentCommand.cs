using System;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда, входящая в группу команд
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        public MyParentCommand(MyParentCommandType type, Action action, bool isEnabled = true)
            : base(action, isEnabled)
        {
            Type = type;
        }

        /// <summary>
        /// Вид команды
        /// </summary>
        public MyParentCommandType Type { get; private set; }

        public MyParentCommand(MyParentCommandType type, Action action, System.Drawing.Color color)
            : this(type, action ?? delegate { })
        {
            Color = color;
        }

        /// <summary>
        /// Цвет строк, который поясняет команда
        /// </summary>
        public System.Drawing.Color Color { get; private set; }
    }
}
