/*
 * Four link-click handlers on the diagram form each redraw the shared chartControl1 with one
 * statistic: checkups issued, certificates, temporary certificates or time resolutions, counted
 * per month of one year or per year over a range. Each handler follows the same order. It resets
 * the chart and puts the axes back to normal, records its statistic in _type, then branches on
 * cbPeriodType. It binds the series to an empty typed source, sets the title, then queries a DAO
 * inside a UnitOfWork under a wait cursor. It maps the rows into DiagrammMonthView or
 * DiagrammYearView objects and assigns that list to the binding source the series reads. Only the
 * checkup handler fills a second series, through secondDataSource.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using DevExpress.XtraCharts;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws two series from one query, own-inspectorate checkups and checkups for other
        /// inspectorates, and sets up the legend and the two checkboxes to match.
        /// </summary>
        private void llCheckupIssuedPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            // Only the first two of the six flags are true, which matches the two series this
            // handler fills.
            SetSeriesVisibility(true, true, false, false, false, false);
            chartControl1.Series["Series 1"].LegendText = "Выдано свидетельств для своей инспекции";
            chartControl1.Series["Series 2"].LegendText = "Выдано свидетельств для других инспекций";
            chartControl1.Legend.Visible = true;
            // The checkbox captions are copied from the legend texts just set, so the two always
            // read the same; both boxes start checked and visible.
            ceSerie1Period.Text = chartControl1.Series["Series 1"].LegendText;
            ceSerie2Period.Text = chartControl1.Series["Series 2"].LegendText;
            ceSerie1Period.Checked = true;
            ceSerie2Period.Checked = true;
            ceSerie1Period.Visible = true;
            ceSerie2Period.Visible = true;

            // chartControl1.Diagram is cast to XYDiagram, so this handler needs an XY chart type;
            // any other diagram type throws InvalidCastException here.
            XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
            // Clears any reversed or rotated layout left on the shared diagram, so every statistic
            // is drawn with the same orientation.
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;




            // The form-wide _type field is set before the data loads, so it already names this
            // statistic even if the query below throws.
            _type = (int)ComboboxPeriodType.CheckupIssued;

            // In month mode only cbBeginYear is used, and both ends of the range fall in that one
            // year; in any other mode the range runs from cbBeginYear to cbEndYear.
            if (cbPeriodType.ItemIndex == (int)ComboboxPeriodType.Month)
            {
                // A Type is bound first, so the source exposes an empty list with the view's
                // properties while ArgumentDataMember is switched to "Month". If the query fails,
                // the chart is left bound to this empty list.
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";

                secondDataSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 2"].ArgumentDataMember = "Month";


                // The title is built from the CheckupIssue text and the boxed year; the year is
                // formatted as it stands in EditValue.
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", CheckupIssue, cbBeginYear.EditValue);

                // SetWaitCursor runs inside the try, so the finally block restores the cursor on
                // every exit. The UnitOfWork is disposed by its using block before that happens.
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammMonthView> diagramm = new List<DiagrammMonthView>();
                        var monthCarReport = new CarReportDAO(unitOfWork);

                        // Unboxing EditValue with (int) needs the editor to hold an int. For year
                        // Y the range starts at 1 January Y 00:00 and ends on 31 December Y at
                        // 23:59:59, with a milliseconds argument of 59.
                        var beginDate = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        var endDate = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);

                        // A null EditValue throws NullReferenceException on .Code. When Code is 0,
                        // null is passed to the DAO in place of the inspectorate Id.
                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate) cbInspectorate.EditValue).Id : (long?)null;
                        // The same result rows feed both series below, so the two series get the
                        // same month arguments in the same order.
                        var list = monthCarReport.ReportCarCheckupByMonth(beginDate, endDate, inspectorateput);

                        // The cast to Decimal? keeps a null CheckupCar as null instead of turning
                        // it into zero. The month number is turned into the text shown on the
                        // axis.
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammMonthView()
                            {
                                Month = Platform.Common.DateHelper.GetStringMonthNominative(item.Month),
                                Value = item.CheckupCar != null ? (Decimal?)item.CheckupCar : null
                            });
                        }
                        // SetMoneyLabel is called with false in every branch of every handler in
                        // this file.
                        SetMoneyLabel(false);
                        carRegistartionBindingSource.DataSource = diagramm;



                        // A new list is created rather than clearing the old one, because the old
                        // list is now the DataSource of the first series.
                        diagramm = new List<DiagrammMonthView>();
                        foreach (var item in list)
                        {


                            diagramm.Add(new DiagrammMonthView()
                            {
                                Month = Platform.Common.DateHelper.GetStringMonthNominative(item.Month),
                                Value = item.CheckupForOtherInsp != null ? (Decimal?)item.CheckupForOtherInsp : null
                            });
                        }
                        // Series 2 reads secondDataSource, so this assignment fills the second
                        // series with the other-inspectorate counts.
                        secondDataSource.DataSource = diagramm;

                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else {
                // In the per-year branch, Year is copied straight from each row and used as the
                // argument, with no conversion to text.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                secondDataSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 2"].ArgumentDataMember = "Year";

                // The title names both ends of the range. Nothing here checks that cbEndYear is
                // not before cbBeginYear.
                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", CheckupIssue, cbBeginYear.EditValue, cbEndYear.EditValue);

                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammYearView> diagramm = new List<DiagrammYearView>();
                        var monthCarReport = new CarReportDAO(unitOfWork);

                        // With a begin year of Y and an end year of Y+2, the query covers three
                        // whole calendar years, from 1 January Y to the end of 31 December Y+2.
                        var beginDate = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        var endDate = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);
                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;
                        // The rows come from the per-year query and carry the same two counts as
                        // the monthly rows, each mapped to its own series below.
                        var list = monthCarReport.ReportCarCheckupByYear(beginDate, endDate, inspectorateput);
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammYearView()
                            {
                                Year = item.Year,
                                Value = item.CheckupCar != null ? (Decimal?)item.CheckupCar : null
                            });
                        }


                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = diagramm;

                        // As in the month branch, a fresh list for Series 2 leaves the list
                        // already bound to the first series untouched.
                        diagramm = new List<DiagrammYearView>();
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammYearView()
                            {
                                Year = item.Year,
                                Value = item.CheckupForOtherInsp != null ? (Decimal?)item.CheckupForOtherInsp : null
                            });
                        }
                        secondDataSource.DataSource = diagramm;

                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Fills only Series 1, with certificate counts from CommonCertificateOperationDAO. It does
        /// not call SetSeriesVisibility or touch the legend checkboxes.
        /// </summary>
        private void llCertificateIssuedPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();


            XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = (int)ComboboxPeriodType.CertificateIssued;

            // Same month or year split as the checkup handler: month mode uses cbBeginYear alone,
            // and the year mode uses cbBeginYear through cbEndYear.
            if (cbPeriodType.ItemIndex == (int)ComboboxPeriodType.Month)
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", GaveCertificate, cbBeginYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammMonthView> diagramm = new List<DiagrammMonthView>();
                        var dao = new DAL.Certificate.CommonCertificateOperationDAO(unitOfWork);
                        // isProvided is false here and true in the temporary-certificate handler.
                        // Apart from that flag and the title text, the two handlers are the same.
                        bool isProvided = false;
                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);
                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        // The inspectorate argument is null when the selected inspectorate's Code
                        // is 0, and its Id otherwise.
                        var list = dao.GetCountRegisterCertificateByMonth(isProvided, dateBeginPeriod, dateEndPeriod, inspectorateput);
                        foreach (var item in list)
                        {
                            // CertificatesCount is cast straight to decimal, so each point has a
                            // value. This differs from the checkup series, which can hold nulls.
                            diagramm.Add(new DiagrammMonthView()
                            {
                                Month = Platform.Common.DateHelper.GetStringMonthNominative(item.Month),
                                Value = (decimal)item.CertificatesCount
                            });
                        }
                        SetMoneyLabel(false);
                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // Bound to the empty DiagrammYearView type first, so the "Year" argument member
                // matches the list's properties before the real list arrives.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", GaveCertificate, cbBeginYear.EditValue, cbEndYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammYearView> diagramm = new List<DiagrammYearView>();
                        var dao = new DAL.Certificate.CommonCertificateOperationDAO(unitOfWork);
                        bool isProvided = false;
                        // Spans from 1 January of the begin year to 31 December of the end year,
                        // as in the checkup handler.
                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);

                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        // Same DAO and flag as the month branch, but grouped by year; each row's
                        // Year becomes the argument of its point.
                        var list = dao.GetCountRegisterCertificateByYear(isProvided, dateBeginPeriod, dateEndPeriod, inspectorateput);
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammYearView()
                            {
                                Year = item.Year,
                                Value = (decimal)item.CertificatesCount
                            });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Same flow as the certificate handler, but with isProvided set to true and the
        /// GaveTempCertificate title text.
        /// </summary>
        private void llTempCeritificateIssuedPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();

            XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = (int)ComboboxPeriodType.TempCertificateIssued;
            if (cbPeriodType.ItemIndex == (int)ComboboxPeriodType.Month)
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", GaveTempCertificate, cbBeginYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammMonthView> diagramm = new List<DiagrammMonthView>();
                        var dao = new DAL.Certificate.CommonCertificateOperationDAO(unitOfWork);
                        // This true value is the only thing that makes the DAO call differ from
                        // the one in the certificate handler.
                        bool isProvided = true;
                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);
                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        var list = dao.GetCountRegisterCertificateByMonth(isProvided, dateBeginPeriod, dateEndPeriod, inspectorateput);

                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammMonthView()
                            {
                                Month = Platform.Common.DateHelper.GetStringMonthNominative(item.Month),
                                Value = (decimal)item.CertificatesCount
                            });
                        }
                        SetMoneyLabel(false);
                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // Year mode for the temporary-certificate handler; the per-year query takes the
                // same isProvided flag of true.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";

                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", GaveTempCertificate, cbBeginYear.EditValue, cbEndYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammYearView> diagramm = new List<DiagrammYearView>();
                        var dao = new DAL.Certificate.CommonCertificateOperationDAO(unitOfWork);
                        bool isProvided = true;
                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);

                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        var list = dao.GetCountRegisterCertificateByYear(isProvided, dateBeginPeriod, dateEndPeriod, inspectorateput);

                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammYearView()
                            {
                                Year = item.Year,
                                Value = (decimal)item.CertificatesCount
                            });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Fills Series 1 with time-resolution counts from TimeResolutionIssueOperationViewDAO,
        /// whose calls take only the date range and the inspectorate argument, with no isProvided
        /// flag.
        /// </summary>
        private void llTimeResolutionPeriod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();


            XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
            diagram.AxisX.Reverse = false;
            diagram.Rotated = false;

            _type = (int)ComboboxPeriodType.TimeResolutionIssued;

            if (cbPeriodType.ItemIndex == (int)ComboboxPeriodType.Month)
            {
                carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Month";
                chartControl1.Titles[0].Text = String.Format("{0} за {1}г.", GaveTimeResolution, cbBeginYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammMonthView> diagramm = new List<DiagrammMonthView>();
                        // The DAO shares the UnitOfWork opened above and is used only inside its
                        // using block.
                        var dao = new DAL.Certificate.TimeResolutionIssueOperationViewDAO(unitOfWork);

                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbBeginYear.EditValue, 12, 31, 23, 59, 59, 59);

                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        // The rows expose Month and CertificatesCount, the same shape the
                        // certificate queries return, so the mapping below matches theirs.
                        var list = dao.GetCountByMonth(dateBeginPeriod, dateEndPeriod, inspectorateput);
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammMonthView()
                            {
                                Month = Platform.Common.DateHelper.GetStringMonthNominative(item.Month),
                                Value = (decimal)item.CertificatesCount
                            });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    MdiManager.SetDefaultCursor();
                }
            }
            else
            {
                // Year mode: the series argument is switched to "Year" against an empty typed
                // source before the query runs.
                carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                chartControl1.Series["Series 1"].ArgumentDataMember = "Year";
                chartControl1.Titles[0].Text = String.Format("{0} за период с {1}г. по {2}г.", GaveTimeResolution, cbBeginYear.EditValue, cbEndYear.EditValue);
                try
                {
                    MdiManager.SetWaitCursor();
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        List<DiagrammYearView> diagramm = new List<DiagrammYearView>();
                        var dao = new DAL.Certificate.TimeResolutionIssueOperationViewDAO(unitOfWork);

                        DateTime dateBeginPeriod = new DateTime((int)cbBeginYear.EditValue, 1, 1, 0, 0, 0, 0);
                        DateTime dateEndPeriod = new DateTime((int)cbEndYear.EditValue, 12, 31, 23, 59, 59, 59);

                        var inspCode = ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Code;
                        var inspectorateput = inspCode != 0 ? ((Platform.Core.Data.Inspectorate)cbInspectorate.EditValue).Id : (long?)null;

                        // Returns one row per year in the range, each mapped to a DiagrammYearView
                        // with its count cast to decimal.
                        var list = dao.GetCountByYear(dateBeginPeriod, dateEndPeriod, inspectorateput);
                        foreach (var item in list)
                        {
                            diagramm.Add(new DiagrammYearView()
                            {
                                Year = item.Year,
                                Value = (decimal)item.CertificatesCount
                            });
                        }

                        SetMoneyLabel(false);

                        carRegistartionBindingSource.DataSource = diagramm;
                    }
                }
                finally
                {
                    // The cursor is reset even when the query or the mapping throws; any exception
                    // still propagates out of the handler.
                    MdiManager.SetDefaultCursor();
                }
            }
        }
    }
}
