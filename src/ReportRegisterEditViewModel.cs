/*
 * Edits a report register entry: its template, its period (month, quarter or year) and which
 * inspectorates may submit the report. For an existing entry, the constructor derives Month or
 * Quater and Year from BeginDate. It also builds one access row for each inspectorate, reusing a
 * saved access record where one exists. ChangeListOfMonths and ChangeListOfQuarters drop periods
 * the server reports as used for that year and template. IsValidate turns the chosen period into
 * BeginDate and EndDate and runs the checks. SaveAndExit stores the access flags and moves the end
 * date to the end of its day before the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Reports;
using Message = IS.DaldeNia.Platform.Common.Helpers.Message;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Модель представления вида "Редактирование панели управления отчетов"
    /// </summary>
    public class ReportRegisterEditViewModel : AbstractEditViewModel<ReportRegister, ReportRegisterDAO, IEditView>
    {
        /// <summary>
        /// The full list is the default, and ChangeListOfMonths replaces it with the free months
        /// only.
        /// </summary>
        public List<PeriodMonth> Months { get; private set; } = PeriodHelper.GetListOfMonths();

        public List<PeriodQuarter> Quarters { get; private set; } = PeriodHelper.GetListOfQuarters();

        public int Month { get; set; }

        /// <summary>
        /// The quarter number is 1 to 4, and 0 means none chosen. IsValidate rejects 0 for
        /// quarterly reports.
        /// </summary>
        public int Quater { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Список параметров доступа выбранных территориальных управлений для указанного отчета
        /// </summary>
        public List<InspectoratesAccessState> InspectoratesAccess { get; set; } = new List<InspectoratesAccessState>();

        /// <summary>
        /// This is set once in the constructor and sorted by name.
        /// </summary>
        public List<ReportTemplate> ReportTemplates { get; }

        public class InspectoratesAccessState
        {
            /// <summary>
            /// Id территориального управлениея
            /// </summary>
            public long InspectorateId { get; set; }

            /// <summary>
            /// Название территориального управлениея
            /// </summary>
            public string InspectorateName { get; set; }

            /// <summary>
            /// Признак доступности к отчета для указанного отчета
            /// </summary>
            public bool AccessState { get; set; }

            /// <summary>
            /// Доступ
            /// </summary>
            public ReportRegisterAccess RegisterAccess { get; set; }
        }

        public List<Inspectorate> inspectorates = new List<Inspectorate>();
        /// <summary>
        /// Holds the saved access records for this register. It stays empty when creating, and may
        /// be set to null from the client result.
        /// </summary>
        public List<ReportRegisterAccess> reports = new List<ReportRegisterAccess>();

        #region ============================ КОНСТРУКТОР ================================

        public ReportRegisterEditViewModel(ExecuteType executeType, ReportRegister item, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType != ExecuteType.Create)
            {
                reports = Client.GetInspectoratesWithAcess(item.Id);

                // PeriodType 0 is monthly and 1 is quarterly. Type 2 is yearly and needs only
                // Year.
                switch (Model.PeriodType)
                {
                    case 0:
                        Month = Model.BeginDate.Value.Month;
                        break;

                    case 1:
                        // The month maps to its quarter: April gives (4+2)/3=2, and December gives
                        // 14/3=4.
                        Quater = (Model.BeginDate.Value.Month + 2) / 3;
                        break;
                }

                Year = Model.BeginDate.Value.Year;
            }
            else
            {
                // A new register defaults to monthly in the current year. Month stays 0, so
                // IsValidate asks for a month.
                Model.PeriodType = 0;
                Year = DateTime.Now.Year;
            }

            inspectorates = Client.GetAllInspectorates();

            foreach (Inspectorate insp in inspectorates)
            {
                bool hasAccess = false;
                var pat = new ReportRegisterAccess();
                // Single throws if two saved records share one inspectorate.
                if (reports != null && reports.Exists(x => x.Inspectorate_Id == insp.Id))
                { 
                      hasAccess = true;
                    pat = reports.Where(x => x.Inspectorate_Id == insp.Id).Single();
                }
                else
                {                    
                    // Without a saved record, a new unsaved record is prepared from the
                    // inspectorate id and Model.Id, so saving can create it later.
                    pat.Inspectorate_Id = insp.Id;
                    pat.ReportRegister_Id = Model.Id;
                }

                // AccessState starts true only for inspectorates that already have a saved record.
                InspectoratesAccess.Add(new InspectoratesAccessState {
                    InspectorateId = insp.Id,
                    InspectorateName = insp.Name,
                    AccessState = hasAccess,
                    RegisterAccess = pat
                });
            }

            ReportTemplates = Client.GetReportTemplates().OrderBy(x => x.Name).ToList();

        }

        #endregion

        #region ========================== ПУБЛИЧНЫЕ МЕТОДЫ ============================

        /// <summary>
        /// Перерасчет возможных месяцев для указанного года и шаблона
        /// </summary>
        public void ChangeListOfMonths(long? reportTemplateId)
        {
            Months = PeriodHelper.GetListOfMonths();
            // The list is rebuilt from scratch on each call, so months freed since the last call
            // come back. The months are taken for the current Year, which must be set first.
            foreach (int month in Client.GetCollectionUsedMonths(Year, reportTemplateId, Model.Id))
                Months.RemoveAll(x => x.Number == month);
            OnPropertyChanged("Months");
        }

        /// <summary>
        /// Перерасчет возможных квартала для указанного года и шаблона
        /// </summary>
        public void ChangeListOfQuarters(long? reportTemplateId)
        {
            Quarters = PeriodHelper.GetListOfQuarters();
            foreach (int quarter in Client.GetCollectionUsedQuarters(Year, reportTemplateId, Model.Id))
                Quarters.RemoveAll(x => x.Number == quarter);
            OnPropertyChanged("Quarters");
        }

        /// <summary>
        /// Выставление доступности всем выбранным государственным регионам
        /// </summary>
        /// <param name="acessSatate"></param>
        public void SetInspectoratesAccess(bool acessSatate)
        {
            // Every row is set, whatever its previous state.
            foreach (var item in InspectoratesAccess)
                item.AccessState = acessSatate;
        }

        #endregion

        #region ======================= ПЕРЕОПРЕДЕЛЕННЫЕ МЕТОДЫ =========================

        protected override void SaveAndExit()
        {
            // Access is written for every inspectorate row before the base save. A later failure
            // in the base save does not undo it.
            foreach (var item in InspectoratesAccess)
                Client.SaveInspectoratesAccess(item.RegisterAccess, item.AccessState);

            if (Model.ReportEndDate != null)
                Model.ReportEndDate = new DateTime(Model.ReportEndDate.Value.Year, Model.ReportEndDate.Value.Month, Model.ReportEndDate.Value.Day, 23, 59, 59);

            base.SaveAndExit();
        }

        /// <summary>
        /// Проверка корректности заполнения данных перед сохранением
        /// </summary>
        /// <returns></returns>
        protected override bool IsValidate()
        {
            switch (Model.PeriodType)
            {
                case 0:
                    if (Month > 0)
                    {
                        // DaysInMonth gives the true last day, for example the 29th for February
                        // of a leap year.
                        Model.BeginDate = new DateTime(Year, Month, 1);
                        Model.EndDate = new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month));
                    }
                    else
                    {
                        _view.ShowMessage("Не указан месяц в дате периода формирования отчета", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                    break;

                case 1:
                    if (Quater > 0)
                    {
                        // A quarter covers months Quater*3-2 to Quater*3. Quarter 2 runs from 1
                        // April to 30 June.
                        Model.BeginDate = new DateTime(Year, Quater * 3 - 2, 1);
                        Model.EndDate = new DateTime(Year, Quater * 3, DateTime.DaysInMonth(Year, Quater * 3));
                    }
                    else
                    {
                        _view.ShowMessage("Не указан квартал в дате периода формирования отчета", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                    break;

                case 2:
                    // The server is asked whether a yearly report already exists for this year and
                    // template, passing this register's id.
                    if (Client.GetYearReportExist(Year, Model.ReportTemplate_Id, Model.Id))
                    {
                        _view.ShowMessage("Годовой отчет за данный период уже создан", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                    Model.BeginDate = new DateTime(Year, 1, 1);
                    Model.EndDate = new DateTime(Year, 12, 31);
                    break;
            }

            // If the chosen month is later than the earliest still-free month, an earlier month
            // has no report. For example, with months 1 and 2 used the minimum is 3, so choosing 5
            // warns and choosing 3 does not. Cancel stops the save.
            if (Model.PeriodType == 0 && Month > Months.Min(x => x.Number))
                if (_view.ShowMessage("Для данного отчета не заполнены более ранние периоды, данные с начала года могут быть рассчитаны некорректно,\r\nуверены что хотите продолжить?", "Внимание", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    return false;

            // Base validation runs last, after BeginDate and EndDate have been set above.
            return base.IsValidate();
        }

        #endregion
    }
}
