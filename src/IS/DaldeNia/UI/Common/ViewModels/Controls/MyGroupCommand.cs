using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Группа команд панели инструментов
    /// </summary>
    public class MyGroupCommand : MyCommand
    {
        public MyGroupCommand()
            : base(() => { })
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        /// <summary>
        /// Команды группы
        /// </summary>
        public ObservableCollection<MyCommand> Commands { get; private set; }

        /// <summary>
        /// Показывать подпись группы
        /// </summary>
        public bool ShowCaption { get; set; }
    }
}
