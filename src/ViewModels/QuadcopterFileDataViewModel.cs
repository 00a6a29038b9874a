/*
 * Lists all imported quadcopter files, imports new ones from a folder chosen in the view, and
 * opens the cars of the selected file. CreateToolBar wires the import, show and delete commands.
 * Import runs the adapter, reports its result and reloads the list. Show hands the selected file's
 * id and two dates to the car form.
 */
using IS.DaldeNia.BLL.NSI.Adapter;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.Core.Data.Resources;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data.Infrastructure;
using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views.Controls;
using IS.DaldeNia.UI.NSI.Views;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class QuadcopterFileDataViewModel : AbstractDataViewModel<QuadcopterFile, QuadcopterFileDAO, IQuadcopterFileDataView>
    {
        private BLL.NSI.QuadcopterFileBLL Bll
        {
            get;
            set;
        }

        public QuadcopterFileDataViewModel(DataFormExecuteType executeType, IQuadcopterFileDataView view):base(executeType, view)
        {
            // Bll is created before the first load, since RefreshCollection skips loading while it
            // is null.
            Bll = new BLL.NSI.QuadcopterFileBLL(Current.UserRights, _context);
            RefreshCollection();
        }

        protected override void CreateToolBar()
        {
            // Cleared first so that rebuilding the toolbar does not add a second bar.
            Bars.Clear();

            BarModel barModel1 = new BarModel();
            Bars.Add(barModel1);
            barModel1.Commands.Add(ImportCommand);
            barModel1.Commands.Add(ShowCommand);
            barModel1.Commands.Add(DeleteCommand);
        }

        #region Команды

        private MyParentCommand ImportCommand
        {
            get
            {
                // A new command is built on each access; its availability depends on the user's
                // rights for the IN code.
                return new MyParentCommand(MyParentCommandType.root, ImportFile, UserHasRights("IN"))
                {
                    Caption = "Импорт",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/import_32.png")
                };
            }
        }

        #endregion

        private void ImportFile()
        {
            try
            {
                // The finally block restores the default cursor on every exit, including the early
                // return and any exception.
                MdiManager.SetWaitCursor();
                // укажем путь к папке для загрузки данных
                List<string> pathlist = _view.GetImportPath();
                // A null or empty path list shows the no-xml-files message and leaves the grid
                // unchanged.
                if (pathlist != null && pathlist.Count > 0)
                {
                    // загрузка данных из файлов
                    QuadcopterFileAdapter qF = new QuadcopterFileAdapter(pathlist);
                    // An unsaved result is shown as an error and returns before the reload.
                    if (!qF.ResultSave.IsSaved)
                    {
                        _view.ShowMessage(qF.ResultSave.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    // A saved result that still carries a message is reported as an error. Only an
                    // empty message gives the success text with the imported file's name.
                    if (!string.IsNullOrEmpty(qF.ResultSave.Message))
                    {
                        _view.ShowMessage(qF.ResultSave.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        _view.ShowMessage("Загрузка данных из папки " + qF.QuadcopterFile.Name + " прошла успешно.", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    // обновим таблицу
                    RefreshCollection();
                }
                else
                {
                    _view.ShowMessage("Директория не содержит файлов с расширением xml.", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }


        protected override void RefreshCollection(QuadcopterFile item)
        {
            if (Bll != null)
            {
                Dictionary<string, object> ht;
                // An empty BaseQueryParam loads every file; the out dictionary is ignored.
                CollectionHelper.Refresh(DataCollection, Bll.GetData(new BaseQueryParam(), 
                    out ht), item);
            }
        }

        protected override void Show()
        {
            // The arguments are the id, the video date and the import date, in the order of the
            // long, optional date and upload date that the car view model's constructor checks
            // for.
            _view.QuadcopterCarDataForm.Execute(DataFormExecuteType.Read, null, SelectedItem.Id, SelectedItem.VideoDate, SelectedItem.ImportDate);
        }
    }
}
