/*
 * A list screen for accident records. The constructor loads the accident types and inspectorates,
 * sets default report filters and only then allows refreshing. The grid can be reloaded in two
 * ways: by the selected inspectorate alone, or by every filter. The two toolbar print commands
 * copy whatever the collection holds for printing into one of two Excel templates: a short
 * 9-column register or a full 24-column one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using System.Windows;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AccidentDataViewModel : AbstractDataViewModel<Accident, AccidentDAO, IDataView<Accident>>
    {
        /// <summary>
        /// Set only as the constructor's last step. Until then RefreshCollection does nothing, so a
        /// refresh raised while the filter properties are being assigned cannot query with half-set
        /// filters.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Параметры для отчета 
        /// </summary>
        private Inspectorate _inspectorate;
        private AccidentType _accidentType;
        private DateTime? _startDate;
        private DateTime? _endDate;

        public AccidentDataViewModel(IDataView<Accident> view)
            : base(view)
        {
            // Both lookup lists are filled before the default inspectorate is chosen, because the
            // next assignment searches Inspectorates.
            AccidentTypes = GetDAO<AccidentTypeDAO>().GetAll().OrderBy(x => x.Id).ToList();
            Inspectorates = GetDAO<InspectorateDAO>().GetAllWithoutZeroInspectorate().ToList();

            // Gives null if the current inspectorate is not in the loaded list, and throws if two
            // entries share its Id. A null selection makes both refresh methods send a null
            // inspectorate id.
            Inspectorate = (from x in this.Inspectorates where x.Id == Current.Inspectorate_Id select x).SingleOrDefault();
            // The default period runs from 1 January of the current year up to the current moment.
            StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            EndDate = DateTime.Now;

            _initialized = true;
        }

        /// <summary>
        /// Список имеющихся типов ДТП
        /// </summary>
        public List<AccidentType> AccidentTypes { get; set; }
        /// <summary>
        /// Список имеющихся инспекций
        /// </summary>
        public List<Inspectorate> Inspectorates { get; set; }
        /// <summary>
        /// Выбранная инспекция в составе отчета
        /// </summary>
        public Inspectorate Inspectorate
        {
            get
            {
                return _inspectorate;
            }
            set
            {
                // There is no equality check, so assigning the same value still raises a change
                // notification.
                _inspectorate = value;
                OnPropertyChanged(() => Inspectorate);
            }
        }
        /// <summary>
        /// Выбранный тип ДТП в составе отчета
        /// </summary>
        public AccidentType AccidentType
        {
            get
            {
                return _accidentType;
            }
           set
            {
                _accidentType = value;
                OnPropertyChanged(() => AccidentType);
            }
        }
        /// <summary>
        /// Выбранное начало периода
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
                OnPropertyChanged(() => StartDate);
            }
        }
        /// <summary>
        /// Выбранный конец периода
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                OnPropertyChanged(() => EndDate);
            }
        }

        /// <summary>
        /// A single group instance is kept for the whole view model. CreateToolBar clears its
        /// commands before adding them, so building the toolbar again does not duplicate the print
        /// entries.
        /// </summary>
        protected MyGroupCommand PrintGroup = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
        };

        /// <summary>
        /// Печать отчетов
        /// </summary>
        protected MyParentCommand PrintReportCommand
        {
            get
            {
                // Each read of this property creates a new command object bound to PrintReport.
                return new MyParentCommand(MyParentCommandType.Show, PrintReport) { Caption = "Печать отчета" };
            }
        }

        protected MyParentCommand PrintReportFullCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Show, PrintReportFull) { Caption = "Печать отчета(подробного)" };
            }
        }

        /// <summary>
        /// Builds one bar with the add, delete, edit and show commands, followed by a drop-down
        /// group holding the short and full print commands.
        /// </summary>
        protected override void CreateToolBar()
        {
            BarModel bar = new BarModel();
            Bars.Add(bar);
            
            PrintGroup.Commands.Clear();
            PrintGroup.Commands.Add(PrintReportCommand);
            PrintGroup.Commands.Add(PrintReportFullCommand);
            
            bar.Commands.Add(AddCommand);
            bar.Commands.Add(DeleteCommand);
            bar.Commands.Add(EditCommand);
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(PrintGroup);
        }

        /// <summary>
        /// Reloads DataCollection from the inspectorate filter only; the date range and accident
        /// type are ignored here. The item is passed on to CollectionHelper.Refresh together with
        /// the new list.
        /// </summary>
        protected override void RefreshCollection(Accident item)
        {
            if (_initialized)
            {
                try
                {
                    // The wait cursor is set inside the try, so the finally block restores the
                    // default cursor even when loading throws.
                    _view.SetWaitCursor();
                    CollectionHelper.Refresh(DataCollection, 
                        Client.GetAllForInspectorate(Inspectorate != null ? (long?)Inspectorate.Id : null), item);
                }
                finally
                {
                    _view.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Reloads DataCollection using all four filters; a missing inspectorate or accident type
        /// is sent as a null id. The results are sorted by inspectorate code, then by violator
        /// name, before they replace the collection. Null is passed as the item argument.
        /// </summary>
        public void RefreshCollectionByParameters()
        {
            try
            {
                _view.SetWaitCursor();
                CollectionHelper.Refresh(DataCollection,
                    Client.GetByParameters(Inspectorate != null ? (long?)Inspectorate.Id : null,
                                            StartDate,
                                            EndDate,
                                            AccidentType != null ? (long?)AccidentType.Id : null)
                                            .OrderBy(x => x.Inspectorate.Code)
                                            .ThenBy(x => x.ViolatorName)
                                            .ToList(),
                                            null);
            }
            finally
            {
                _view.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Fills the short register template. It saves Excel's reference style, writes a two-line
        /// heading and the printable rows starting at row 5, formats the data area as a table, then
        /// restores the style and releases Excel.
        /// </summary>
        private void PrintReport()
        {
            object app = null;
            object wb = null;
            object sh = null;
            object oldStyle = null;
            // The reference style is read here so that it can be put back after the template has
            // been filled.
            app = ExcelHelper.OpenWorkbook();
            if (app != null)
                oldStyle = ((Microsoft.Office.Interop.Excel.Application)app).ReferenceStyle;

            wb = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAccidents, ref app, true);
            // With template type "2" and no workbook opened, the method returns before anything is
            // written.
            if ((ClientOptionManager.TemplatesType == "2") && (wb == null))
            {
                return;
            }
            sh = ExcelHelper.GetSheet(wb, 1);
            ExcelHelper.SetCell(sh, 1, 1, "Сведения о произошедших ДТП и несчастных случаях");
            // The second heading line names the current inspectorate by its short print name, or
            // by its full name when Current.IsMain is set. It also shows the selected period in
            // dd.MM.yyyy format.
            if (!Current.IsMain)
                ExcelHelper.SetCell(sh, 2, 1, string.Format(
                    @"с участием поднадзорной техники на территории инспекции гостехнадзора {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.", 
                    Current.Inspectorate.ShortPrintName, StartDate, EndDate));
            else
                ExcelHelper.SetCell(sh, 2, 1, string.Format(
                    @"с участием поднадзорной техники на территории {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.",
                    Current.Inspectorate.Name, StartDate, EndDate));
            
            // The rows come from the collection's current print view, so the report reflects the
            // most recent refresh rather than querying again with the filters.
            RangeListCollectionView source = DataCollection.GetForPrint();

            int count = source.Count;
            // One row per record and nine columns, matching the nine template columns written at
            // column 1 onward.
            object[,] data = new object[count, 9];

            for (int i = 0; i < count; i++)
            {
                Accident item = source.GetItemAt(i) as Accident;
                // The first column is a 1-based running number, not the record id.
                data[i, 0] = i + 1;
                data[i, 1] = item.Inspectorate.Name;
                // Missing dates and empty texts become empty strings, so no cell receives null.
                // The accident date keeps its time of day.
                data[i, 2] = item.Date.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm:ss}", item.Date) : "";
                data[i, 3] = !string.IsNullOrEmpty(item.AccidentType.Name) ? item.AccidentType.Name : "";
                data[i, 4] = item.LostCount.HasValue ? item.LostCount.Value.ToString() : "";
                data[i, 5] = item.WoundedCount.HasValue ? item.WoundedCount.Value.ToString() : "";
                data[i, 6] = item.Drunk ? "Да" : "Нет";
                data[i, 7] = !string.IsNullOrEmpty(item.ViolatorName) ? item.ViolatorName : "";
                data[i, 8] = !string.IsNullOrEmpty(item.Note) ? item.Note : "";
            }
            // Length is count × 9, so values are written only when there is at least one record.
            // Data rows span rows 5 to count + 4; for example, 3 records fill rows 5 to 7.
            if (data.Length > 0)
                ExcelHelper.SetCellValues(sh, 5, 1, count + 4, 9, data);
            // The table formatting is applied to the same range even when no values were written.
            ExcelHelper.MakeTableAtRange(sh, 5, 1, count + 4, 9, false, true);

            // Restores the reference style saved at the start, when one was read.
            if (oldStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)app).ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)oldStyle;

            // Passed the application and workbook; the sheet reference is not passed.
            ExcelHelper.ReleaseExcel(app, wb, null);
        }

        /// <summary>
        /// Runs the same sequence as PrintReport, but uses the full template and writes 24 columns
        /// per record, adding vehicle, owner, driver and violator details.
        /// </summary>
        private void PrintReportFull()
        {
            object app = null;
            object wb = null;
            object sh = null;
            object oldStyle = null;

            app = ExcelHelper.OpenWorkbook();
            if (app != null)
                oldStyle = ((Microsoft.Office.Interop.Excel.Application)app).ReferenceStyle;

            wb = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAccidentsFull, ref app, true);
            if ((ClientOptionManager.TemplatesType == "2") && (wb == null))
            {
                return;
            }
            sh = ExcelHelper.GetSheet(wb, 1);
            ExcelHelper.SetCell(sh, 1, 1, "Сведения о произошедших ДТП и несчастных случаях");
            if (!Current.IsMain)
                ExcelHelper.SetCell(sh, 2, 1, string.Format(
                    @"с участием поднадзорной техники на территории инспекции гостехнадзора {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.",
                    Current.Inspectorate.ShortPrintName, StartDate, EndDate));
            else
                ExcelHelper.SetCell(sh, 2, 1, string.Format(
                    @"с участием поднадзорной техники на территории {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.",
                    Current.Inspectorate.Name, StartDate, EndDate));

            RangeListCollectionView source = DataCollection.GetForPrint();

            int count = source.Count;
            // The 24 columns must match the full template's layout from column 1.
            object[,] data = new object[count, 24];

            for (int i = 0; i < count; i++)
            {
                Accident item = source.GetItemAt(i) as Accident;
                data[i, 0] = i + 1;
                data[i, 1] = item.Inspectorate.Name;
                data[i, 2] = item.Date.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm:ss}", item.Date) : "";
                data[i, 3] = !string.IsNullOrEmpty(item.AccidentType.Name) ? item.AccidentType.Name : "";
                data[i, 4] = item.LostCount.HasValue ? item.LostCount.Value.ToString() : "";
                data[i, 5] = item.WoundedCount.HasValue ? item.WoundedCount.Value.ToString() : "";
                data[i, 6] = !string.IsNullOrEmpty(item.CarName) ? item.CarName : "";
                data[i, 7] = !string.IsNullOrEmpty(item.CarMark) ? item.CarMark : "";
                data[i, 8] = !string.IsNullOrEmpty(item.GRZ) ? item.GRZ : "";
                data[i, 9] = !string.IsNullOrEmpty(item.PSM) ? item.PSM : "";
                data[i, 10] = !string.IsNullOrEmpty(item.SVR) ? item.SVR : "";
                // Checkup and licence issue dates are printed without the time, unlike the
                // accident date in column 2.
                data[i, 11] = item.CheckupDate.HasValue ? string.Format("{0:dd.MM.yyyy}", item.CheckupDate) : "";
                data[i, 12] = !string.IsNullOrEmpty(item.OwnerName) ? item.OwnerName : "";
                data[i, 13] = !string.IsNullOrEmpty(item.OwnerAddress) ? item.OwnerAddress : "";
                data[i, 14] = !string.IsNullOrEmpty(item.DriverName) ? item.DriverName : "";
                data[i, 15] = !string.IsNullOrEmpty(item.DriverDocument) ? item.DriverDocument : "";
                data[i, 16] = !string.IsNullOrEmpty(item.DriverCategory) ? item.DriverCategory : "";
                data[i, 17] = item.DriverUtmIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", item.DriverUtmIssueDate) : "";
                data[i, 18] = !string.IsNullOrEmpty(item.ViolatorName) ? item.ViolatorName : "";
                data[i, 19] = !string.IsNullOrEmpty(item.ViolatorDocument) ? item.ViolatorDocument : "";
                data[i, 20] = !string.IsNullOrEmpty(item.ViolatorCategory) ? item.ViolatorCategory : "";
                data[i, 21] = item.ViolatorUtmIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", item.ViolatorUtmIssueDate) : "";
                // The drunk flag is printed as "Да" or "Нет", the same as in the short report.
                data[i, 22] = item.Drunk ? "Да" : "Нет";
                data[i, 23] = !string.IsNullOrEmpty(item.Note) ? item.Note : "";
            }
            // Length is count × 24, so it is zero only when there are no records. For example, 10
            // records fill rows 5 to 14 across 24 columns.
            if (data.Length > 0)
                ExcelHelper.SetCellValues(sh, 5, 1, count + 4, 24, data);
            ExcelHelper.MakeTableAtRange(sh, 5, 1, count + 4, 24, false, true);

            if (oldStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)app).ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)oldStyle;

            ExcelHelper.ReleaseExcel(app, wb, null);
        }
    }
}
