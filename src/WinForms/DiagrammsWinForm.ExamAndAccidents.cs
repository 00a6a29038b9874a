/*
 * Two link-click handlers fill the form's chart with one value per inspectorate for the period set
 * in dtBeginDate and dtEndDate. Each clears the diagram, shows a wait cursor and opens a
 * UnitOfWork. It then loads the inspectorates ordered by Code, fetches the period's figures once
 * into a list, and builds a DiagrammView list pairing each inspectorate's short name with its
 * matching figure. The exam handler binds one such list to carRegistartionBindingSource. The
 * accidents handler binds six lists to six binding sources and shows the matching legend entries
 * and checkboxes. Each records a type code in _type on success and restores the cursor in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm : XtraForm
    {
        /// <summary>
        /// Shows the exam allowed percent per inspectorate as a single series.
        /// </summary>
        private void llExamAllowedPercent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs before the try, so the chart is cleared even if loading the data later throws.
            ResetDiagram();
            try
            {
                MdiManager.SetWaitCursor();

                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    // OrderBy is deferred, so this ordered query is enumerated twice, once by the
                    // foreach and again by Count() when the chart is sized.
                    var inspections = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    // The date editors' EditValue is cast to DateTime?, so an empty editor passes
                    // null. The result is copied to a list because the loop below searches it once
                    // per inspectorate.
                    var examAllowedPercent = new ExamineeExamViewDAO(unitOfWork).GetDiagrammDataByInspectorate(null, (DateTime?)dtBeginDate.EditValue, (DateTime?)dtEndDate.EditValue).ToList();
                    ((Title)chartControl1.Titles[0]).Text = string.Format("{0} за период с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", ExamAllowedPercent, dtBeginDate.EditValue, dtEndDate.EditValue);

                    var dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        // An inspectorate with no matching row gets FirstOrDefault's default
                        // value. If several rows share an Inspectorate_Id, only the first one is
                        // used.
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = examAllowedPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => x.AllowedPercent).FirstOrDefault() });
                    }

                    // The list holds one entry per inspectorate in Code order, including
                    // inspectorates that had no data.
                    carRegistartionBindingSource.DataSource = dataList;

                    SetPercentLabel(true);
                    // The chart size is derived from the inspectorate count and SerieHeight, so
                    // the number of bars drives the control's size.
                    SetChartControlSize(inspections.Count(), this.SerieHeight);
                }
                // Set only after the data is bound. If anything above throws, _type keeps its
                // previous value.
                _type = 21;
            }
            finally
            {
                // The finally block restores the cursor whether or not loading succeeded.
                MdiManager.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Shows six accident series per inspectorate, each with its legend entry and a checkbox.
        /// </summary>
        private void accidentsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetDiagram();
            // The six flags turn on all six chart series before they are renamed and bound.
            SetSeriesVisibility(true, true, true, true, true, true);
            chartControl1.Series["Series 1"].LegendText = "ДТП";
            chartControl1.Series["Series 2"].LegendText = "Несчастных случаев";
            chartControl1.Series["Series 3"].LegendText = "Незарегистрированных";
            chartControl1.Series["Series 4"].LegendText = "Без ТО";
            chartControl1.Series["Series 5"].LegendText = "Выявлено опъянение";
            chartControl1.Series["Series 6"].LegendText = "Вина механизатора";
            chartControl1.Legend.Visible = true;

            ceSerie1.Visible = true;
            ceSerie2.Visible = true;
            ceSerie3.Visible = true;
            ceSerie4.Visible = true;
            ceSerie5.Visible = true;
            ceSerie6.Visible = true;

            ceSerie1.Checked = true;
            ceSerie2.Checked = true;
            ceSerie3.Checked = true;
            ceSerie4.Checked = true;
            ceSerie5.Checked = true;
            ceSerie6.Checked = true;

            // Each checkbox copies its series' legend text, so the legend texts must be assigned
            // above before this point.
            ceSerie1.Text = chartControl1.Series["Series 1"].LegendText;
            ceSerie2.Text = chartControl1.Series["Series 2"].LegendText;
            ceSerie3.Text = chartControl1.Series["Series 3"].LegendText;
            ceSerie4.Text = chartControl1.Series["Series 4"].LegendText;
            ceSerie5.Text = chartControl1.Series["Series 5"].LegendText;
            ceSerie6.Text = chartControl1.Series["Series 6"].LegendText;

            try
            {
                MdiManager.SetWaitCursor();

                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    var inspections = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
                    // Each accident figure is read only after FirstOrDefault picks a
                    // matching row, so an office with no row gets 0 without touching the nullable;
                    // an office whose row holds a null figure also gets 0.
                    var accidentsPercent = new AccidentDAO(unitOfWork).GetAccidentsDataByInspectorate(null, (DateTime?)dtBeginDate.EditValue, (DateTime?)dtEndDate.EditValue).ToList();
                    ((Title)chartControl1.Titles[0]).Text = string.Format("{0} за период с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", Accidents, dtBeginDate.EditValue, dtEndDate.EditValue);

                    var dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        // Each of the six loops repeats the same linear search over
                        // accidentsPercent. For example, 10 inspectorates and 50 rows cost 500
                        // comparisons per series, or 3000 in total.
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.DtpPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    carRegistartionBindingSource.DataSource = dataList;

                    // A fresh list is created for each series because each binding source keeps
                    // the reference it was given. Clearing and refilling one list would leave all
                    // six sources showing the same data.
                    dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.AccidentsPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    secondDataSource.DataSource = dataList;

                    dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.UnregisteredPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    thirdDataSource.DataSource = dataList;

                    dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.WithoutCheckupPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    fourthDataSource.DataSource = dataList;

                    dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.DrunkPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    fifthDataSource.DataSource = dataList;

                    dataList = new List<DiagrammView>();
                    foreach (IS.DaldeNia.Platform.Core.Data.Inspectorate item in inspections)
                    {
                        dataList.Add(new DiagrammView() { Inspection = item.ShortInspectorateName, Value = accidentsPercent.Where(x => x.Inspectorate_Id == item.Id).Select(x => (decimal)x.MechanicFaultPercent.GetValueOrDefault()).FirstOrDefault() });
                    }
                    sixthDataSource.DataSource = dataList;

                    SetPercentLabel(true);
                }
                // As in the exam handler, the code is recorded only after all six sources are
                // bound.
                _type = 22;
            }
            finally
            {
                // The cursor is reset even if the query or the binding throws.
                MdiManager.SetDefaultCursor();
            }
        }
    }
}
