using System.Collections.Generic;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Группа команд панели (выпадающее меню)
    /// </summary>
    public class MyGroupCommand : MyCommand
    {
        public MyGroupCommand()
            : base(() => { })
        {
            Commands = new List<MyCommand>();
        }

        /// <summary>
        /// Команды группы
        /// </summary>
        public List<MyCommand> Commands { get; private set; }

        /// <summary>
        /// Показывать подпись группы
        /// </summary>
        public bool ShowCaption { get; set; }
    }
}
