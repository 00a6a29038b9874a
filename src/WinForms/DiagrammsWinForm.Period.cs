/*
 * Period charts for the inspectorate diagram form: payments by month or by year, drawn as four
 * series, and exam figures drawn as one series. Each link handler resets the chart, sets _type,
 * and opens a read-only UnitOfWork with the wait cursor on. It then calls DrawPeriodSerie with two
 * DAO lambdas. DrawPeriodSerie reads the inspectorate, period-type and year editors, picks the
 * monthly or yearly lambda, and binds the materialised list of points to a BindingSource. The
 * finally blocks restore the cursor even when a query throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm
    {
        private void llPaymentPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            var diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;
            SetSeriesVisibility(true, true, true, true);
            chartControl1.Series["Series 1"].LegendText = CommingPayment;
            chartControl1.Series["Series 2"].LegendText = CommingGostax;
            chartControl1.Series["Series 3"].LegendText = CommingTax;
            chartControl1.Series["Series 4"].LegendText = CommingPenalty;
            chartControl1.Legend.Visible = true;
            ceSerie1Period.Visible = true;
            ceSerie2Period.Visible = true;
            ceSerie3Period.Visible = true;
            ceSerie4Period.Visible = true;
            ceSerie1Period.Text = CommingPayment;
            ceSerie2Period.Text = CommingGostax;
            ceSerie3Period.Text = CommingTax;
            ceSerie4Period.Text = CommingPenalty;

            // Each series in sources gets the kind at the same index in kinds, so the two arrays
            // must stay the same length.
            _type = 9;
            var sources = new[] { carRegistartionBindingSource, secondDataSource, thirdDataSource, fourthDataSource };
            var kinds = new[] { 9, 1, 3, 5 };
            try
            {
                MdiManager.SetWaitCursor();
                using (var uow = new UnitOfWork(false))
                {
                    var dao = new PaymentReportDAO(uow);
                    for (var i = 0; i < sources.Length; i++)
                    {
                        // The loop counter i is a single variable shared by all iterations.
                        // Copying kinds[i] into a local gives each lambda a fixed kind; this also
                        // keeps it correct if the lambdas are ever run later.
                        var kind = kinds[i];
                        // For i = 0 this draws "Series 1" into carRegistartionBindingSource with
                        // kind 9; for i = 3 it draws "Series 4" into fourthDataSource with kind 5.
                        // Each call rewrites the chart title, so the last call's text stays.
                        DrawPeriodSerie(sources[i], "Series " + (i + 1), CommingPayment + ",руб",
                            (begin, end, inspectorateId) => dao.ReportPaymentSDByMonth(inspectorateId, begin, end, kind).Select(x => Tuple.Create(x.Month, (decimal?)x.PeriodPaymentSum)),
                            (begin, end, inspectorateId) => dao.ReportPaymentSDByYear(inspectorateId, begin, end, kind).Select(x => Tuple.Create(x.Year, (decimal?)x.PeriodPaymentSum)));
                    }
                }
                // Runs only after all four series loaded; an exception skips it but still restores
                // the cursor.
                SetMoneyLabel(true);
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

        private void llExamProtocolPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The selector picks which ExamineeExamView field becomes the point value. Passing
            // false marks this chart as a count, not a percentage.
            DrawExamPeriod(19, ExamProtocol, x => x.ExamineeCount, false);
        }

        private void llExamPassedPercentPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DrawExamPeriod(20, ExamPassedPercent, x => x.PassedPercent, true);
        }

        private void llExamAllowedPercentPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DrawExamPeriod(21, ExamAllowedPercent, x => x.AllowedPercent, true);
        }

        /// <summary>
        /// Диаграмма экзаменов по месяцам или годам одной серией
        /// </summary>
        private void DrawExamPeriod(int type, string title, Func<Core.Data.View.ExamineeExamView, decimal> value, bool isPercent)
        {
            // Unlike the payment chart, this draws only "Series 1" into
            // carRegistartionBindingSource.
            ResetDiagram();
            var diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = type;
            try
            {
                MdiManager.SetWaitCursor();
                using (var uow = new UnitOfWork(false))
                {
                    var dao = new ExamineeExamViewDAO(uow);
                    // DrawPeriodSerie calls ToList, so both queries run while the unit of work is
                    // still open.
                    DrawPeriodSerie(carRegistartionBindingSource, "Series 1", title,
                        (begin, end, inspectorateId) => dao.GetDiagrammDataByMonth(begin, end, inspectorateId).Select(x => Tuple.Create(x.Month, (decimal?)value(x))),
                        (begin, end, inspectorateId) => dao.GetDiagrammDataByYear(begin, end, inspectorateId).Select(x => Tuple.Create(x.Year, (decimal?)value(x))));
                }
                SetPercentLabel(isPercent);
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Заполняет серию точками за месяцы года cbBeginYear или за годы cbBeginYear..cbEndYear по выбранной инспекции (код 0 - все)
        /// </summary>
        private void DrawPeriodSerie(BindingSource source, string serie, string title,
            Func<DateTime, DateTime, long?, IEnumerable<Tuple<int, decimal?>>> byMonth,
            Func<DateTime, DateTime, long?, IEnumerable<Tuple<int, decimal?>>> byYear)
        {
            // The inspectorate filter is null when nothing is chosen or the chosen entry's Code is
            // 0. For example, Code 0 gives null, and any other code passes inspectorate.Id.
            var inspectorate = cbInspectorate.EditValue as Inspectorate;
            var inspectorateId = inspectorate == null || inspectorate.Code == 0 ? (long?)null : inspectorate.Id;
            // Item index 0 draws one year month by month; any other index draws a span of years.
            if (cbPeriodType.ItemIndex == 0)
            {
                // ArgumentDataMember must name a DiagrammMonthView property, as "Year" must name a
                // DiagrammYearView property below.
                chartControl1.Series[serie].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", title, cbBeginYear.EditValue);
                // cbBeginYear.EditValue must hold a boxed int, or the cast throws. With 2020, the
                // range runs from 1 January 2020 to late on 31 December 2020, and each returned
                // month number becomes a month string.
                source.DataSource = byMonth(new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59), inspectorateId)
                    .Select(x => new DiagrammMonthView { Month = x.Item1.GetStringMonthNominative(), Value = x.Item2 }).ToList();
            }
            else
            {
                chartControl1.Series[serie].ArgumentDataMember = "Year";
                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", title, cbBeginYear.EditValue, cbEndYear.EditValue);
                // With begin 2018 and end 2020, the range runs from 1 January 2018 to late on 31
                // December 2020, with one point per returned year.
                source.DataSource = byYear(new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0), new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59), inspectorateId)
                    .Select(x => new DiagrammYearView { Year = x.Item1, Value = x.Item2 }).ToList();
            }
        }
    }
}
