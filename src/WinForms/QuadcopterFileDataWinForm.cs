using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Реестр файлов квадрокоптера: загрузка папки с результатами распознавания, просмотр и удаление
    /// </summary>
    public partial class QuadcopterFileDataWinForm : AbstractDataWinForm<QuadcopterFile>, IQuadcopterFileDataView
    {
        public QuadcopterFileDataWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractDataViewModel<QuadcopterFile> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new QuadcopterFileDataViewModel(executeType, this);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }

        /// <summary>
        /// Карточка файла (не используется: файл открывается списком автомобилей)
        /// </summary>
        public IExecutableForm<QuadcopterFile> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Новый список автомобилей файла
        /// </summary>
        public IExecutableDataForm<QuadcopterCarDTO> QuadcopterCarDataForm
        {
            get { return new QuadcopterCarDataWinForm(); }
        }

        /// <summary>
        /// Файлы xml выбранной папки (null, если папка не выбрана)
        /// </summary>
        public List<string> GetImportPath()
        {
            using (var dialog = new FolderBrowserDialog { Description = "Папка с результатами обработки видеофайла" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return null;
                }
                return Directory.GetFiles(dialog.SelectedPath, "*.xml").OrderBy(x => x).ToList();
            }
        }
    }
}
