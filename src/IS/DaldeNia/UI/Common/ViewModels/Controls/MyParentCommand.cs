using System;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Вид команды группы
    /// </summary>
    public enum MyParentCommandType
    {
        Business
    }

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
    }
}
