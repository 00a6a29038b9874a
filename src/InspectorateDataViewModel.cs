/*
 * List view model for inspectorates that adds an XML import command to the edit, show and refresh
 * commands. LoadFile parses every child element into an Inspectorate and rejects the whole file if
 * any element's region differs from the current license region. Only then does it hand the list to
 * the DAO and refresh the collection. The toolbar is rebuilt on each CreateToolBar call, and edit
 * and import appear only when Current.IsMain and IsEditing are both true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

using WindowsForms = System.Windows.Forms;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Инспекции
    /// </summary>
    public class InspectorateDataViewModel :
          AbstractDataViewModel<Inspectorate,
                InspectorateDAO,
                IDataView<Inspectorate>>
    {
        public InspectorateDataViewModel(DataFormExecuteType executeType, IDataView<Inspectorate> view) : base(executeType, view) { }

        /// <summary>
        /// Load is enabled for users with the IN right, or when the workplace code is 0 and the
        /// login is empty. Because &amp;&amp; binds tighter than ||, that second pair acts as one
        /// condition. The caption is set only when withCaption is true.
        /// </summary>
        protected virtual MyCommand CreateLoadCommand(Action action, Boolean withCaption)
        {
            if (withCaption)
                return new MyCommand(action, this.UserHasRights("IN") || Current.WorkplaceCode == 0 && String.IsNullOrEmpty(Current.Login)){Caption = "Загрузить", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/import_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/import_16.png")};
            return new MyCommand(action, this.UserHasRights("IN") || Current.WorkplaceCode == 0 && String.IsNullOrEmpty(Current.Login)){LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/import_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/import_16.png")};
        }

        /// <summary>
        /// Edit is enabled for SA or for users with the UP right, and it shows the replace icons.
        /// </summary>
        protected override MyCommand CreateEditCommand(Action action, Boolean withCaption)
        {
            if (withCaption)
                return new MyCommand(action, IS.DaldeNia.Platform.DAL.Common.Current.IsSA || this.UserHasRights("UP")){Caption = this.EditCaption, LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")};
            return new MyCommand(action, IS.DaldeNia.Platform.DAL.Common.Current.IsSA || this.UserHasRights("UP")){LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")};
        }

        /// <summary>
        /// Each read builds a new command, so its enabled state reflects the rights at that moment.
        /// </summary>
        protected MyCommand LoadCommand { get { return CreateLoadCommand(LoadFile, true); } }
        
        private void LoadFile()
        {
            var dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Multiselect = false;
            dlg.InitialDirectory = WindowsForms.Application.StartupPath;
            dlg.Filter = "Справочник инспекций | *.xml*";
            // If the user cancels the dialog, nothing is loaded or changed.
            if (dlg.ShowDialog().Value)
            {
                XElement xElement = null;
                // An error opening or parsing the file is shown to the user and ends the import
                // before any data is written.
                try { xElement = XElement.Load(dlg.OpenFile()); }
                catch (Exception e) { _view.ShowMessage("Ошибка открытия файла " + e.Message, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation); return; }
                // Items are collected first so that one bad element aborts the whole import with
                // nothing passed to the DAO.
                var items = new List<Inspectorate>();
                try
                {
                    foreach (var el in xElement.Elements())
                    {
                        // Example: with RegionCode 25, an element whose region attribute is 27
                        // throws, and the message shows both codes. The catch below reports it and
                        // stops the import.
                        if (Convert.ToInt32(el.Attribute("Регион").Value) != Current.RegionCode)
                            throw new ApplicationException(String.Format("Загрузка инспекций разрешена только по региону рабочей лицензии." + Environment.NewLine + "Код региона лицензии: {0}" + Environment.NewLine + "Загружаемый код региона: {1}", Current.RegionCode, Convert.ToInt32(el.Attribute("Регион").Value)));

                        // A missing attribute makes .Value throw and a non-numeric code makes
                        // Convert.ToInt32 throw. Both land in the same catch as the region check.
                        items.Add(new Inspectorate()
                        {
                            RegionCode = Convert.ToInt32(el.Attribute("Регион").Value),
                            Code = Convert.ToInt32(el.Attribute("Код").Value),
                            Name = el.Attribute("Наименование").Value,
                            ShortPrintName = el.Attribute("Краткое").Value,
                        });
                    }
                }
                catch (Exception e) { _view.ShowMessage("Не удается загрузить файл." + Environment.NewLine + e.Message, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation); return; }
                // This is reached only when every element parsed and matched the region, and the
                // refresh then reloads the grid.
                this.GetDAO<InspectorateDAO>().LoadList(items);
                this.RefreshCollection();
            }
        }

        /// <summary>
        /// Clearing Bars first keeps repeated calls from stacking duplicate bars.
        /// </summary>
        protected override void CreateToolBar()
        {
            // Add buttons
            this.Bars.Clear();

            var bar = new IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel();
            this.Bars.Add(bar);

            if (IS.DaldeNia.Platform.DAL.Common.Current.IsMain && this.IsEditing)
            {
                bar.Commands.Add(this.EditCommand);
                bar.Commands.Add(LoadCommand);
            }

            // Show and Refresh are added in every mode, after any edit and load commands.
            bar.Commands.Add(this.ShowCommand);
            bar.Commands.Add(this.RefreshCommand);
        }

    }
}
