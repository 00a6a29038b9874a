/*
 * Backs a WPF screen for database backup settings. BackupStart and RestoreStart run BackupDataBase
 * jobs on worker threads, and PrepearDBForSend runs one on the calling thread. Progress reaches
 * the host through the SetProgress delegate and results through ShowMessage. The
 * isBegunOtherThread flag stops a second job from starting while one is running, and
 * IsBackupOrRestoreVisible and IsEnabledButton switch the progress UI on and off around each job.
 * The backup folder, the auto-backup schedule and the index-rebuild flag live in
 * ClientOptionManager and are saved on change. The two log switches are Option records that are
 * written back through Save(false).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Exceptions;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using ControlHelper = IS.DaldeNia.UI.Common.ControlHelper;
using IS.DaldeNia.DAL.Common;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using IS.DaldeNia.BLL.NSI;

namespace IS.DaldeNia.UI.NSI.Controls
{
    /// <summary>
    /// One row of the backup list: a display name and the full path of a .bak file.
    /// </summary>
    public class BackupItem
    {
        /// <summary>
        /// Set only by the callback constructor; when it is false, setting IsSelected never calls
        /// SelectThisItem.
        /// </summary>
        bool _withDelegat;
        Select SelectThisItem;

        /// <summary>
        /// Callback variant: each later assignment of true to IsSelected invokes the supplied
        /// delegate.
        /// </summary>
        public BackupItem(string name, string path, Select select)
        {
            _withDelegat = true;
            SelectThisItem = select;
            Name = name;
            Path = path;
        }

        /// <summary>
        /// Plain variant used by LoadBackupList; the initial selection is stored directly and no
        /// callback exists.
        /// </summary>
        public BackupItem(string name, string path, bool isSelected)
        {
            Name = name;
            Path = path;
            IsSelected = isSelected;
        }

        public string Name { get; set; }
        public string Path { get; set; }

        bool _isSelect = false;

        public bool IsSelected
        {
            get { return _isSelect; }
            // The callback runs before the field changes and fires on every true assignment, even
            // if the item was already selected.
            set
            {
                if (_withDelegat)
                {
                    if (value)
                    {
                        SelectThisItem();

                    }
                }
                _isSelect = value;
            }
        }

        public delegate void Select();
    }

    public class BackupOptionEditViewModel : AbstractEditViewModel<Option, OptionDAO, IEditView>
    {
        /// <summary>
        /// Supplied by the host; Backup and Restore call these from their worker threads.
        /// </summary>
        public delegate void SetProgress(int value);
        public delegate void ShowMessage(string value);

        /// <summary>
        /// Default backup folder name under the application data folder; Path falls back to it when
        /// no folder is cached.
        /// </summary>
        const string _backupFolder = "backup";
        const string _baseForSendFolder = "baseForSend";

        /// <summary>
        /// Used both as the GetFiles filter and as the suffix stripped before the date is parsed
        /// from a file name.
        /// </summary>
        const string _backupFileExtension = "bak";

        public SetProgress _setProgress;
        public ShowMessage _showMessage;

        /// <summary>
        /// Option records loaded by option type id in the constructor; the setters write "1" or "0"
        /// into ValueData.
        /// </summary>
        private Option _enableLogs;
        private Option _enableSelectLogs;
        /// <summary>
        /// Last applied values, so the setters can return early when the value has not changed.
        /// </summary>
        private bool enableLogs;
        private bool enableSelectLogs;

        private string _backupPath
        {
            get
            {
                // The cached client folder wins over Path; since the Path setter writes that
                // cache, the two normally agree. The folder is created on each read if it does not
                // exist.
                string folder = (GetFolderForBackup != null ? GetFolderForBackup : Path);
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                return folder;
            }
        }

        private string _baseForSendPath
        {
            get
            {
                // Target folder for the prepared database; it is created on demand and then opened
                // through the shell.
                string folder = string.Format("{0}\\{1}\\", AdministrationDAO.GetAppDataFolder(), _baseForSendFolder);
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                return folder;
            }
        }

        //Кешируем в клиентских настройках путь сохранения резервной копии
        private string GetFolderForBackup
        {
            get { return ClientOptionManager.FolderBackup; }
            // Writes and saves the client options only when the value differs, so repeating the
            // same Path causes no extra save.
            set
            {
                if (ClientOptionManager.FolderBackup != value)
                {
                    ClientOptionManager.FolderBackup = value;
                    ClientOptionManager.Save();
                }
            }
        }

        private bool _isBackupOrRestoreVisible;
        /// <summary>
        /// Holds only the thread from BackupStart; restore threads are not stored here.
        /// </summary>
        private Thread backupThread;
        /// <summary>
        /// Checked and set by Backup, Restore and PrepearDBForSend; while it is true, a further
        /// request to any of them does nothing.
        /// </summary>
        private bool isBegunOtherThread;
        private string _path = "";

        public BackupOptionEditViewModel(ExecuteType executeType, Option item, IEditView view, SetProgress setProgress, ShowMessage showMessage)
            : base(executeType, item, view)
        {
            // Assigning Path also stores it as the cached folder. If nothing was cached, the
            // default app-data backup folder becomes the cached value and is saved.
            Path = string.IsNullOrEmpty(GetFolderForBackup) ? string.Format("{0}\\{1}\\", AdministrationDAO.GetAppDataFolder(), _backupFolder) : GetFolderForBackup;
            _setProgress = setProgress;
            _showMessage = showMessage;

            // Must exist before LoadBackupList, which refreshes this collection.
            BackupList = new RangeListCollectionView(new List<BackupItem>());

            LoadBackupList();

            Client.DeleteFromLocal(Model); //Удаляем из кеширован. значения   

            IsBackupOrRestoreVisible = false;

            _enableLogs = GetDAO<OptionDAO>().GetByOptionTypeId(45);
            _enableSelectLogs =  GetDAO<OptionDAO>().GetByOptionTypeId(46);

            // True only when the option exists and holds "1"; a missing option reads as false.
            enableLogs = _enableLogs != null && _enableLogs.ValueData == "1" ? true : false;
            enableSelectLogs = _enableSelectLogs != null && _enableSelectLogs.ValueData == "1" ? true : false;
        }

        public bool IsVisibleClearSMEV
        {
            get
            {
                // Visible only when region option 70 holds "1" and Current.IsMain is true.
                if (GetDAO<RegionOptionDAO>().Get(70).ValueData == "1" && Current.IsMain)
                {
                    return true;
                }
                return false;
            }
        }



        public bool EnableLogs
        {
            get
            {
                // Reads the stored option, while the setter compares against the enableLogs field.
                return _enableLogs != null && _enableLogs.ValueData == "1" ? true : false;
            }
            set
            {
                if (enableLogs == value)
                {
                    return;
                }
                enableLogs = value;
                // Turning logging off runs spDeleteLogTriggers and turning it on runs
                // spCreateLogTriggers, both over an admin connection.
                if (!value)
                {
                    SqlConnection sqlConnection = new SqlConnection(IS.DaldeNia.Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString());
                    try
                    {

                        sqlConnection.Open();

                        SqlCommand sqlCommandCreateLogTriggers = new SqlCommand
                           ("exec dbo.spDeleteLogTriggers", sqlConnection);

                        // A timeout of 0 makes SqlCommand wait without limit for the procedure.
                        sqlCommandCreateLogTriggers.CommandTimeout = 0;

                        sqlCommandCreateLogTriggers.ExecuteScalar();
                    }

                    catch (Exception ex)
                    {

                        // A failure is only shown as a warning; the option value below is still
                        // changed and saved.
                        _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);

                    }
                    finally
                    {
                        // Runs whether or not Open or the command failed, so the connection is not
                        // left open.
                        sqlConnection.Close();
                    }

                }
                else
                {
                    SqlConnection sqlConnection = new SqlConnection(IS.DaldeNia.Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString());
                    try
                    {

                        sqlConnection.Open();

                        SqlCommand sqlCommandCreateLogTriggers = new SqlCommand
                           ("exec dbo.spCreateLogTriggers", sqlConnection);

                        sqlCommandCreateLogTriggers.CommandTimeout = 0;

                        sqlCommandCreateLogTriggers.ExecuteScalar();
                    }

                    catch (Exception ex)
                    {

                        _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);

                    }
                    finally
                    {
                        sqlConnection.Close();
                    }

                }


                _enableLogs.ValueData = value ? "1" : "0";
                // Save(false) persists the model without raising the finished event that closes
                // the edit.
                Save(false);
            }
        }

        public bool EnableSelectLogs
        {
            get
            {
               
                return _enableSelectLogs != null && _enableSelectLogs.ValueData == "1" ? true : false; 

            }
            set
            {
                if (enableSelectLogs == value)
                {
                    return;
                }
                enableSelectLogs = value;
                // Unlike EnableLogs, this only stores the option value; no procedure is run.
                _enableSelectLogs.ValueData = value ? "1" : "0";                
                Save(false); 
            }
        }


        public bool IsAutoBackup
        {
            get
            {
                // Auto backup counts as on exactly when a next date exists.
                return NextDate != null;
            }
            set
            {
                if (value)
                {
                    // Enabling schedules the first run one day ahead; the NextDate setter saves
                    // the client options but the model is not saved here.
                    NextDate = DateTime.Now.AddDays(1);
                }
                else
                {
                    // Disabling clears both the date and the period, raises their notifications
                    // and saves the model.
                    NextDate = null;
                    Period = 0;
                    OnPropertyChanged(() => NextDate);
                    OnPropertyChanged(() => Period);
                    Save(false);
                }
            }
        }

        public bool IsAutoRebuildIndexes
        {
            get { return ClientOptionManager.IsAutoRebuildIndexes; }
            set
            {
                ClientOptionManager.IsAutoRebuildIndexes = value;
                ClientOptionManager.Save();
            }
        }

        public DateTime? NextDate
        {
            get { return ClientOptionManager.NextDateBackup; }
            set
            {
                if (ClientOptionManager.NextDateBackup != value)
                {
                    ClientOptionManager.NextDateBackup = value;
                    ClientOptionManager.Save();
                }
                // Raised even when the value is unchanged, so bindings always refresh.
                OnPropertyChanged(() => NextDate);
            }
        }

        public int Period
        {
            get { return ClientOptionManager.PeriodBackup; }
            set
            {
                if (ClientOptionManager.PeriodBackup != value)
                {
                    ClientOptionManager.PeriodBackup = value;
                    ClientOptionManager.Save();
                }
                // A non-zero period reschedules the next run from now: with Period = 7, NextDate
                // becomes the current time plus seven days. A period of 0 leaves NextDate as it
                // is.
                if (ClientOptionManager.PeriodBackup != 0)
                {
                    NextDate = DateTime.Now.Add(new TimeSpan(ClientOptionManager.PeriodBackup, 0, 0, 0));
                }

                OnPropertyChanged(() => Period);
            }
        }

        public RangeListCollectionView BackupList { get; set; }

        public bool IsBackupOrRestoreVisible
        {
            get
            {
                return _isBackupOrRestoreVisible;
            }
            set
            {
                // Shows or hides the progress area while a job runs.
                _isBackupOrRestoreVisible = value;
                OnPropertyChanged(() => IsBackupOrRestoreVisible);
            }
        }

        public bool IsEditPath
        {
            get
            {
                // True whenever Path differs from the default app-data backup folder.
                return Path != string.Format("{0}\\{1}\\", AdministrationDAO.GetAppDataFolder(), _backupFolder);
            }
            set
            {
                // Turning editing off resets Path to the default folder and turning it on sets the
                // root of drive C. The list is then reloaded from the new folder.
                if (value == false)
                {
                    Path = string.Format("{0}\\{1}\\", AdministrationDAO.GetAppDataFolder(), _backupFolder);
                }
                else
                {
                    Path = "c:\\";
                }
                LoadBackupList();
                OnPropertyChanged(() => IsEditPath);
            }
        }

        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                // Also updates the cached folder, so _backupPath follows the new value.
                _path = value;
                GetFolderForBackup = value;
                OnPropertyChanged(() => Path);
            }
        }

        public ICommand BackupCommand
        {
            get
            {
                // Each read creates a new RelayCommand; the backup itself runs on a background
                // thread.
                return new RelayCommand(()=> BackupStart());
            }
        }

        public ICommand RestoreCommand
        {
            get
            {
                return new RelayCommand(() => RestoreStart());
            }
        }

        public ICommand SetPeriodCommand
        {
            get
            {
                return new RelayCommand(() => SetPeriod());
            }
        }

        public ICommand PrepearDBForSendCommand
        {
            get
            {
                return new RelayCommand(() => PrepearDBForSend());
            }
        }

        public ICommand CheckBackupRightsCommand
        {
            get
            {
                return new RelayCommand(() =>   CheckBackupRights());
            }
        }

        void CheckBackupRights()
        {
            // Uses SMO with the admin credentials to read the server's backup directory, then
            // opens that path through the shell.
            Process.Start(new Server(new ServerConnection( Current.ServerName, Current.DbAdminLogin, Current.DbAdminPassword)).BackupDirectory);
        }

        /// <summary>
        /// Runs on the caller's thread and passes both the send folder and the backup folder to
        /// PrepearToSendDB. The send folder is opened again after the flags are reset, whatever the
        /// outcome.
        /// </summary>
        public void PrepearDBForSend()
        {
            if (!isBegunOtherThread)
            {
                isBegunOtherThread = true;
                IsBackupOrRestoreVisible = true;
                string exceptionMessage = "";
                IsEnabledButton = false;
                BackupDataBase backupDataBase = new BackupDataBase();
                if (backupDataBase.PrepearToSendDB(Current.DatabaseName, Current.DbAdminLogin, Current.DbAdminPassword, Current.ServerName, _baseForSendPath, _backupPath, ProgressEventHandler, out exceptionMessage))
                {
                    _showMessage("Подготовка базы выполненна успешно.");
                    Process.Start(_baseForSendPath);
                }
                else
                {
                    _showMessage("Подготовка базы не выполненна." + exceptionMessage);
                }
                IsEnabledButton = true;
                IsBackupOrRestoreVisible = false;
                isBegunOtherThread = false;

                Process.Start(_baseForSendPath);
            }
        }

        void SetPeriod()
        {
            // Persists the model first, then reports whether a schedule is now active.
            Save(false);
            if (IsAutoBackup)
            {
                _view.ShowMessage("Задан период автоматического резервирования.", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                _view.ShowMessage("Автоматическое резервирование отключено.", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        void LoadBackupList()
        {
            try
            {
                if (Directory.Exists(_backupPath))
                {
                    // GetFiles returns full paths, so each item's Path can be handed straight to
                    // Restore.
                    string[] backupFileList = Directory.GetFiles(_backupPath, string.Format("*.{0}", _backupFileExtension));
                    List<BackupItem> backupItems = new List<BackupItem>();
                    foreach (var fileName in backupFileList)
                    {
                        try
                        {

                            // Expects the name to end in _date_D_M_Y_h_m_s.bak. The text after
                            // "_date_" loses its extension and is split on '_' into day, month,
                            // year, hour, minute and second.
                            string[] dateString = fileName.Remove(0, fileName.IndexOf("_date_") + 6).Replace(string.Format(".{0}", _backupFileExtension), "").Split('_');
                            // The parts are reordered into the DateTime constructor as year,
                            // month, day, hour, minute, second.
                            DateTime date = new DateTime(Convert.ToInt32(dateString[2]), Convert.ToInt32(dateString[1]), Convert.ToInt32(dateString[0]), Convert.ToInt32(dateString[3]), Convert.ToInt32(dateString[4]), Convert.ToInt32(dateString[5]));
                            backupItems.Add(new BackupItem(string.Format("Резервная копия от {0:dd.MM.yyyy HH:mm:ss}", date), fileName, false));
                        }
                        catch (Exception)
                        {
                        }
                    }




                    // LoadBackupList also runs on the backup worker thread, so the collection
                    // update is queued to the dispatcher that owns the view.
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                    {
                        CollectionHelper.Refresh(BackupList, backupItems, null);
                    }));
                }

                OnPropertyChanged(() => BackupList);
            }
            catch (Exception)
            {
                // Reached when the folder cannot be created or listed, for example when rights are
                // missing.
                MdiManager.ShowMessage("Не удается сформировать список  резервных копий." + Environment.NewLine +
                "Возможно у вас не хватает прав доступа.");
            }



        }

        /// <summary>
        /// Runs on backupThread. When another job is running, nothing happens and no event is
        /// raised. An empty Path only shows a message, but BackupFinished is still raised.
        /// </summary>
        void Backup()
        {
            if (!isBegunOtherThread)
            {
                if (string.IsNullOrEmpty(Path))
                {
                    _showMessage("Не выбрана папка.");
                }
                else
                {
                    string exceptionMessage = "";
                    IsBackupOrRestoreVisible = true;
                    isBegunOtherThread = true;
                    IsEnabledButton = false;

                    BackupDataBase backupDataBase = new BackupDataBase();
                    if (backupDataBase.BackupDatabase(Current.DatabaseName, Current.DbAdminLogin, Current.DbAdminPassword, Current.ServerName, _backupPath, ProgressEventHandler, out exceptionMessage))
                    {
                        // Any text from exceptionMessage is appended on success too.
                        _showMessage("Резервирование успешно выполнено." + exceptionMessage);
                    }
                    else
                    {
                        _showMessage("Резервирование не выполнено." + exceptionMessage);
                    }

                    IsEnabledButton = true;
                    IsBackupOrRestoreVisible = false;
                    // Reloads the list so a newly written .bak file appears before the flag is
                    // cleared and the model is saved.
                    LoadBackupList();
                    isBegunOtherThread = false;
                    Save();
                }
                OnBackupFinished();
            }
        }

        public void ProgressEventHandler(object sender, PercentCompleteEventArgs e)
        {
            // Forwards the SMO percent unchanged, on whatever thread raised the event.
            _setProgress(e.Percent);
        }

        void RestoreStart()
        {
            // Created as a foreground thread and not stored, so AbortBackup cannot reach it.
            Thread thread = new Thread(() => { Restore(); });
            thread.Start();
        }

        public event EventHandler BackupFinished;
        private void OnBackupFinished()
        {
            // Raised with null event arguments.
            if (BackupFinished != null) BackupFinished(this, null);
        }

        public void AbortBackup()
        {
            if (backupThread != null)
            {
                // Thread.Abort raises ThreadAbortException in the thread started by the latest
                // BackupStart.
                backupThread.Abort();
            }
            
        }


        void BackupStart()
        {
            backupThread = new Thread(() => { Backup(); });
            // As a background thread it does not keep the process alive when the application
            // exits.
            backupThread.IsBackground = true;
            backupThread.Start();
        }

        public bool _isEnabledButton = true;

        public bool IsEnabledButton
        {
            get
            {
                return _isEnabledButton;
            }
            set
            {
                _isEnabledButton = value;
                OnPropertyChanged(() => IsEnabledButton);
            }
        }

        void Restore()
        {

            // Needs a selected list item and no running job; confirmation is asked through _view
            // from this worker thread.
            if (BackupList.CurrentItem != null && !isBegunOtherThread)
            {
                MessageBoxResult result = _view.ShowMessage("Вы уверены, что хотите восстановить базу данных?", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                if (result == MessageBoxResult.Yes)
                {
                    isBegunOtherThread = true;
                    string exceptionMessage = "";
                    IsBackupOrRestoreVisible = true;

                    BackupDataBase backupDataBase = new BackupDataBase();

                    // Restores from the selected item's full .bak path.
                    if (backupDataBase.Restore(Current.DatabaseName, Current.DbAdminLogin, Current.DbAdminPassword, Current.ServerName, ((BackupItem)BackupList.CurrentItem).Path, ProgressEventHandler, out exceptionMessage))
                    {
                        _showMessage("Востановление успешно выполнено.");
                    }
                    else
                    {
                        _showMessage("Востановление не выполнено." + exceptionMessage);
                    }

                    IsBackupOrRestoreVisible = false;
                    isBegunOtherThread = false;

                    // Ends this restore thread with Thread.Abort once the flags are reset; nothing
                    // after this line runs.
                    Thread.CurrentThread.Abort();


                }

            }
            else if (BackupList.CurrentItem == null)
            {
                _showMessage("Выберите резервную копию для востановления.");
            }
        }

        protected override bool Save(bool exit)
        {
            try
            {
                // Only ApplicationException is caught and shown; any other exception from
                // SaveChanges propagates to the caller.
                SaveChanges();
                if (exit)
                {
                    // With exit set, the saved model is passed to listeners of the finished event.
                    RaiseExecutionFinishedEvent(Model);
                }
                return true;

            }
            catch (ApplicationException ex)
            {
                _view.ShowMessage("Невозможно сохранить запись: " + Platform.Common.ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return false;
        }
    }
}
