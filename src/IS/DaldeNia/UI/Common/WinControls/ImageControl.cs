using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Просмотр скан-копий объекта (первая копия)
    /// </summary>
    public class ImageControl : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private ImageControlViewModel _viewModel;

        public ImageControl()
        {
            Controls.Add(_picture);
        }

        /// <summary>
        /// Модель копий
        /// </summary>
        public ImageControlViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                var first = value == null ? null : value.Images.FirstOrDefault(e => e.Image != null);
                _picture.Image = first == null ? null : Image.FromStream(new MemoryStream(first.Image));
            }
        }
    }
}
