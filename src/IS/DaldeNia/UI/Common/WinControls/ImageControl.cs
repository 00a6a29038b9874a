/*
 * Shows the first scan in the view model's Images that has image bytes, and lets the user add a
 * scan from a file or delete the shown one. Both actions change Images directly and then redraw.
 * Deleted scans are also collected in ListImagesToDelete. The button panel is hidden when no view
 * model is set or the model is read-only.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Скан-копии объекта: показ первой копии, добавление копии из файла и удаление показанной (кроме режима просмотра)
    /// </summary>
    public class ImageControl : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, AutoSize = true, Visible = false };
        private readonly Button _addButton = new Button { Text = "Добавить", AutoSize = true };
        private readonly Button _deleteButton = new Button { Text = "Удалить", AutoSize = true };
        private ImageControlViewModel _viewModel;

        public ImageControl()
        {
            _buttons.Controls.Add(_addButton);
            _buttons.Controls.Add(_deleteButton);
            Controls.Add(_picture);
            Controls.Add(_buttons);
            _addButton.Click += (sender, e) => AddImage();
            _deleteButton.Click += (sender, e) => DeleteImage();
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
                _buttons.Visible = value != null && !value.IsReadOnly;
                ShowImage();
            }
        }

        private Photocopy FirstImage
        {
            get
            {
                // Scans with a null Image are skipped. When none is left, the picture is empty and
                // Delete is disabled.
                return _viewModel == null ? null : _viewModel.Images.FirstOrDefault(e => e.Image != null);
            }
        }

        private void ShowImage()
        {
            var first = FirstImage;
            // Image.FromStream needs its stream for the whole life of the image, so the stream is
            // left open.
            _picture.Image = first == null ? null : Image.FromStream(new MemoryStream(first.Image));
            _deleteButton.Enabled = first != null;
        }

        private void AddImage()
        {
            using (var dialog = new OpenFileDialog { Filter = "Изображения|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                using (var image = Image.FromFile(dialog.FileName))
                using (var stream = new MemoryStream())
                {
                    // Every file is re-encoded as JPEG whatever its original format, which is why
                    // Type is always JPG. A file that is not a readable image throws from
                    // Image.FromFile.
                    image.Save(stream, ImageFormat.Jpeg);
                    _viewModel.Images.Add(new Photocopy { Image = stream.ToArray(), Type = "JPG", Name = Path.GetFileName(dialog.FileName) });
                }
            }
            ShowImage();
        }

        private void DeleteImage()
        {
            var first = FirstImage;
            _viewModel.Images.Remove(first);
            // The removed scan is the shown one, the first with bytes; the next scan with bytes
            // then becomes visible.
            _viewModel.ListImagesToDelete.Add(first);
            ShowImage();
        }
    }
}
