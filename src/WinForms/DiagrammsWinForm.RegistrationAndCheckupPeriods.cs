/*
 * Two link handlers on the period-diagram form fill chartControl1: one plots car registration
 * totals, the other plots four technical-inspection series. Each handler resets the diagram,
 * records the chosen view in _type and reads cbPeriodType: item 0 gives one point per month of
 * cbBeginYear, and any other item gives one point per year from cbBeginYear to cbEndYear. The flow
 * is the same each time: bind the view type, set the argument member and title, query CarReportDAO
 * inside a UnitOfWork under a wait cursor, map rows to DiagrammMonthView or DiagrammYearView
 * lists, then assign them to the binding sources.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Форма отображения данных в диаграммах за период
    /// </summary>
    public partial class DiagrammsWinForm : XtraForm
    {
        #region Route

        #region Car Registration Report Chart
        /// <summary>
        /// Plots one series of registered car totals, either by month for a single year or by year
        /// over a range.
        /// </summary>
        private void llCarRegistrationCarPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ResetDiagram();
            // Casting to XYDiagram means the chart must use an XY diagram; any other diagram type
            // throws InvalidCastException here.
            var diagram = (XYDiagram)chartControl1.Diagram;
            ((Axis)diagram.AxisX).Reverse = false;
            // The X axis is set to normal direction and the diagram unrotated because other views
            // of this form may have changed both settings.
            diagram.Rotated = false;
            // _type is set before the query runs, so it names this view even if loading the data
            // fails.
            _type = (int)GraphViewEnum.CarRegistrationCarPeriod;

            // Index 0 of cbPeriodType selects the monthly view; every other index falls to the
            // yearly branch.
            if (cbPeriodType.ItemIndex == 0)
            {
                // Binding to the type first lets the binding source expose the Month and Value
                // columns before any rows exist, so the series can be bound to "Month" straight
                // away.
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);

                this.chartControl1.Series["Series 1"].ArgumentDataMember = "Month";
                // Only the begin year appears in the title because the monthly view covers just
                // that year.
                this.chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", CarRegistrationCar, cbBeginYear.EditValue);

                try
                {
                    // The finally block restores the cursor even when the query or a cast throws;
                    // the unit of work is disposed before that happens.
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var dataSource = new List<DiagrammMonthView>();
                        var carReportDao = new CarReportDAO(unitOfWork);

                        // The range runs from the first moment of 1 January to the last second of
                        // 31 December of the begin year. EditValue must be a boxed int, otherwise
                        // the cast throws.
                        var beginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0);
                        var endPeriod = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);

                        // An inspectorate whose Code is 0 means no filter, so null is passed. Any
                        // other inspectorate is filtered by its Id. EditValue must hold an
                        // Inspectorate, and a null value throws on reading Code.
                        long? inspectorateId = ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? null
                                                   : (long?)((Inspectorate)cbInspectorate.EditValue).Id;

                        // Each returned row becomes one chart point. An empty result leaves an
                        // empty list and an empty chart.
                        foreach (var item in carReportDao.ReportCarByMonth(beginPeriod, endPeriod, inspectorateId))
                        {
                            // The numeric month is turned into its month name, which becomes the
                            // X-axis label.
                            var dataItem = new DiagrammMonthView
                                           {
                                               Month = DateHelper.GetStringMonthNominative(item.Month),
                                               Value = item.TotalCount
                                           };

                            dataSource.Add(dataItem);
                        }

                        // SetMoneyLabel(false) is called because these values are counts of cars.
                        SetMoneyLabel(false);

                        // The filled list replaces the type placeholder, and the chart then draws
                        // from it.
                        carRegistartionBindingSource.DataSource = dataSource;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // The yearly branch repeats the monthly flow, but its points are keyed by Year.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);

                this.chartControl1.Series["Series 1"].ArgumentDataMember = "Year";
                // The title shows both ends of the range, for example "… за период с 2010г. по
                // 2012г.".
                this.chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", CarRegistrationCar, cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var dataSource = new List<DiagrammYearView>();
                        var carReportDao = new CarReportDAO(unitOfWork);

                        var beginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0);
                        // The end of the range comes from cbEndYear rather than cbBeginYear.
                        // Nothing here checks that the end year is not earlier than the begin
                        // year.
                        var endPeriod = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);

                        long? inspectorateId = ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? null
                                                   : (long?)((Inspectorate)cbInspectorate.EditValue).Id;

                        // The yearly query takes the same inspectorate filter as the monthly one.
                        foreach (var item in carReportDao.ReportCarByYear(beginPeriod, endPeriod, inspectorateId))
                        {
                            var dataItem = new DiagrammYearView
                            {
                                Year = item.Year,
                                Value = item.TotalCount
                            };

                            dataSource.Add(dataItem);
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = dataSource;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Plots four inspection series from one KCH1 report query: cars registered, cars presented
        /// for inspection, cars that passed, and cars that did not pass.
        /// </summary>
        private void llCheckupPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ResetDiagram();
            var diagram = (XYDiagram)chartControl1.Diagram;
            ((Axis)diagram.AxisX).Reverse = false;
            diagram.Rotated = false;
            _type = (int)GraphViewEnum.CheckupPeriod;

            // All four period checkboxes are checked and shown, so they match the four series that
            // are made visible below.
            ceSerie1Period.Checked = true;
            ceSerie2Period.Checked = true;
            ceSerie3Period.Checked = true;
            ceSerie4Period.Checked = true;

            ceSerie1Period.Visible = true;
            ceSerie2Period.Visible = true;
            ceSerie3Period.Visible = true;
            ceSerie4Period.Visible = true;

            // The flags switch on the first four series and pass false for the remaining two.
            SetSeriesVisibility(true, true, true, true, false, false);

            // The legend texts are assigned first and then copied into the checkbox captions, so
            // each checkbox carries the same label as its series.
            chartControl1.Series["Series 1"].LegendText = "Машин на учете";
            chartControl1.Series["Series 2"].LegendText = "Представлены на ТО";
            chartControl1.Series["Series 3"].LegendText = "Прошли ТО";
            chartControl1.Series["Series 4"].LegendText = "Не прошли ТО";

            ceSerie1Period.Text = chartControl1.Series["Series 1"].LegendText;
            ceSerie2Period.Text = chartControl1.Series["Series 2"].LegendText;
            ceSerie3Period.Text = chartControl1.Series["Series 3"].LegendText;
            ceSerie4Period.Text = chartControl1.Series["Series 4"].LegendText;

            // The legend is shown because this view has more than one series.
            chartControl1.Legend.Visible = true;

            if (cbPeriodType.ItemIndex == 0)
            {
                // All four binding sources get the month view type before the query, so each
                // series can bind to "Month" while its list is still empty.
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                secondDataSource.DataSource = typeof (DiagrammMonthView);
                thirdDataSource.DataSource = typeof (DiagrammMonthView);
                fourthDataSource.DataSource = typeof (DiagrammMonthView);

                this.chartControl1.Series["Series 1"].ArgumentDataMember = "Month";
                this.chartControl1.Series["Series 2"].ArgumentDataMember = "Month";
                this.chartControl1.Series["Series 3"].ArgumentDataMember = "Month";
                this.chartControl1.Series["Series 4"].ArgumentDataMember = "Month";

                // The title uses CheckupSummary and the begin year only.
                this.chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", CheckupSummary, cbBeginYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var dataSource = new List<DiagrammMonthView>();
                        var carReportDao = new CarReportDAO(unitOfWork);

                        DateTime? beginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0);
                        DateTime? endPeriod = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);
                        // Service centre code 0 and forIndividualUse false are fixed arguments to
                        // the KCH1 query; this form sets no other values for them.
                        int serviceCenterCode = 0;
                        bool forIndividualUse = false;

                        long? inspectorateId = ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? null
                                                   : (long?)((Inspectorate)cbInspectorate.EditValue).Id;

                        // One query returns all the rows. The four series are built from it by
                        // walking the same result four times.
                        var data = carReportDao.ReportKCH1ByMonth(beginPeriod, endPeriod, serviceCenterCode, forIndividualUse, inspectorateId);

                        SetMoneyLabel(false);

                        // A fresh list is created for each series so that no two binding sources
                        // share a list.
                        dataSource = new List<DiagrammMonthView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammMonthView
                            {
                                Month = DateHelper.GetStringMonthNominative(item.Month),
                                Value = item.Row1
                            };

                            dataSource.Add(dataItem);
                        }

                        carRegistartionBindingSource.DataSource = dataSource;

                        // The second series uses Row2, the third uses Row3, and both are keyed by
                        // the same month names as the first.
                        dataSource = new List<DiagrammMonthView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammMonthView
                            {
                                Month = DateHelper.GetStringMonthNominative(item.Month),
                                Value = item.Row2
                            };

                            dataSource.Add(dataItem);
                        }

                        secondDataSource.DataSource = dataSource;

                        dataSource = new List<DiagrammMonthView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammMonthView
                            {
                                Month = DateHelper.GetStringMonthNominative(item.Month),
                                Value = item.Row3
                            };

                            dataSource.Add(dataItem);
                        }

                        thirdDataSource.DataSource = dataSource;

                        dataSource = new List<DiagrammMonthView>();

                        // The fourth series is derived, not read. It is Row2 minus Row3: a month
                        // with Row2 = 120 and Row3 = 95 is plotted as 25.
                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammMonthView
                                           {
                                               Month = DateHelper.GetStringMonthNominative(item.Month),
                                               Value = (item.Row2 - item.Row3)
                                           };

                            dataSource.Add(dataItem);
                        }

                        // After this assignment all four binding sources hold lists built from the
                        // same result, so their points line up by month.
                        fourthDataSource.DataSource = dataSource;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // The yearly branch repeats the four-series build, but its points are keyed by
                // Year.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                secondDataSource.DataSource = typeof(DiagrammYearView);
                thirdDataSource.DataSource = typeof(DiagrammYearView);
                fourthDataSource.DataSource = typeof(DiagrammYearView);

                this.chartControl1.Series["Series 1"].ArgumentDataMember = "Year";
                this.chartControl1.Series["Series 2"].ArgumentDataMember = "Year";
                this.chartControl1.Series["Series 3"].ArgumentDataMember = "Year";
                this.chartControl1.Series["Series 4"].ArgumentDataMember = "Year";

                this.chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", CheckupSummary, cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var dataSource = new List<DiagrammYearView>();
                        var carReportDao = new CarReportDAO(unitOfWork);

                        // The range runs from 1 January of cbBeginYear to the last second of 31
                        // December of cbEndYear.
                        DateTime? beginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0);
                        DateTime? endPeriod = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);
                        int serviceCenterCode = 0;
                        bool forIndividualUse = false;

                        long? inspectorateId = ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? null
                                                   : (long?)((Inspectorate)cbInspectorate.EditValue).Id;

                        // ReportKCH1ByYear takes the same arguments as the monthly call, with the
                        // range spread over several years.
                        var data = carReportDao.ReportKCH1ByYear(beginPeriod, endPeriod, serviceCenterCode, forIndividualUse, inspectorateId);

                        SetMoneyLabel(false);

                        // Series 1 to 3 take Row1, Row2 and Row3 of each yearly row.
                        dataSource = new List<DiagrammYearView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammYearView
                            {
                                Year = item.Year,
                                Value = item.Row1
                            };

                            dataSource.Add(dataItem);
                        }
                        carRegistartionBindingSource.DataSource = dataSource;

                        dataSource = new List<DiagrammYearView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammYearView
                            {
                                Year = item.Year,
                                Value = item.Row2
                            };

                            dataSource.Add(dataItem);
                        }

                        secondDataSource.DataSource = dataSource;

                        dataSource = new List<DiagrammYearView>();

                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammYearView
                            {
                                Year = item.Year,
                                Value = item.Row3
                            };

                            dataSource.Add(dataItem);
                        }

                        thirdDataSource.DataSource = dataSource;

                        dataSource = new List<DiagrammYearView>();

                        // As in the monthly view, the fourth yearly value is Row2 minus Row3,
                        // computed here from the returned rows.
                        foreach (var item in data)
                        {
                            var dataItem = new DiagrammYearView
                            {
                                Year = item.Year,
                                Value = (item.Row2 - item.Row3)
                            };

                            dataSource.Add(dataItem);
                        }

                        fourthDataSource.DataSource = dataSource;
                    }
                }
                finally
                {
                    // The cursor is reset whether the yearly load succeeded or threw.
                    MdiManager.SetDefaultCursor();
                }
            }
        }
        #endregion

        #endregion
    }
}
