using System.Windows.Controls;

namespace IS.DaldeNia.UI.Common.Controls
{
    /// <summary>
    /// Список файлов сообщения передачи файлов (WPF, размещается в ElementHost)
    /// </summary>
    public partial class FileExchangeItemsControl : UserControl
    {
        public FileExchangeItemsControl()
        {
            InitializeComponent();
        }
    }
}
