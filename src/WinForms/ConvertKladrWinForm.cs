/*
 * Lets the user pick STREET, KLADR and DOMA dbf files and import each one on its own background
 * thread through ConverterKladr. Picking a file stores its bare name and full path in paired
 * fields. The matching import button then checks the name, asks for confirmation that existing
 * records will be deleted, resets the progress bar and starts a thread. The converter reports back
 * through five callbacks that each marshal onto the UI thread with Invoke. Closing the form aborts
 * any worker thread still referenced.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.UI.NSI.ViewModels;
using Microsoft.Win32;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinForms;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class ConvertKladrWinForm : AbstractWinForm
    {
        #region Поля

        /// <summary>
        /// Bare file name from the dialog, which the import button checks for the STREET marker; it
        /// is set together with fullFileNameStreet only after the file opened without error.
        /// </summary>
        private string fileStreet;
        /// <summary>
        /// Full path that is handed to the converter along with the bare name.
        /// </summary>
        private string fullFileNameStreet;
        private string fileKladr;
        private string fullFileNameKladr;
        private string fileHouse;
        private string fullFileNameHouse;
        /// <summary>
        /// Worker threads are held in fields so FormClosing can abort them; each new import
        /// overwrites the reference to that import's previous thread.
        /// </summary>
        private Thread kladrThread;
        private Thread streetThread;
        private Thread houseThread;

        #endregion

        #region Конструкторы

        public ConvertKladrWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы
        /// <summary>
        /// Устанавливает текст в statusbar
        /// </summary>
        /// <param name="value">текст</param>
        private void SetStatusBar(string value)
        {
            // Invoke runs the delegate synchronously on the UI thread, so the converter may call
            // this from its worker thread; the form caption serves as the status line.
            Invoke(new ThreadStart(() => Text = value));
        }
        /// <summary>
        /// Устанавливает позицию progressbar
        /// </summary>
        /// <param name="value">значение</param>
        private void SetProgressBar(int value)
        {
            Invoke(new ThreadStart(() => Progress.Position = value));
        }
        /// <summary>
        /// Устанавливает конечное значение progressbar
        /// </summary>
        /// <param name="value">значение</param>
        private void SetProgressBarMaximum(int value)
        {
            // Sets the scale that later SetProgressBar positions are measured against.
            Invoke(new ThreadStart(() => Progress.Properties.Maximum = value));
        }

        private void SetEnadledButton(bool isEnabled)
        {
            // Toggles all three pickers and all three import buttons in a single UI-thread call.
            Invoke(new ThreadStart(() =>
                       {
                           teStreet.Enabled = isEnabled;
                           btnStreet.Enabled = isEnabled;
                           teKladr.Enabled = isEnabled;
                           btnKladr.Enabled = isEnabled;
                           teHouse.Enabled = isEnabled;
                           btnHouse.Enabled = isEnabled;
                       }));
        }

        private void Message(string value)
        {
            // Shows an informational box on behalf of the worker thread by marshalling to the UI
            // thread first.
            Invoke(new ThreadStart(() => MdiManager.ShowMessage(value, "", MessageBoxButton.OK, MessageBoxImage.Asterisk)));
        }

        #endregion

        #region События

        /// <summary>
        /// Загрузка файла _street.dbf
        /// </summary>
        private void btStreet_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // This is the Microsoft.Win32 dialog, whose ShowDialog returns a nullable bool, hence
            // the comparison with true below.
            OpenFileDialog ofd = new OpenFileDialog {Multiselect = false, InitialDirectory = @"c:\", Filter = @"dbf files | *.dbf*"};
            
            // Cancelling yields false, which falls to the else branch and also shows a message.
            if (ofd.ShowDialog() == true)
            {
                try
                {
                    // Opening the file proves it is readable before the selection is stored; if an
                    // exception is thrown, the previous selection stays unchanged.
                    if (ofd.OpenFile() != null)
                    {
                        teStreet.Text = ofd.FileName;
                        fileStreet = ofd.SafeFileName;
                        fullFileNameStreet = ofd.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            else
            {
                MdiManager.ShowMessage("Problem occured, try again later");
            }

        }

        /// <summary>
        /// Загрузка файла _kladr.dbf
        /// </summary>
        private void btKladr_Click(object sender, EventArgs e)
        {
            // Same flow as the street picker, but storing into the KLADR fields.
            OpenFileDialog ofd = new OpenFileDialog { Multiselect = false, InitialDirectory = @"c:\", Filter = @"dbf files | *.dbf*" };

            if (ofd.ShowDialog() == true)
            {
                try
                {
                    if (ofd.OpenFile() != null)
                    {
                        teKladr.Text = ofd.FileName;
                        fileKladr = ofd.SafeFileName;
                        fullFileNameKladr = ofd.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            else
            {
                MdiManager.ShowMessage("Problem occured, try again later");
            }
        }

        /// <summary>
        /// Конвертирование файла _street.dbf
        /// </summary>
        private void btnStreet_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user answers Yes to the warning that all streets in the
            // database will be deleted.
            if (MdiManager.ShowMessage("При конвертировании будут удалены все улицы в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Only a non-empty name is checked. Contains is case-sensitive, so STREET.DBF
                // passes while street.dbf is rejected. An empty name skips this check and reaches
                // the not-selected message below.
                if (!(string.IsNullOrEmpty(fileStreet)) && !(fileStreet.Contains("STREET")))
                {
                    MdiManager.ShowMessage("Выбран не верный файл. Выберите файл STREET", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (!(string.IsNullOrEmpty(fileStreet)) && !(string.IsNullOrEmpty(fullFileNameStreet)))
                {
                    // Called on the UI thread, so Invoke runs the update directly and the bar is
                    // reset before the new run.
                    SetProgressBar(0);
                    // The lambda reads the file fields when the thread runs. It creates a fresh
                    // converter with the five callbacks, and the thread aborts itself once
                    // conversion returns.
                    streetThread = new Thread(() =>
                    {
                        var converterKladr = new ConverterKladr(SetProgressBar, SetStatusBar, SetProgressBarMaximum, SetEnadledButton, Message);
                        converterKladr.ConvertStreet(fileStreet, fullFileNameStreet);
                        Thread.CurrentThread.Abort();
                    });
                    streetThread.Start();
                }
                else
                {
                    MdiManager.ShowMessage("Не выбран файл Street", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Конвертирование файла _kladr.dbf
        /// </summary>
        private void btnKladr_Click(object sender, EventArgs e)
        {
            // Same sequence as the street import, with KLADR as the required marker and
            // ConvertKladr as the operation.
            if (MdiManager.ShowMessage("При конвертировании будут удалены все записи КЛАДР в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (!(string.IsNullOrEmpty(fileKladr)) && !(fileKladr.Contains("KLADR")))
                {
                    MdiManager.ShowMessage("Выбран не верный файл. Выберите файл KLADR", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (!(string.IsNullOrEmpty(fileKladr)) && !(string.IsNullOrEmpty(fullFileNameKladr)))
                {
                    SetProgressBar(0);
                    kladrThread = new Thread(() =>
                    {
                        var converterKladr = new ConverterKladr(SetProgressBar, SetStatusBar, SetProgressBarMaximum, SetEnadledButton, Message);
                        converterKladr.ConvertKladr(fileKladr, fullFileNameKladr);
                        Thread.CurrentThread.Abort();
                    });
                    kladrThread.Start();
                }
                else
                {
                    MdiManager.ShowMessage("Не выбран файл Kladr", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        private void ConvertKladrWinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aborting stops a conversion that is still running from calling back into a closing
            // form, because every callback goes through Invoke on this form.
            if (kladrThread != null)
                kladrThread.Abort();
            if (streetThread != null)
                streetThread.Abort();
            if (houseThread != null)
                houseThread.Abort();
        }

        /// <summary>
        /// Конвертирование файла _doma.dbf
        /// </summary>
        private void btnHouse_Click(object sender, EventArgs e)
        {
            // The house import mirrors the other two, with DOMA as the required marker and
            // ConvertHouse as the operation.
            if (MdiManager.ShowMessage("При конвертировании будут удалены все записи домов в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (!(string.IsNullOrEmpty(fileHouse)) && !(fileHouse.Contains("DOMA")))
                {
                    MdiManager.ShowMessage("Выбран не верный файл. Выберите файл DOMA", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (!(string.IsNullOrEmpty(fileHouse)) && !(string.IsNullOrEmpty(fullFileNameHouse)))
                {
                    SetProgressBar(0);
                    houseThread = new Thread(() =>
                    {
                        var converterKladr = new ConverterKladr(SetProgressBar, SetStatusBar, SetProgressBarMaximum, SetEnadledButton, Message);
                        converterKladr.ConvertHouse(fileHouse, fullFileNameHouse);
                        Thread.CurrentThread.Abort();
                    });
                    houseThread.Start();
                }
                else
                {
                    MdiManager.ShowMessage("Не выбран файл Doma", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        private void teHouse_Click(object sender, EventArgs e)
        {
            // Same picker flow as the other two, but storing into the house fields that
            // btnHouse_Click reads.
            OpenFileDialog ofd = new OpenFileDialog { Multiselect = false, InitialDirectory = @"c:\", Filter = @"dbf files | *.dbf*" };

            if (ofd.ShowDialog() == true)
            {
                try
                {
                    if (ofd.OpenFile() != null)
                    {
                        teHouse.Text = ofd.FileName;
                        fileHouse = ofd.SafeFileName;
                        fullFileNameHouse = ofd.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            else
            {
                MdiManager.ShowMessage("Problem occured, try again later");
            }
        }

        #endregion
    }
}
