/*
 * Fills the diagram form's chart from three link handlers and toggles its series from check boxes.
 * The payment link loads four payment kinds per office over the chosen date range, each kind into
 * its own binding source. The registration and deregistration links load car counts into one
 * series, either by month for one year or by year over a range, depending on cbPeriodType. Each
 * handler starts with ResetDiagram, sets _type, sets the chart title and SetMoneyLabel, and shows
 * a wait cursor that the finally block restores even when a cast or query throws. The ceSerie
 * handlers keep each series' visibility in step with its check box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using IS.DaldeNia.UI.Common.Managers;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.UI.Common.Exceptions;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.Common.Exceptions;
using IS.DaldeNia.Core.Data.Interfaces;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm : XtraForm
    {
        /// <summary>
        /// Builds the payment view: one point per office in each of series 1 to 4, with _type set
        /// to 9.
        /// </summary>
        void llPayment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();

            SetSeriesVisibility(true, true, true, true, false, false);

            chartControl1.Series["Series 1"].Visible = true;
            chartControl1.Series["Series 2"].Visible = true;
            chartControl1.Series["Series 3"].Visible = true;
            chartControl1.Series["Series 4"].Visible = true;

            chartControl1.Series["Series 1"].LegendText = "Всего";
            chartControl1.Series["Series 2"].LegendText = "Госпошлина";
            chartControl1.Series["Series 3"].LegendText = "Сборы";
            chartControl1.Series["Series 4"].LegendText = "Штрафы";

            chartControl1.Legend.Visible = true;

            ceSerie1.Visible = true;
            ceSerie2.Visible = true;
            ceSerie3.Visible = true;
            ceSerie4.Visible = true;

            // Checking the boxes matches the series made visible just above, so box and series
            // start in the same state.
            ceSerie1.Checked = true;
            ceSerie2.Checked = true;
            ceSerie3.Checked = true;
            ceSerie4.Checked = true;

            // The box captions are copied from the legend texts, so changing a legend text above
            // also changes its check box caption.
            ceSerie1.Text = chartControl1.Series["Series 1"].LegendText;
            ceSerie2.Text = chartControl1.Series["Series 2"].LegendText;
            ceSerie3.Text = chartControl1.Series["Series 3"].LegendText;
            ceSerie4.Text = chartControl1.Series["Series 4"].LegendText;

            try
            {
                MdiManager.SetWaitCursor();

                // Every result is a List filled inside this block, so the bound data no longer
                // depends on either unit of work once they are disposed.
                using (var unitOfWork = new UnitOfWork())
                using (var paymentUnitOfWork = new UnitOfWork())
                {
                    List<DiagrammView> result = new List<DiagrammView>();

                    // OrderBy is deferred, so each foreach below and the final Count() enumerate
                    // and sort the source again. All four series walk the offices in the same Code
                    // order, so their points line up office by office.
                    var inspectorates = (new IS.DaldeNia.Platform.DAL.Common.InspectorateDAO(unitOfWork)).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    // The last argument selects the payment kind. 9 feeds series 1, labelled as
                    // the total, and 1, 3 and 5 feed series 2, 3 and 4 in the order of the legend
                    // texts above. Each call uses paymentUnitOfWork, not the unit of work that
                    // reads the offices.
                    var collection = new PaymentReportDAO(paymentUnitOfWork).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 9);

                    foreach (var inspect in inspectorates)
                    {
                        // Rows are matched to the office by Id, and several rows for one office
                        // are added together. An office with no rows still gets a point, because
                        // Sum over an empty sequence gives 0.
                        result.Add(new DiagrammView { Inspection = inspect.ShortInspectorateName, Value = collection.Where(x => x.Id == inspect.Id).Sum(x => x.PeriodPaymentSum) });
                    }

                    // The dd.MM.yyyy formats work because EditValue holds the DateTime already
                    // cast for the query. A null or non-DateTime value would have thrown at that
                    // cast, and the finally block then restores the cursor.
                    chartControl1.Titles[0].Text = string.Format("{0}, руб. с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CommingPayment, dtBeginDate.EditValue, dtEndDate.EditValue);

                    SetMoneyLabel(true);

                    // Series 1, the total, reads from carRegistartionBindingSource, the same
                    // source that the registration views use.
                    carRegistartionBindingSource.DataSource = result;

                    // A fresh list is needed for each series. Clearing and refilling the old list
                    // would change the data already bound to the previous source.
                    result = new List<DiagrammView>();

                    collection = new PaymentReportDAO(paymentUnitOfWork).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 1);

                    foreach (var inspect in inspectorates)
                    {
                        result.Add(new DiagrammView { Inspection = inspect.ShortInspectorateName, Value = collection.Where(x => x.Id == inspect.Id).Sum(x => x.PeriodPaymentSum) });
                    }

                    secondDataSource.DataSource = result;

                    result = new List<DiagrammView>();

                    collection = new PaymentReportDAO(paymentUnitOfWork).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 3);

                    foreach (var inspect in inspectorates)
                    {
                        result.Add(new DiagrammView { Inspection = inspect.ShortInspectorateName, Value = collection.Where(x => x.Id == inspect.Id).Sum(x => x.PeriodPaymentSum) });
                    }

                    thirdDataSource.DataSource = result;

                    result = new List<DiagrammView>();

                    collection = new PaymentReportDAO(paymentUnitOfWork).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 5);

                    foreach (var inspect in inspectorates)
                    {
                        result.Add(new DiagrammView { Inspection = inspect.ShortInspectorateName, Value = collection.Where(x => x.Id == inspect.Id).Sum(x => x.PeriodPaymentSum) });
                    }

                    fourthDataSource.DataSource = result;

                    // _type records which view is shown: 9 here, 1 for registrations and 2 for
                    // deregistrations.
                    _type = 9;

                    // Only the payment view resizes the chart. The size depends on the number of
                    // offices, so it grows with each office added.
                    SetChartControlSize(inspectorates.Count(), SerieHeight);
                }
            }

            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

        void ceSerie1_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a CheckEdit, or the as cast yields null and reading Checked
            // throws. The series name must match a series in chartControl1.
            chartControl1.Series["Series 1"].Visible = (sender as CheckEdit).Checked;
        }

        void ceSerie2_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 2"].Visible = (sender as CheckEdit).Checked;
        }

        void ceSerie3_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 3"].Visible = (sender as CheckEdit).Checked;
        }

        void ceSerie4_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 4"].Visible = (sender as CheckEdit).Checked;
        }

        /// <summary>
        /// Boxes 5 and 6 work the same way for series 5 and 6, which the payment view passes as
        /// false to SetSeriesVisibility.
        /// </summary>
        void ceSerie5_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 5"].Visible = (sender as CheckEdit).Checked;
        }

        void ceSerie6_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 6"].Visible = (sender as CheckEdit).Checked;
        }

        void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows car registration counts in series 1 for the office chosen in cbInspectorate, with
        /// _type set to 1.
        /// </summary>
        void llCarRegistrationPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();

            // The cast throws unless the chart holds an XYDiagram. Clearing Reverse and Rotated
            // puts the arguments along the horizontal axis in their natural order.
            var diagram = (DevExpress.XtraCharts.XYDiagram)chartControl1.Diagram;

            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = 1;

            // ItemIndex 0 gives the monthly view. Any other index, including -1 when nothing is
            // selected, gives the yearly view.
            if (cbPeriodType.ItemIndex == 0)
            {
                // Assigning a Type gives the binding source an empty list with DiagrammMonthView's
                // schema, so the "Month" argument member can be resolved before the real list
                // arrives.
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);

                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";

                chartControl1.Titles[0].Text = string.Format("{0} за {1}г.", CarRegistrationPeriod, cbBeginYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork())
                    {
                        List<DiagrammMonthView> result = new List<DiagrammMonthView>();

                        // A null office, or one with Code 0, sends null, which asks for all
                        // offices; otherwise the office Id is sent. The range runs from 1 January
                        // 00:00:00.000 to 31 December 23:59:59.059 of cbBeginYear, since the last
                        // DateTime argument is milliseconds.
                        var collection = new CarReportDAO(unitOfWork).ReportCarRegistrationByMonth(cbInspectorate.EditValue == null || ((Inspectorate)cbInspectorate.EditValue).Code == 0 ? null : (long?)((Inspectorate)cbInspectorate.EditValue).Id, new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59));

                        foreach (var item in collection)
                        {
                            // The month number becomes its name through DateHelper. A null
                            // TotalCount stays null rather than turning into 0.
                            result.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(item.Month), Value = item.TotalCount != null ? (decimal?)item.TotalCount.GetValueOrDefault() : null });
                        }

                        // Passes false because these values are counts, whereas the payment view
                        // passes true for roubles.
                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = result;
                    }
                }

                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }

            else
            {
                // As in the monthly branch, the empty DiagrammYearView schema lets the "Year"
                // member resolve before data is bound.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);

                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                chartControl1.Titles[0].Text = string.Format("{0} за период с {1}г. по {2}г.", CarRegistrationPeriod, cbBeginYear.EditValue, cbEndYear.EditValue);


                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork())
                    {
                        List<DiagrammYearView> result = new List<DiagrammYearView>();

                        // The range spans from the start of cbBeginYear to the end of cbEndYear.
                        // The monthly branch reads only cbBeginYear.
                        var collection = new CarReportDAO(unitOfWork).ReportCarRegistrationByYear(cbInspectorate.EditValue == null || ((Inspectorate)cbInspectorate.EditValue).Code == 0 ? null : (long?)((Inspectorate)cbInspectorate.EditValue).Id, new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59));

                        foreach (var item in collection)
                        {
                            // The year is kept as returned. Null counts stay null, as in the
                            // monthly view.
                            result.Add(new DiagrammYearView { Year = item.Year, Value = item.TotalCount != null ? (decimal?)item.TotalCount.GetValueOrDefault() : null });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = result;
                    }
                    _type = 1;
                }

                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }
        /// <summary>
        /// Mirrors the registration handler with _type 2 and the deregistration queries. When
        /// changing the office filter, the date range or the view types, keep the two handlers in
        /// step.
        /// </summary>
        void llCarDeregistrationPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();

            var diagram = (DevExpress.XtraCharts.XYDiagram)chartControl1.Diagram;

            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = 2;

            if (cbPeriodType.ItemIndex == 0)
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);

                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";

                chartControl1.Titles[0].Text = string.Format("{0} за {1}г.", CarDeregistrationPeriod, cbBeginYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork())
                    {
                        List<DiagrammMonthView> result = new List<DiagrammMonthView>();

                        // Uses the same office filter and single-year range as the registration
                        // month query, so both diagrams cover comparable periods.
                        var collection = new CarReportDAO(unitOfWork).ReportCarDeregistrationByMonth(cbInspectorate.EditValue == null || ((Inspectorate)cbInspectorate.EditValue).Code == 0 ? null : (long?)((Inspectorate)cbInspectorate.EditValue).Id, new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59));

                        foreach (var item in collection)
                        {
                            result.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(item.Month), Value = item.TotalCount != null ? (decimal?)item.TotalCount.GetValueOrDefault() : null });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = result;
                    }
                }

                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }

            else
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);

                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                chartControl1.Titles[0].Text = string.Format("{0} за период с {1}г. по {2}г.", CarDeregistrationPeriod, cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();

                    using (var unitOfWork = new UnitOfWork())
                    {
                        List<DiagrammYearView> result = new List<DiagrammYearView>();

                        // Covers cbBeginYear through cbEndYear, matching the registration yearly
                        // query.
                        var collection = new CarReportDAO(unitOfWork).ReportCarDeregistrationByYear(cbInspectorate.EditValue == null || ((Inspectorate)cbInspectorate.EditValue).Code == 0 ? null : (long?)((Inspectorate)cbInspectorate.EditValue).Id, new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59));

                        foreach (var item in collection)
                        {
                            result.Add(new DiagrammYearView { Year = item.Year, Value = item.TotalCount != null ? (decimal?)item.TotalCount.GetValueOrDefault() : null });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = result;
                    }
                }

                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }



    }
}
