/*
 * Builds and shows a message that transfers files to inspectors. In Execute mode it starts a new
 * outgoing message with the current inspector as sender. Picking inspectorates, passed as a
 * comma-separated id string, replaces the recipients with every inspector of those inspectorates
 * except the sender. Files up to 50 MB can be added from disk and removed. In other modes it shows
 * an existing message: the selected inspectorates come from its recipients, and each file can be
 * saved to disk through the transfer helper. Each file wrapper raises events that the edit view
 * model routes to its own Delete and Download commands, and saving sends every file, stores the
 * message and then creates notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    /// <summary>
    /// Выбранные получатели
    /// </summary>
    public class SelectedRecipientViewModel 
    {
        /// <summary>
        /// Holds the last accepted id string, so the setter can ignore a value equal to the current
        /// one.
        /// </summary>
        private string _inspectorates;

        /// <summary>
        /// The Inspectorates setter raises this with the newly resolved list; the edit view model
        /// subscribes only in Execute mode, to rebuild the recipients.
        /// </summary>
        internal delegate void SelectedRecipientHandler(List<Inspectorate> inspectorates);

        internal event SelectedRecipientHandler Changed;

        /// <summary>
        /// The list that ids are matched against; it must be assigned before Inspectorates, which
        /// is why both object initializers in the edit view model set it first.
        /// </summary>
        internal List<Inspectorate> InspectorateList { get; set; }
        /// <summary>
        /// Выбранные получатели
        /// </summary>
        public List<Inspectorate> SelectedInspectorates { get; internal set; }

        /// <summary>
        /// Выбранные получатели
        /// </summary>
        public string Inspectorates
        {
            get { return _inspectorates; }
            set
            {
                // The same string again gives no re-filtering and no Changed event.
                if (value == _inspectorates)
                {
                    return;                    
                }
                if (value != null)
                {
                    // Splits on exactly ", ", the separator string.Join uses when an existing
                    // message is loaded; for example "3, 7" gives "3" and "7", and an empty string
                    // gives no pieces, so the selection becomes an empty list.
                    string[] insp_ids = value.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                    // Keeps each inspectorate whose Id as text equals one of the pieces, in
                    // InspectorateList order; ids with no match in the list are dropped without
                    // notice.
                    SelectedInspectorates = InspectorateList.Where(x => insp_ids.Contains(x.Id.ToString())).ToList();                    
                }
                else
                {
                    SelectedInspectorates.Clear();                               
                }

                _inspectorates = value;
                // Handlers attached after the first assignment miss it; the edit constructor adds
                // its handler after the initializer, so the initial empty selection leaves the
                // recipients alone.
                if (Changed != null)
                {
                    Changed(SelectedInspectorates);
                }
            }
        }
    }

    /// <summary>
    /// Модкль представления для файла сообщения передачи файлов
    /// </summary>
    public class FileExchangeViewModel
    {
        /// <summary>
        /// Execute mode allows removing a file but not downloading it; every other mode allows the
        /// reverse.
        /// </summary>
        public FileExchangeViewModel(FileExchange model, ExecuteType executeType)
        {
            Model = model;

            if (executeType == ExecuteType.Execute)
            {
                AllowedDownload = false;
                AllowedDelete = true;
            }
            else
            {
                AllowedDownload = true;
                AllowedDelete = false;
            }
        }

        public bool AllowedDownload { get; set; }
        
        public bool AllowedDelete { get; set; }

        /// <summary>
        /// Модель файла сообщения передачи файлов
        /// </summary>
        public FileExchange Model { get; set; }

        public delegate void ItemDeletedEventHandler(FileExchangeViewModel item);
        /// <summary>
        /// Событие удаления записи об из коллекции
        /// </summary>
        public event ItemDeletedEventHandler ItemDeleted;

        public delegate void ItemDownloadEventHandler(FileExchangeViewModel item);
        /// <summary>
        /// Событие загрузки файла
        /// </summary>
        public event ItemDownloadEventHandler ItemDownload;

        #region Commands

        private RelayCommand<FileExchange> downloadCommand;        
        /// <summary>
        /// Команда загрузки файла
        /// </summary>
        public RelayCommand<FileExchange> DownloadCommand
        {
            get
            {
                return downloadCommand ??
                       (downloadCommand = new RelayCommand<FileExchange>(obj =>
                                                                {
                                                                    // The command parameter is ignored; the wrapper only
                                                                    // raises ItemDownload with itself, and the owner
                                                                    // does the actual download.
                                                                    ItemDownload(this);
                                                                }));
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                // A new command is built on each read; it raises ItemDeleted so that the owner,
                // which holds both file collections, performs the removal.
                return new RelayCommand(() =>
                                            {
                                                 ItemDeleted(this);
                                            });
            }           
        }

        #endregion
    }

    /// <summary>
    /// Модель представления редактирования сообщения передачи файлов
    /// </summary>
    public class MessageFileExchangeEditViewModel : AbstractEditViewModel<Core.Data.FileExchangeMessage, FileExchangeMessageDAO, IEditView>
    {
        /// <summary>
        /// This DAO and the recipient DAO below share the client's unit of work; this one sends
        /// each file in SaveAndExit.
        /// </summary>
        private FileExchangeDAO fileExchangeDAO;
        private InspectorateDAO InspectorateDAO;
        private InspectorDAO InspectorDAO;
        private FileExchangeMessageInspectorRecipientDAO fileExchangeMessageInspectorRecipientDAO;

        public MessageFileExchangeEditViewModel(ExecuteType executeType, Core.Data.FileExchangeMessage item, IEditView view) : base(executeType, item, view)
        {
            fileExchangeDAO = new FileExchangeDAO(Client._unitOfWork);
            fileExchangeMessageInspectorRecipientDAO = new FileExchangeMessageInspectorRecipientDAO(Client._unitOfWork);
            InspectorateDAO = GetDAO<InspectorateDAO>();
            InspectorDAO = GetDAO<InspectorDAO>();
            FileExchangeCollection = new ObservableCollection<FileExchangeViewModel>();

            // Stored so that file wrappers created later by AddCommand get the same mode.
            _executeType = executeType;

            if (executeType == ExecuteType.Execute)
            {
                // Only inspectorates that have inspectors are offered, and the current inspector
                // becomes the sender, with the send date set to now.
                InspectorateList = GetDAO<InspectorateDAO>().GetInspectoratesWithInspectors();

                Model.InspectorSender = GetDAO<InspectorDAO>().GetById(Current.Inspector_Id);
                Model.InspectorSender_Id = Current.Inspector_Id;
                Model.DateSend = DateTime.Now;

                // The initializer sets InspectorateList before Inspectorates, as the setter needs;
                // the empty string yields an empty selection.
                var selectedInspector = new SelectedRecipientViewModel()
                                            {
                                                InspectorateList = InspectorateList,
                                                Inspectorates = string.Empty
                                            };
                // Only in this mode does a change of inspectorates rebuild
                // Model.InspectorRecipient.
                selectedInspector.Changed += (inspectorates) => RefreshSelectedInspectorate(inspectorates);

                SelectedRecipients = new List<SelectedRecipientViewModel> {selectedInspector};

                AllowedDownload = false;
                AllowedDelete = true;
            }
            else
            {
                // Existing messages may reference any inspectorate, so the full list is loaded for
                // matching.
                InspectorateList = GetDAO<InspectorateDAO>().GetAll();

                AllowedDownload = true;
                AllowedDelete = false;

                foreach (var file in Model.FileExchange)
                {
                    var fileViewModel = new FileExchangeViewModel(file, _executeType);
                    // Stored files get a download handler only; ItemDeleted stays unsubscribed,
                    // matching AllowedDelete being false.
                    fileViewModel.ItemDownload += (s) => DownloadCommand.Execute(s);        
                    FileExchangeCollection.Add(fileViewModel);
                }

                SelectedRecipients = new List<SelectedRecipientViewModel>()
                                         {
                                             new SelectedRecipientViewModel()
                                                 {
                                                     // The selection is derived from the recipients: each
                                                     // recipient's inspectorate id, deduplicated and
                                                     // joined with ", ". Recipients from inspectorates 3,
                                                     // 3 and 7 give "3, 7". No Changed handler is
                                                     // attached here.
                                                     InspectorateList = InspectorateList,
                                                     Inspectorates =
                                                         string.Join(", ", 
                                                                     Model.InspectorRecipient.Select(x => x.InspectorRecipient.Inspectorate.Id).Distinct())
                                                 }
                                         };
            }

            // Display text for the sender: initials, a space, then the inspectorate code with its
            // name.
            InspectorSender = Model.InspectorSender.InitialsName + " " + Model.InspectorSender.Inspectorate.CodeWithName;
        }

        public bool AllowedDownload { get; set; }
        
        public bool AllowedDelete { get; set; }

        /// <summary>
        /// Список инспекторатов
        /// </summary>        
        public List<Platform.Core.Data.Inspectorate> InspectorateList { get; set; }
        
        public List<SelectedRecipientViewModel> SelectedRecipients { get; set; }       

        #region Files

        /// <summary>
        /// Коллекция файлов передачи файлов
        /// </summary>
        public ObservableCollection<FileExchangeViewModel> FileExchangeCollection { get; private set; }

        
        
        #endregion

        #region Commands

        private RelayCommand addCommand;
        /// <summary>
        /// Команда добавления файла сообщения передачи файлов
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return addCommand ??
                       (addCommand = new RelayCommand(() =>
                                                          {
                                                              OpenFileDialog openFileDialog = new OpenFileDialog();
                                                              // Several files may be chosen at once, and each is
                                                              // checked and added on its own.
                                                              openFileDialog.Multiselect = true;

                                                              if (openFileDialog.ShowDialog().Value)
                                                              {
                                                                  foreach (var filePath in openFileDialog.FileNames)
                                                                  {
                                                                      var fileInfo = new FileInfo(filePath);
                                                                      // Whole mebibytes by integer division, which
                                                                      // truncates: 50 MB plus 500 KB gives 50 and is
                                                                      // accepted, while 51 MB gives 51 and is refused.
                                                                      var fileSize = fileInfo.Length/1024/1024;
                                                                      if (fileSize > 50)
                                                                      {
                                                                          _view.ShowMessage("Размер файл " + Path.GetFileName(filePath) + " превышает установленное ограничение в 50 mb. Загрузка невозможна.", 
                                                                                            "Ошибка загрузки файла", 
                                                                                            MessageBoxButton.OK,
                                                                                            MessageBoxImage.Error);
                                                                          // Only this file is skipped; the remaining chosen
                                                                          // files are still processed.
                                                                          continue;
                                                                      }

                                                                      var newFile = new FileExchange();
                                                                      newFile.LocalFilePath = filePath;
                                                                      newFile.FileName = Path.GetFileName(filePath);
                                                                      // Links the new file to the message being edited;
                                                                      // the local path is kept alongside the bare file
                                                                      // name.
                                                                      newFile.FileExchangeMessage_Id = Model.Id;

                                                                      var newViewFile = new FileExchangeViewModel(newFile, _executeType);
                                                                      // Newly added files get both handlers, so they can
                                                                      // be removed or downloaded through the edit view
                                                                      // model's commands.
                                                                      newViewFile.ItemDeleted += (s) => DeleteCommand.Execute(s);
                                                                      newViewFile.ItemDownload += (s) => DownloadCommand.Execute(s);
                                                                      

                                                                      // Added to the model and to the displayed collection
                                                                      // together; DeleteCommand removes from both, which
                                                                      // keeps them in step.
                                                                      Model.FileExchange.Add(newFile);
                                                                      FileExchangeCollection.Add(newViewFile);
                                                                  }
                                                              }
                                                          }));
            }
        }

        private RelayCommand<FileExchangeViewModel> deleteCommand;
        /// <summary>
        /// Команда удаления файла сообщения передачи файлов
        /// </summary>
        public RelayCommand<FileExchangeViewModel> DeleteCommand
        {
            get
            {
                return deleteCommand ??
                       (deleteCommand = new RelayCommand<FileExchangeViewModel>(obj =>
                                                                                    {
                                                                                        // A null parameter does nothing.
                                                                                        if (obj != null)
                                                                                        {
                                                                                            FileExchangeCollection.Remove(obj);
                                                                                            Model.FileExchange.Remove(obj.Model);
                                                                                        }
                                                                                    }, obj =>
                                                                                           {
                                                                                               // Enabled only while at least one file is listed.
                                                                                               return FileExchangeCollection.Count > 0;
                                                                                           }));
            }
        }
        #endregion

        #region PropertyInspectorSender

        private string _inspectorSender;
        /// <summary>
        /// Отправитель
        /// </summary>
        public string InspectorSender
        {
            get { return _inspectorSender; }
            set
            {
                _inspectorSender = value;
                // Raises change notification so bound views show the new sender text.
                OnPropertyChanged(() => InspectorSender);
            }
        }

        #endregion

        private RelayCommand<FileExchangeViewModel> downloadCommand;
        /// <summary>
        /// Команда загрузки файла
        /// </summary>
        public RelayCommand<FileExchangeViewModel> DownloadCommand
        {
            get
            {
                return downloadCommand ??
                       (downloadCommand = new RelayCommand<FileExchangeViewModel>(obj =>
                       {
                           SaveFileDialog saveFileDialog = new SaveFileDialog();
                           saveFileDialog.FileName = obj.Model.FileName;
                           saveFileDialog.DefaultExt = "." + Path.GetExtension(obj.Model.FileName);
                           // Builds a single filter from the file's extension, for example
                           // "(.pdf)|*.pdf" for "report.pdf".
                           saveFileDialog.Filter = "(" + Path.GetExtension(obj.Model.FileName) + ")|*" + Path.GetExtension(obj.Model.FileName);

                           // Nothing happens unless the user confirms a target path.
                           if (saveFileDialog.ShowDialog().Value)
                           {
                               using (MemoryStream ms = new MemoryStream())
                               {
                                   SMEVFileTransferHelper helper = new SMEVFileTransferHelper();

                                   string error = string.Empty;
                                   // The helper reports problems through the error string, and the
                                   // file is fetched by its stored FilePath, not by LocalFilePath.
                                   Stream fileStream = helper.GetFile(
                                       obj.Model.FilePath, EnumFileModelType.FileModelSmallFiles, ref error);

                                   // Any non-blank error is shown, and the method returns before
                                   // the target file is created.
                                   if (!string.IsNullOrWhiteSpace(error))
                                   {
                                       _view.ShowMessage(error, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                                       return;
                                   }

                                   // The whole file is buffered in memory before the target is
                                   // opened; CopyTo leaves the memory stream at its end, hence the
                                   // rewind below.
                                   fileStream.CopyTo(ms);

                                   // FileMode.Create overwrites a file that already exists at the
                                   // chosen path.
                                   using (FileStream file = new FileStream(saveFileDialog.FileName, FileMode.Create))
                                   {
                                       ms.Position = 0; // установка позиции в MemoryStream в начало                                
                                       Byte[] bytes = new Byte[ms.Length]; // построение массива типа 'Byte' нужной длины
                                       ms.Read(bytes, 0, bytes.Length); //Считывание потока в массив байтов
                                       file.Write(bytes, 0, bytes.Length); // Запись массива байтов в файл
                                   }

                                   // The source stream is closed only after the target file has
                                   // been written and closed.
                                   fileStream.Close();
                               }
                           }
                       }));
            }
        }
         
        #region Methods

        
        /// <summary>
        /// Проверка и обновление списка
        /// выбранных инспекторатов
        /// </summary>
        /// <param name="selectedInspectorates"></param>
        private void RefreshSelectedInspectorate(List<Platform.Core.Data.Inspectorate> selectedInspectorates)
        {
            // получение получателей связанных со всеми выбранными инспекторатами
            var selectedInspectors = GetDAO<InspectorDAO>().GetAll().Where(x =>
                                                                          {
                                                                              // Keeps inspectors not flagged as user-deleted,
                                                                              // excluding the sender, whose inspectorate is among
                                                                              // the selected ones. A selection of {3} takes every
                                                                              // remaining inspector of inspectorate 3.
                                                                              return !x.IsUserDeleted &&
                                                                                     x.Id != Model.InspectorSender_Id &&
                                                                                     selectedInspectorates.Select(z => z.Id)
                                                                                                          .Contains(x.Inspectorate_Id.Value);
                                                                          }).ToList();
            // очистка текущих получателей
            foreach (var item in Model.InspectorRecipient.ToList())
            {
                // The loop runs over a copy made by ToList, so deleting recipients does not
                // disturb the enumeration.
                fileExchangeMessageInspectorRecipientDAO.DeleteFromLocal(item);
            }
            // добавление получателей
            // для каждого из выбранных типов получателей
            // добавление всех получателей данного типа
            // инспектората(ов)
            foreach (var inspector in selectedInspectors)
            {
                // The list is replaced, not merged, so deselecting an inspectorate drops its
                // inspectors and reselecting it adds them back.
                Model.InspectorRecipient.Add(new FileExchangeMessageInspectorRecipient(Model.Id, inspector.Id, false, null));
            }
        }


        /// <summary>
        /// Сохранение и выход
        /// </summary>
        protected override void SaveAndExit()
        {
            // An empty recipient list is checked first; the message is shown and nothing is sent
            // or saved.
            if ((Model.InspectorRecipient.Count == 0))
            {
                _view.ShowMessage("Не выбраны получатели.", "Ошибка",
                                             MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            var message = string.Empty;

            // Sending is refused unless the user is the main user or an online client.
            if (!Current.IsMain && !Current.IsOnlineClient)
            {
                _view.ShowMessage("Сервис только для онлайн пользователей", "Передача файлов", MessageBoxButton.OK,
                                             MessageBoxImage.Error);
                return;
            }

            foreach (var file in Model.FileExchange)
            {
                // Files are sent one at a time before the message is saved; the first failure
                // shows the returned text and returns, so Save is never reached.
                if (!fileExchangeDAO.SendFile(file, ref message))
                {
                    _view.ShowMessage(message, "Ошибка", MessageBoxButton.OK,
                                           MessageBoxImage.Error);
                    return;  
                }
            }
                                    
            // Only a successful save leads on to the notifications.
            var isSaved = Save(true);

            if (isSaved)
            {   
                // Рассылка уведомлений
                using (UnitOfWork unit = new UnitOfWork(false))
                {
                    var notificationDAO = new NotificationDAO(unit);

                    // Creates one unread information notification per recipient, tied to its
                    // inspectorate, with text naming the sender and the sender's inspectorate
                    // code.
                    foreach (var inspector in Model.InspectorRecipient.Select(x => x.InspectorRecipient))
                    {
                        var notification = notificationDAO.Create();
                        notification.CreationDate = DateTime.Now;
                        notification.Inspector_Id = inspector.Id;
                        notification.Inspectorate_Id = inspector.Inspectorate_Id;
                        notification.IsRead = false;
                        notification.NotificationType_Id = NotificationTypeConst.NotificationInformation;
                        notification.Text = "Получено новое сообщение передачи файлов от " +
                                            Model.InspectorSender.FullNameWithInspectorateCode;
                    }                    

                    unit.SaveChanges();
                }
            }
        }

        #endregion
    }
}
