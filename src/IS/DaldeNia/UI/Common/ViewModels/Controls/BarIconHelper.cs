using System.Drawing;
using System.IO;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Картинки кнопок панелей
    /// </summary>
    public static class BarIconHelper
    {
        /// <summary>
        /// Картинка из ресурсов программы по имени файла пути ("/Images/Icons32/add2_32.png" - add2_32); null, если её нет
        /// </summary>
        public static Image GetGlyph(string path)
        {
            return IS.DaldeNia.UI.NSI.Properties.Resources.ResourceManager.GetObject(Path.GetFileNameWithoutExtension(path)) as Image;
        }
    }
}
