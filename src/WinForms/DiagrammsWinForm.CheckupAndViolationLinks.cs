/*
 * Four link handlers each rebuild the shared chart with figures per inspectorate for the range in
 * dtBeginDate and dtEndDate. Each resets the diagram, shows the wait cursor, opens a UnitOfWork,
 * and loads inspectorates (without the zero one) ordered by Code. It then queries a report and
 * maps each inspectorate to a DiagrammView. The resulting lists are bound to up to four binding
 * sources that feed the chart series. Each handler finally sets the title, the money-label mode
 * and the _type field, resizes the chart by the inspectorate count, and restores the cursor in
 * finally even if a query throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Components;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
	/// <summary>
	/// Форма работы с диаграммами (аналитикой).
	/// </summary>
	public partial class DiagrammsWinForm : XtraForm
	{
		/// <summary>
		/// Builds four series from a single KCH1 report: registered, presented, passed, and failed.
		/// The failed series is computed as Row2 minus Row3, so Row2 = 120 and Row3 = 100 gives 20.
		/// </summary>
		private void llCheckup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			// The legend texts set below are copied into the ceSerie checkboxes, so each toggle
			// carries the same label as its series.
			SetSeriesVisibility(true, true, true, true, false, false);
			chartControl1.Series["Series 1"].LegendText = "Машин на учете";
			chartControl1.Series["Series 2"].LegendText = "Представлены на ТО";
			chartControl1.Series["Series 3"].LegendText = "Прошли ТО";
			chartControl1.Series["Series 4"].LegendText = "Не прошли ТО";

			chartControl1.Legend.Visible = true;
			ceSerie1.Visible = true;
			ceSerie2.Visible = true;
			ceSerie3.Visible = true;
			ceSerie4.Visible = true;
			ceSerie1.Checked = true;
			ceSerie2.Checked = true;
			ceSerie3.Checked = true;
			ceSerie4.Checked = true;
			ceSerie1.Text = chartControl1.Series["Series 1"].LegendText;
			ceSerie2.Text = chartControl1.Series["Series 2"].LegendText;
			ceSerie3.Text = chartControl1.Series["Series 3"].LegendText;
			ceSerie4.Text = chartControl1.Series["Series 4"].LegendText;

			try
			{
				MdiManager.SetWaitCursor();

				using (var unitOfWork = new UnitOfWork())
				{
					var list = new List<DiagrammView>();

					// OrderBy is deferred, so this sequence is enumerated again by every loop
					// below and by Count().
					var inspectorates =
						new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

					// Each loop finds an inspectorate's row by Id. An inspectorate with no row in
					// the report gets FirstOrDefault's default for that row value.
					var resultCar = new CarReportDAO(unitOfWork).ReportKCH1ByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 0, false);

					list = new List<DiagrammView>();
					chartControl1.Titles[0].Text =
						string.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CheckupSummary, dtBeginDate.EditValue, dtEndDate.EditValue);

					SetMoneyLabel(false);

					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = resultCar.Where(x => x.Id == inspectorate.Id).Select(x => x.Row1).
								FirstOrDefault()
						});
					}
					// The first series always goes through carRegistartionBindingSource, which the
					// single-series handlers also use.
					carRegistartionBindingSource.DataSource = list;

					list = new List<DiagrammView>();
					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = resultCar.Where(x => x.Id == inspectorate.Id).Select(x => x.Row2).
								FirstOrDefault()
						});
					}
					secondDataSource.DataSource = list;

					list = new List<DiagrammView>();
					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = resultCar.Where(x => x.Id == inspectorate.Id).Select(x => x.Row3).
								FirstOrDefault()
						});
					}
					thirdDataSource.DataSource = list;

					list = new List<DiagrammView>();
					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = resultCar.Where(x => x.Id == inspectorate.Id).
								Select(x => x.Row2 - x.Row3).FirstOrDefault()
						});
					}
					// This series is derived rather than read, so it relies on Row3 never
					// exceeding Row2; otherwise the value goes negative.
					fourthDataSource.DataSource = list;

					_type = (int)TypeDiagrammEnum.CountCheckupRegistration;

					// Besides SerieHeight, this passes the number of inspectorates, which
					// enumerates the ordered query once more.
					SetChartControlSize(inspectorates.Count(), SerieHeight);
				}
			}
			finally
			{
				// Runs even when a DAO call or a cast of EditValue throws, so the wait cursor
				// cannot stick.
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Counts violation records whose Inspectorate_Id matches each inspectorate; an
		/// inspectorate without records gets 0. Unlike the checkup and sum handlers, it neither
		/// calls SetSeriesVisibility nor touches the legend or the ceSerie checkboxes.
		/// </summary>
		void llAdministrativeViolationProtocol_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				MdiManager.SetWaitCursor();
				using (var unitOfWork = new UnitOfWork())
				{
					var list = new List<DiagrammView>();

					var inspectorates = 
						new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

					// Passing null as the first argument is the same call shape used by every
					// report query in this file.
					var result = new AdministrativeViolationViewDAO(unitOfWork).Get(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
									{
										Inspection = inspectorate.ShortInspectorateName,
										Value = result.Where(x => x.Inspectorate_Id == inspectorate.Id).Count()
									});
					}

					chartControl1.Titles[0].Text =
						string.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CreateProtocol, dtBeginDate.EditValue, dtEndDate.EditValue);

					SetMoneyLabel(false);

					carRegistartionBindingSource.DataSource = list;
					_type = (int)TypeDiagrammEnum.CountAdministrativeViolation;

					SetChartControlSize(inspectorates.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}

		}

		/// <summary>
		/// Sums TotalCount over every report row for the inspectorate, giving 0 when there are
		/// none.
		/// </summary>
		void llCarRegistrationCar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				MdiManager.SetWaitCursor();
				using (var unitOfWork = new UnitOfWork())
				{
					var list = new List<DiagrammView>();

					var inspectorates =
						new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

					// Only dtEndDate goes to the query, so the figures are as of the end date even
					// though the title below prints both dates.
					var result = new CarReportDAO(unitOfWork).ReportCarByInspectorate(null, (DateTime)dtEndDate.EditValue);

					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = result.Where(x => x.Inspectorate_Id == inspectorate.Id).Sum(x => x.TotalCount)
						});
					}

					chartControl1.Titles[0].Text =
						 string.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CarRegistrationCar, dtBeginDate.EditValue, dtEndDate.EditValue);

					SetMoneyLabel(false);

					carRegistartionBindingSource.DataSource = list;
					_type = (int)TypeDiagrammEnum.CountCarRegistration;

					SetChartControlSize(inspectorates.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Puts the fines imposed (summed FineSum) in the first series and the payments received
		/// (summed PeriodPaymentSum) in the second, both in rubles.
		/// </summary>
		void llAdministrativeViolationSum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			SetSeriesVisibility(true, true, false, false, false, false);
			chartControl1.Series["Series 1"].LegendText = "Наложено штрафов";
			chartControl1.Series["Series 2"].LegendText = "Оплачено штрафов";
			chartControl1.Legend.Visible = true;
			ceSerie1.Visible = true;
			ceSerie2.Visible = true;
			ceSerie1.Checked = true;
			ceSerie2.Checked = true;
			ceSerie1.Text = chartControl1.Series["Series 1"].LegendText;
			ceSerie2.Text = chartControl1.Series["Series 2"].LegendText;
			try
			{
				MdiManager.SetWaitCursor();
				using (var unitOfWork = new UnitOfWork())
				{
					var list = new List<DiagrammView>();

					var inspectorates =
						new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

					var result = new AdministrativeViolationViewDAO(unitOfWork).Get(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

					foreach (var inspectorate in inspectorates)
					{
						list.Add(new DiagrammView
						{
							Inspection = inspectorate.ShortInspectorateName,
							Value = result.Where(x => x.Inspectorate_Id == inspectorate.Id).Sum(x => x.FineSum)
						});
					}

					chartControl1.Titles[0].Text =
						 string.Format("{0}, руб. с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", ProtocolSumPaid, dtBeginDate.EditValue, dtEndDate.EditValue);

					// Called with true here, the only handler in this file that marks the chart
					// values as money.
					SetMoneyLabel(true);

					carRegistartionBindingSource.DataSource = list;

					// _type is set before the second series is loaded, so it already names this
					// diagram if the payment query throws.
					_type = (int)TypeDiagrammEnum.SumAdministrativeViolation;

					list = new List<DiagrammView>();
					// The inspectorate list is requested again within the same unit of work before
					// the payment series is built.
					inspectorates =
						new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

					// The payment report is limited to KbkType.KBK5, cast to int for the call.
					var transition = new PaymentReportDAO(unitOfWork).ReportPaymentSDByInspectorate(null,
																										  (DateTime)dtBeginDate.EditValue,
																										  (DateTime)dtEndDate.EditValue,
																										  (int) KbkType.KBK5);

					foreach (var inspectorate in inspectorates)
					{
						// An inspectorate may match several payment rows, and their sums add up;
						// with no match the value is 0.
						list.Add(new DiagrammView
									{
										Inspection = inspectorate.ShortInspectorateName,
										Value = transition.Where(x => x.Id == inspectorate.Id).Sum(x=>x.PeriodPaymentSum)
									});
					}
					secondDataSource.DataSource = list;

					// Resizes by the count of the re-requested inspectorate list, the same list
					// that the second series was built from.
					SetChartControlSize(inspectorates.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}
	}
}
