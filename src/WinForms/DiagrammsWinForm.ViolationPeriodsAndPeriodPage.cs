/*
 * Builds bar charts in a partial chart form: administrative-violation protocol counts and fine
 * sums, either per month of one year or per year over a range, plus exam statistics per
 * inspectorate over a date range. Each report handler resets the chart, sets its argument member
 * and title, and queries a DAO inside a UnitOfWork while the wait cursor shows. It maps the rows
 * to DiagrammMonthView, DiagrammYearView or DiagrammView items and binds the list to
 * carRegistartionBindingSource, plus secondDataSource when there is a second series. Each handler
 * stores a report code in the shared _type field, so the refresh button can rerun the same report
 * with the current filters. The period-type editor switches the filter controls between
 * single-year and year-range mode, and check boxes show or hide chart series by name.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.UI.Common.WinControls;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using IS.DaldeNia.BLL.Certificate;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm: DevExpress.XtraEditors.XtraForm
    {
        #region Страница 2
        /// <summary>
        /// Protocol-count report, code 13: one series of protocol counts, per month of cbBeginYear
        /// when the first period type is chosen, otherwise per year from cbBeginYear to cbEndYear.
        /// btnRefreshPeriod_Click also calls it with null arguments, which it never reads.
        /// </summary>
        private void llAdministrativeViolationProtocolPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After ResetDiagram the axis direction and rotation are forced back to an upright,
            // left-to-right layout, so the result does not depend on which report was shown
            // before.
            ResetDiagram();
            var diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            // Set before the query, so Refresh still reruns this report even if loading throws.
            _type = 13;
            // ItemIndex 0 gives a monthly breakdown of one year; any other index takes the
            // year-range branch.
            if (cbPeriodType.ItemIndex == 0)
            {
                // Binding the type first gives the binding source the DiagrammMonthView schema
                // with no rows, so the "Month" argument member can be set before any data exists.
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";

                secondDataSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 2"].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", CreateProtocol, cbBeginYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();
                    using (var uow = new UnitOfWork(false))
                    {
                        var result = new List<DiagrammMonthView>();
                        var adminViolationDao = new AdministrativeViolationViewDAO(uow);
                        // The range runs from 1 January 00:00 to 31 December 23:59:59 of the begin
                        // year. An inspectorate whose Code is 0 passes null for the filter; any
                        // other passes its Id, so choosing inspectorate Id 5 limits the counts to
                        // that inspectorate. The casts throw if cbBeginYear does not hold an int
                        // or cbInspectorate does not hold an Inspectorate.
                        var countByMonth = adminViolationDao.GetCountByMonth(
                                               new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0),
                                               new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59),
                                               ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? (long?) null
                                                   : ((Inspectorate)cbInspectorate.EditValue).Id);
                        // Each returned row becomes one chart point, in the order the DAO returns
                        // them, with the month turned into its label text by
                        // GetStringMonthNominative.
                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammMonthView
                            {
                                Month = adminViolationMonthView.Month.GetStringMonthNominative(),
                                Value = adminViolationMonthView.ViolationsCount
                            });
                        }

                        // Called with false for counts, whereas the fine-sum report passes true.
                        SetMoneyLabel(false);
                        // Replacing the schema-only data source with the filled list is what puts
                        // the bars on the chart.
                        carRegistartionBindingSource.DataSource = result;
                    }
                }
                finally
                {
                    // In a finally block, so the cursor is restored even when the query or a cast
                    // throws.
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // Year-range branch: only Series 1 is rebound here.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";
                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", CreateProtocol,
                                                             cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();
                    using (var uow = new UnitOfWork(false))
                    {
                        var result = new List<DiagrammYearView>();
                        var adminViolationDao = new AdministrativeViolationViewDAO(uow);

                        // The range spans from 1 January of the begin year to the end of 31
                        // December of the end year, so begin Y1 and end Y2 cover every year from
                        // Y1 through Y2. An end year before the begin year is passed on as it
                        // stands.
                        var countByMonth = adminViolationDao.GetCountByYear(
                                               new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0),
                                               new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59), 
                                               ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? (long?)null
                                                   : ((Inspectorate)cbInspectorate.EditValue).Id);
                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammYearView
                            {
                                Year = adminViolationMonthView.Year,
                                Value = adminViolationMonthView.ViolationsCount
                            });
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
        /// <summary>
        /// Fine-sum report, code 14: one query feeds two series, imposed fines (PriceSum) in Series
        /// 1 and paid fines (PaidSum) in Series 2, so the two can be compared per month or per
        /// year.
        /// </summary>
        private void llAdministrativeViolationSumPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            // Both series and the legend are shown, and the legend texts are copied onto the two
            // period check boxes that toggle those series.
            SetSeriesVisibility(true, true);

            chartControl1.Series["Series 1"].LegendText = "Наложено штрафов";
            chartControl1.Series["Series 2"].LegendText = "Оплачено штрафов";

            chartControl1.Legend.Visible = true;

            ceSerie1Period.Text = chartControl1.Series["Series 1"].LegendText;
            ceSerie2Period.Text = chartControl1.Series["Series 2"].LegendText;

            ceSerie1Period.Visible = true;
            // Checking both boxes keeps them in step with the series just made visible.
            ceSerie1Period.Checked = true;

            ceSerie2Period.Visible = true;
            ceSerie2Period.Checked = true;
            var diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = 14;
            if (cbPeriodType.ItemIndex == 0)
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";

                secondDataSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 2"].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", ProtocolSumPaid, cbBeginYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();
                    using (var uow = new UnitOfWork(false))
                    {
                        var result = new List<DiagrammMonthView>();
                        var adminViolationDao = new AdministrativeViolationViewDAO(uow);
                        // Same query as the protocol-count report; this time the sums are read
                        // instead of ViolationsCount.
                        var countByMonth = adminViolationDao.GetCountByMonth(
                                               new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0),
                                               new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59), 
                                               ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? (long?)null
                                                   : ((Inspectorate)cbInspectorate.EditValue).Id);
                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammMonthView
                            {
                                Month = adminViolationMonthView.Month.GetStringMonthNominative(),
                                Value = adminViolationMonthView.PriceSum
                            });
                        }

                        // True here because the plotted values are money amounts.
                        SetMoneyLabel(true);
                        carRegistartionBindingSource.DataSource = result;

                        // A new list is built instead of clearing the old one, because
                        // carRegistartionBindingSource still holds the old list and clearing it
                        // would empty Series 1.
                        result = new List<DiagrammMonthView>();
                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammMonthView
                            {
                                Month = adminViolationMonthView.Month.GetStringMonthNominative(),
                                Value = adminViolationMonthView.PaidSum
                            });
                        }
                        secondDataSource.DataSource = result;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // Year-range branch: both series are switched to the "Year" argument member before
                // their data is built.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                secondDataSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 2"].ArgumentDataMember = "Year";
                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", ProtocolSumPaid,
                                                             cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();
                    using (var uow = new UnitOfWork(false))
                    {
                        var result = new List<DiagrammYearView>();
                        var adminViolationDao = new AdministrativeViolationViewDAO(uow);
                        // The range runs from 1 January of the begin year to the end of the end
                        // year. Code 0 again means no inspectorate filter.
                        var countByMonth = adminViolationDao.GetCountByYear(
                                               new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0),
                                               new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59), 
                                               ((Inspectorate)cbInspectorate.EditValue).Code == 0
                                                   ? (long?)null
                                                   : ((Inspectorate)cbInspectorate.EditValue).Id);

                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammYearView
                            {
                                Year = adminViolationMonthView.Year,
                                Value = adminViolationMonthView.PriceSum
                            });
                        }

                        // Money mode for sums, then Series 1 gets the imposed totals.
                        SetMoneyLabel(true);
                        carRegistartionBindingSource.DataSource = result;
                        // A fresh list again, so Series 1 keeps its imposed-fine data while Series
                        // 2 gets the paid totals from the same rows.
                        result = new List<DiagrammYearView>();
                        foreach (var adminViolationMonthView in countByMonth)
                        {
                            result.Add(new DiagrammYearView
                            {
                                Year = adminViolationMonthView.Year,
                                Value = adminViolationMonthView.PaidSum
                            });
                        }
                        secondDataSource.DataSource = result;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }

        }
        #endregion

        #region PeriodEvents
        /// <summary>
        /// Shows or hides Series 1 to match the box. The sender must be a CheckEdit; otherwise the
        /// as cast gives null and reading Checked throws.
        /// </summary>
        private void ceSerie1Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 1"].Visible = (sender as CheckEdit).Checked;
        }
        /// <summary>
        /// ItemIndex 1 is year-range mode: the label reads "С … по" and the end-year editor
        /// appears. Any other index is single-year mode, with "За" and the end year hidden. The
        /// label moves 2 pixels right or left to suit its text, so switching back and forth brings
        /// it back to the same spot.
        /// </summary>
        private void cbPeriodType_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as DataLookUpEdit).ItemIndex == 1)
            {
                labelControl4.Text = "С";
                labelControl4.Left += 2;
                labelControl3.Text = "по";
                cbEndYear.Visible = true;
            }
            else
            {
                labelControl4.Text = "За";
                labelControl4.Left -= 2;
                labelControl3.Text = "";
                cbEndYear.Visible = false;
            }
        }
        /// <summary>
        /// Reruns the report last recorded in _type, using the current filter values. A code with
        /// no case here does nothing.
        /// </summary>
        private void btnRefreshPeriod_Click(object sender, EventArgs e)
        {
            switch (_type)
            {
                case 1:
                    llCarRegistrationPeriod_LinkClicked(null, null);
                    break;
                case 2:
                    llCarDeregistrationPeriod_LinkClicked(null, null);
                    break;
                case 6:
                    llCertificateIssuedPeriod_LinkClicked(null, null);
                    break;
                case 7:
                    llTempCeritificateIssuedPeriod_LinkClicked(null, null);
                    break;
                case 8:
                    llTimeResolutionPeriod_LinkClicked(null, null);
                    break;
                case 9:
                    llPaymentPeriod_LinkClicked(null, null);
                    break;
                case 13:
                    llAdministrativeViolationProtocolPeriod_LinkClicked(null, null);
                    break;
                case 14:
                    llAdministrativeViolationSumPeriod_LinkClicked(null, null);
                    break;
                case 15:
                    llCarRegistrationCarPeriod_LinkClicked(null, null);
                    break;
                case 17:
                    llCheckupPeriod_LinkClicked(null, null);
                    break;
                case 18:
                    llCheckupIssuedPeriod_LinkClicked(null, null);
                    break;
                case 19:
                    llExamProtocolPeriod_LinkClicked(null, null);
                    break;
                case 20:
                    llExamPassedPercentPeriod_LinkClicked(null, null);
                    break;
                case 21:
                    llExamAllowedPercentPeriod_LinkClicked(null, null);
                    break;
                case 22:
                    accidentsPeriodLink_LinkClicked(null, null);
                    break;
            }
        }
        /// <summary>
        /// Passes the same sender and arguments to the shared btnSave_Click handler.
        /// </summary>
        private void btnSavePeriod_Click(object sender, EventArgs e)
        {
            btnSave_Click(sender, e);
        }
        /// <summary>
        /// Same pattern as the Series 1 box; the series is looked up by its name, "Series 2".
        /// </summary>
        private void ceSerie2Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 2"].Visible = (sender as CheckEdit).Checked;
        }
        /// <summary>
        /// Toggles Series 3 by name; the sender must be a CheckEdit.
        /// </summary>
        private void ceSerie3Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 3"].Visible = (sender as CheckEdit).Checked;
        }

        /// <summary>
        /// Toggles Series 4 by name; the sender must be a CheckEdit.
        /// </summary>
        private void ceSerie4Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 4"].Visible = (sender as CheckEdit).Checked;
        }

        /// <summary>
        /// Toggles Series 5 by name; the sender must be a CheckEdit.
        /// </summary>
        private void ceSerie5Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 5"].Visible = (sender as CheckEdit).Checked;
        }

        /// <summary>
        /// Toggles Series 6 by name; the sender must be a CheckEdit.
        /// </summary>
        private void ceSerie6Period_CheckedChanged(object sender, EventArgs e)
        {
            chartControl1.Series["Series 6"].Visible = (sender as CheckEdit).Checked;
        }
        #endregion

        #region Страница 3
        /// <summary>
        /// Exam-protocol report, code 19: one bar per inspectorate, excluding the zero inspectorate
        /// and ordered by Code, showing the examinee count between dtBeginDate and dtEndDate.
        /// </summary>
        private void llExamProtocol_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            try
            {
                MdiManager.SetWaitCursor();
                using (var uow = new UnitOfWork(false))
                {
                    var inspectorations = new InspectorateDAO(uow)
                        .GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    // Loaded once with ToList, so the lookups in the loop below search memory
                    // rather than enumerating the DAO result again. The DateTime? casts let empty
                    // date editors pass null.
                    var statistic = new ExamineeExamViewDAO(uow)
                        .GetDiagrammDataByInspectorate(null,
                            (DateTime?)dtBeginDate.EditValue,
                            (DateTime?)dtEndDate.EditValue).ToList();

                    // The dates are formatted as dd.MM.yyyy inside the title.
                    chartControl1.Titles[0].Text = String.Format("{0} за период с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.",
                        ExamProtocol, dtBeginDate.EditValue, dtEndDate.EditValue);

                    var resultCount = new List<DiagrammView>();
                    // Every inspectorate gets a bar even without statistics, because
                    // FirstOrDefault then yields the default value of ExamineeCount's type. If
                    // several rows share an Inspectorate_Id, only the first one is used.
                    foreach (var item in inspectorations)
                    {
                        resultCount.Add(new DiagrammView
                        {
                            Inspection = item.ShortInspectorateName,
                            Value = statistic.Where(x => x.Inspectorate_Id == item.Id).Select(x => x.ExamineeCount).FirstOrDefault(),
                        });
                    }
                    carRegistartionBindingSource.DataSource = resultCount;

                    // The chart is sized from the number of inspectorate bars and SerieHeight.
                    SetChartControlSize(inspectorations.Count(), SerieHeight);
                }
                // Set only after a successful load, unlike the page-2 reports, so an exception
                // leaves the previous code for Refresh.
                _type = 19;
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
            
        }
        /// <summary>
        /// Passed-percent report, code 20: same flow as the exam-protocol report, but each
        /// inspectorate's bar takes PassedPercent from the shared statistics list.
        /// </summary>
        private void llExamPassedPercent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            try
            {
                MdiManager.SetWaitCursor();
                using (var uow = new UnitOfWork(false))
                {
                    var inspectorations = new InspectorateDAO(uow)
                        .GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    var statistic = new ExamineeExamViewDAO(uow)
                        .GetDiagrammDataByInspectorate(null,
                            (DateTime?)dtBeginDate.EditValue,
                            (DateTime?)dtEndDate.EditValue).ToList();

                    chartControl1.Titles[0].Text = String.Format("{0} за период с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.",
                        ExamPassedPercent, dtBeginDate.EditValue, dtEndDate.EditValue);

                    var resultCount = new List<DiagrammView>();
                    foreach (var item in inspectorations)
                    {
                        resultCount.Add(new DiagrammView
                        {
                            Inspection = item.ShortInspectorateName,
                            Value = statistic.Where(x => x.Inspectorate_Id == item.Id).Select(x => x.PassedPercent).FirstOrDefault(),
                        });
                    }

                    carRegistartionBindingSource.DataSource = resultCount;

                    // Switches the value labels to percent mode, since the values are percentages
                    // rather than counts.
                    SetPercentLabel(true);
                    SetChartControlSize(inspectorations.Count(),SerieHeight);
                }
                // Recorded only when the load succeeds, so a failed load leaves Refresh pointing
                // at the earlier report.
                _type = 20;
            }
            finally
            {
                // The cursor is restored whether or not the load succeeded.
                MdiManager.SetDefaultCursor();
            }
        }
        #endregion
    }
}
