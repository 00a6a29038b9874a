/*
 * Builds a six-series chart of accident percentages on this form, either month by month for one
 * year or year by year for a range. The link handler first resets the chart and relabels the
 * series, then shows and checks the six matching period check boxes. It queries AccidentDAO once
 * per month or per year and fills six lists, one per series, which it binds to six binding
 * sources. The binding sources, the series keyed "Series 1" to "Series 6" and the _type field are
 * form-wide state that this handler overwrites. Dispose releases the designer components container
 * and then the base form.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using System.Collections.Generic;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm : XtraForm
    {
        private void accidentsPeriodLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // ResetDiagram runs first so that every setting below applies on top of whatever state
            // it leaves.
            ResetDiagram();
            var diagram = (XYDiagram)chartControl1.Diagram;
            ((Axis)diagram.AxisX).Reverse = false;
            diagram.Rotated = false;
            // _type is set before any query runs, so it holds 22 even if loading the data later
            // throws.
            _type = 22;
            SetPercentLabel(true);
            // All six arguments are true, so all six series are made visible before data is bound.
            SetSeriesVisibility(true, true, true, true, true, true);

            ((SeriesBase)chartControl1.Series["Series 1"]).LegendText = "ДТП";
            ((SeriesBase)chartControl1.Series["Series 2"]).LegendText = "Несчастных случаев";
            ((SeriesBase)chartControl1.Series["Series 3"]).LegendText = "Незарегистрированных";
            ((SeriesBase)chartControl1.Series["Series 4"]).LegendText = "Без ТО";
            ((SeriesBase)chartControl1.Series["Series 5"]).LegendText = "Выявлено опъянение";
            ((SeriesBase)chartControl1.Series["Series 6"]).LegendText = "Вина механизатора";
            // The legend shows the six texts assigned just above.
            chartControl1.Legend.Visible = true;

            // The six period check boxes are shown only here, one per series.
            ceSerie1Period.Visible = true;
            ceSerie2Period.Visible = true;
            ceSerie3Period.Visible = true;
            ceSerie4Period.Visible = true;
            ceSerie5Period.Visible = true;
            ceSerie6Period.Visible = true;

            // Every box starts checked, matching the six series just made visible.
            ceSerie1Period.Checked = true;
            ceSerie2Period.Checked = true;
            ceSerie3Period.Checked = true;
            ceSerie4Period.Checked = true;
            ceSerie5Period.Checked = true;
            ceSerie6Period.Checked = true;

            // The box captions are read back from the legend texts, so these lines must stay after
            // the LegendText assignments.
            ceSerie1Period.Text = ((SeriesBase)chartControl1.Series["Series 1"]).LegendText;
            ceSerie2Period.Text = ((SeriesBase)chartControl1.Series["Series 2"]).LegendText;
            ceSerie3Period.Text = ((SeriesBase)chartControl1.Series["Series 3"]).LegendText;
            ceSerie4Period.Text = ((SeriesBase)chartControl1.Series["Series 4"]).LegendText;
            ceSerie5Period.Text = ((SeriesBase)chartControl1.Series["Series 5"]).LegendText;
            ceSerie6Period.Text = ((SeriesBase)chartControl1.Series["Series 6"]).LegendText;

            // The finally block restores the cursor even when a query, cast or SingleOrDefault
            // call throws.
            try
            {
                MdiManager.SetWaitCursor();

                // A single UnitOfWork serves every DAO call in both loops and is disposed when the
                // block exits.
                using (var uow = new UnitOfWork(false))
                {
                    // Item index 0 selects the single-year monthly view using cbBeginYear only;
                    // any other index selects the year-range view.
                    if (cbPeriodType.ItemIndex == 0)
                    {
                        ((Title)chartControl1.Titles[0]).Text = string.Format("{0} за {1}г.", Accidents, cbBeginYear.EditValue);

                        // Each source is first given only the element type; the filled lists
                        // replace it after the loop.
                        carRegistartionBindingSource.DataSource = typeof(DiagrammMonthView);
                        secondDataSource.DataSource = typeof(DiagrammMonthView);
                        thirdDataSource.DataSource = typeof(DiagrammMonthView);
                        fourthDataSource.DataSource = typeof(DiagrammMonthView);
                        fifthDataSource.DataSource = typeof(DiagrammMonthView);
                        sixthDataSource.DataSource = typeof(DiagrammMonthView);

                        ((SeriesBase)chartControl1.Series["Series 1"]).ArgumentDataMember = "Month";
                        ((SeriesBase)chartControl1.Series["Series 2"]).ArgumentDataMember = "Month";
                        ((SeriesBase)chartControl1.Series["Series 3"]).ArgumentDataMember = "Month";
                        ((SeriesBase)chartControl1.Series["Series 4"]).ArgumentDataMember = "Month";
                        ((SeriesBase)chartControl1.Series["Series 5"]).ArgumentDataMember = "Month";
                        ((SeriesBase)chartControl1.Series["Series 6"]).ArgumentDataMember = "Month";

                        // EditValue must hold a boxed int, otherwise the cast throws
                        // InvalidCastException.
                        var year = (int)cbBeginYear.EditValue;

                        var registrations = new List<DiagrammMonthView>();
                        var registered = new List<DiagrammMonthView>();
                        var unregistered = new List<DiagrammMonthView>();
                        var withCheckups = new List<DiagrammMonthView>();
                        var drunk = new List<DiagrammMonthView>();
                        var gross = new List<DiagrammMonthView>();

                        // i runs from 1 to 12, so each list always ends with exactly twelve
                        // points, one per month in calendar order.
                        for (var i = 1; i < 13; i++)
                        {
                            // A new DAO is created on every pass but shares the one unit of work.
                            var dao = new AccidentDAO(uow);
                            var inspectorate = (Inspectorate)cbInspectorate.EditValue;
                            // An inspectorate whose Code is 0 sends null instead of its Id to the
                            // query.
                            var data = dao.GetAccidentsDataByMonth(inspectorate.Code == 0 ? (long?)null : inspectorate.Id, i, year);
                            // An empty result gives 0 for that month. Otherwise SingleOrDefault
                            // takes the one row and throws if there are several, and .Value throws
                            // if DtpPercent is null. For example, a single row with DtpPercent
                            // 12.5 yields Value 12.5.
                            registrations.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.DtpPercent).SingleOrDefault().Value });
                            // Same pattern as the line above, reading AccidentsPercent for the
                            // second series.
                            registered.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.AccidentsPercent).SingleOrDefault().Value });
                            unregistered.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.UnregisteredPercent).SingleOrDefault().Value });
                            withCheckups.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.WithoutCheckupPercent).SingleOrDefault().Value });
                            drunk.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.DrunkPercent).SingleOrDefault().Value });
                            gross.Add(new DiagrammMonthView { Month = DateHelper.GetStringMonthNominative(i), Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.MechanicFaultPercent).SingleOrDefault().Value });
                        }

                        // Assigning the filled lists replaces the type placeholders and supplies
                        // the series with data.
                        carRegistartionBindingSource.DataSource = registrations;
                        secondDataSource.DataSource = registered;
                        thirdDataSource.DataSource = unregistered;
                        fourthDataSource.DataSource = withCheckups;
                        fifthDataSource.DataSource = drunk;
                        sixthDataSource.DataSource = gross;
                    }
                    else
                    {
                        // Both year boxes must hold boxed ints; cbEndYear is read only in this
                        // branch.
                        var beginYear = (int)cbBeginYear.EditValue;
                        var endYear = (int)cbEndYear.EditValue;

                        ((Title)chartControl1.Titles[0]).Text = string.Format("{0} за период с {1}г. по {2}г.", Accidents, beginYear, endYear);

                        // As in the monthly branch, each source is given the element type before
                        // the lists are built.
                        carRegistartionBindingSource.DataSource = typeof(DiagrammYearView);
                        secondDataSource.DataSource = typeof(DiagrammYearView);
                        thirdDataSource.DataSource = typeof(DiagrammYearView);
                        fourthDataSource.DataSource = typeof(DiagrammYearView);
                        fifthDataSource.DataSource = typeof(DiagrammYearView);
                        sixthDataSource.DataSource = typeof(DiagrammYearView);

                        ((SeriesBase)chartControl1.Series["Series 1"]).ArgumentDataMember = "Year";
                        ((SeriesBase)chartControl1.Series["Series 2"]).ArgumentDataMember = "Year";
                        ((SeriesBase)chartControl1.Series["Series 3"]).ArgumentDataMember = "Year";
                        ((SeriesBase)chartControl1.Series["Series 4"]).ArgumentDataMember = "Year";
                        ((SeriesBase)chartControl1.Series["Series 5"]).ArgumentDataMember = "Year";
                        ((SeriesBase)chartControl1.Series["Series 6"]).ArgumentDataMember = "Year";

                        var registrations = new List<DiagrammYearView>();
                        var registered = new List<DiagrammYearView>();
                        var unregistered = new List<DiagrammYearView>();
                        var withCheckups = new List<DiagrammYearView>();
                        var drunk = new List<DiagrammYearView>();
                        var gross = new List<DiagrammYearView>();

                        // The range is inclusive, so 2010 to 2012 gives three points. If beginYear
                        // is greater than endYear, the loop never runs and all six lists are bound
                        // empty.
                        for (var i = beginYear; i <= endYear; i++)
                        {
                            var dao = new AccidentDAO(uow);
                            var inspectorate = (Inspectorate)cbInspectorate.EditValue;
                            // Same inspectorate rule as the monthly query: a Code of 0 sends null
                            // instead of the Id.
                            var data = dao.GetAccidentsDataByYear(inspectorate.Code == 0 ? (long?)null : inspectorate.Id, i);
                            // Here the argument is the numeric year i, not a month name. An empty
                            // result again gives 0.
                            registrations.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.DtpPercent).SingleOrDefault().Value });
                            registered.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.AccidentsPercent).SingleOrDefault().Value });
                            unregistered.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.UnregisteredPercent).SingleOrDefault().Value });
                            withCheckups.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.WithoutCheckupPercent).SingleOrDefault().Value });
                            drunk.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.DrunkPercent).SingleOrDefault().Value });
                            gross.Add(new DiagrammYearView { Year = i, Value = data.Count == 0 ? 0 : (decimal)data.Select(x => x.MechanicFaultPercent).SingleOrDefault().Value });
                        }

                        // The yearly lists are bound in the same source order as the monthly ones,
                        // so each series keeps its meaning across both views.
                        carRegistartionBindingSource.DataSource = registrations;
                        secondDataSource.DataSource = registered;
                        thirdDataSource.DataSource = unregistered;
                        fourthDataSource.DataSource = withCheckups;
                        fifthDataSource.DataSource = drunk;
                        sixthDataSource.DataSource = gross;
                    }
                }
            }
            finally
            {
                // Runs whether or not loading succeeded, undoing SetWaitCursor.
                MdiManager.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only when the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whatever the flag or container state.
            base.Dispose(disposing);
        }
    }
}
