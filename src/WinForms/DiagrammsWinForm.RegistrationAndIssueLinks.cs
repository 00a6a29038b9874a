/*
 * Link handlers that each fill the form's chart with one per-inspectorate statistic for the period
 * between dtBeginDate and dtEndDate. Every handler follows the same order: clear the chart with
 * ResetDiagram, show the wait cursor, open a read-only UnitOfWork, load the ordered inspectorates
 * and one report, and turn them into one DiagrammView per inspectorate. Then it sets the dated
 * title, binds the list to carRegistartionBindingSource, stores the report kind in _type, and
 * resizes the chart. Only the checkup handler fills a second series, through secondDataSource.
 */
#region using directives
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
#endregion
namespace IS.DaldeNia.UI.NSI.WinForms
{
	public partial class DiagrammsWinForm : XtraForm
	{
		/// <summary>
		/// Builds a two-series chart of checkup certificates issued for the inspectorate itself and
		/// for other inspectorates, taken from one report call.
		/// </summary>
		private void llCheckupIssued_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();

			// Only the first two series are shown here. The checkboxes below take their captions
			// from the legend texts, so the legend texts must be set first.
			SetSeriesVisibility(true, true, false, false, false, false);

			chartControl1.Series["Series 1"].LegendText = "Выдано свидетельств для своей инспекции";
			chartControl1.Series["Series 2"].LegendText = "Выдано свидетельств для других инспекций";
			chartControl1.Legend.Visible = true;
			ceSerie1.Visible = true;
			ceSerie2.Visible = true;
			ceSerie1.Checked = true;
			ceSerie2.Checked = true;
			ceSerie1.Text = chartControl1.Series["Series 1"].LegendText;
			ceSerie2.Text = chartControl1.Series["Series 2"].LegendText;

			try
			{
				// The wait cursor is set inside the try, so the finally restores the default
				// cursor even when a query fails. If a date editor is empty, unboxing its
				// EditValue to DateTime throws at that point.
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data = new List<DiagrammView>();
					// The inspectorate sequence is enumerated by each loop and again by Count().
					// Its Code order therefore fixes the category order of both series and the
					// count used for sizing.
					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					var diagr = new CarReportDAO(context).ReportCarCheckupByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

					// Every inspectorate gets an entry even without report rows. FirstOrDefault
					// then yields the default value of CheckupCar, which plots as zero for a
					// numeric column. Only the first matching row's value is used.
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value = diagr.Where(x => x.Id == inspection.Id).Select(x => x.CheckupCar).FirstOrDefault()
						});
					}

					// The title is the report caption followed by both dates in dd.MM.yyyy form,
					// each with the Russian "г." suffix.
					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.",
																 CheckupIssue, dtBeginDate.EditValue,
																 dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					// _type records which report is on screen, as the int value of a MessageType
					// member.
					_type = (int)MessageType.CheckupCarIssue;

					// The second series reuses the same report rows and inspectorate order, taking
					// CheckupForOtherInsp instead. This keeps the two series aligned category by
					// category.
					var data2 = new List<DiagrammView>();
					foreach (var inspection in listInspectorate)
					{
						data2.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value = diagr.Where(x => x.Id == inspection.Id).Select(x => x.CheckupForOtherInsp).FirstOrDefault()
						});
					}

					secondDataSource.DataSource = data2;

					// The chart size comes from the number of inspectorates and SerieHeight, so it
					// follows how many categories are plotted.
					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Registration counts per inspectorate, using a single series.
		/// </summary>
		private void llCarRegistration_LinkClicked(object sender,
		                                           System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data =
						new List <DiagrammView>();

					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					var diagr = new CarReportDAO(context).ReportCarRegistrationByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
					
					// Unlike the checkup handler, all matching rows are summed. For example, two
					// rows for one inspectorate with TotalCount 3 and 4 give 7, and an
					// inspectorate with no rows gives 0.
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						             	{
											Inspection = inspection.ShortInspectorateName,
						             		Value =
						             			diagr.Where(x => x.Id == inspection.Id).Sum(x => x.TotalCount)
						             	});
					}

					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CarRegistration, dtBeginDate.EditValue, dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					_type = (int)MessageType.CarOperation;

					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Same flow as registration, but it reads the deregistration report and sets _type to
		/// CarSelloff.
		/// </summary>
		private void llCarDeregistration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data =
						new List <DiagrammView>();

					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					var diagr = new CarReportDAO(context).ReportCarDeregistrationByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value =
								diagr.Where(x => x.Id == inspection.Id).Sum(x => x.TotalCount)
						});
					}

					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", CarDeregestration,
																 dtBeginDate.EditValue, dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					_type = (int) MessageType.CarSelloff;

					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Counts permanent technical certificates per inspectorate. The false argument to
		/// GetRegisterCertificate is what separates this from the temporary-certificate handler.
		/// </summary>
		private void llCertificateIssued_LinkClicked(object sender,
		                                             System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data =
						new List <DiagrammView>();

					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					var diagr = new CommonCertificateOperationDAO(context).GetRegisterCertificate(false, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
					// Here each matching row counts as one certificate, matched on Inspectorate_Id
					// rather than Id. For example, three rows for an inspectorate give 3.
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value =
								diagr.Where(x => x.Inspectorate_Id == inspection.Id).Count()
						});
					}

					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", GaveCertificate,
																 dtBeginDate.EditValue, dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					_type = (int) MessageType.CarTechnicalCertificateNew ;

					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Identical to the permanent-certificate handler except that it passes true to
		/// GetRegisterCertificate and uses its own caption and _type.
		/// </summary>
		private void llTempCertificateIssued_LinkClicked(object sender,
		                                                 System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data =
						new List <DiagrammView>();

					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					var diagr = new CommonCertificateOperationDAO(context).GetRegisterCertificate(true, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value =
								diagr.Where(x => x.Inspectorate_Id == inspection.Id).Count()
						});
					}

					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", GaveTempCertificate,
																 dtBeginDate.EditValue, dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					_type = (int) MessageType.TempCarTechnicalCertificateNew ;

					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}

		/// <summary>
		/// Counts time resolutions issued per inspectorate, one row per resolution.
		/// </summary>
		private void llTimeResolution_LinkClicked(object sender,
		                                          System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ResetDiagram();
			try
			{
				IS.DaldeNia.UI.Common.MdiManager.SetWaitCursor();
				using (UnitOfWork context = new UnitOfWork(false))
				{
					var data =
						new List <DiagrammView>();

					var listInspectorate = new InspectorateDAO(context).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
					// The Inspectorate cast on null selects the Get overload that takes an
					// Inspectorate, which a bare null could not choose. The rows are then grouped
					// per inspectorate in the loop below.
					var diagr = new TimeResolutionIssueOperationViewDAO(context).Get((Inspectorate)null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
					foreach (var inspection in listInspectorate)
					{
						data.Add(new DiagrammView
						{
							Inspection = inspection.ShortInspectorateName,
							Value =
								diagr.Where(x => x.Inspectorate_Id == inspection.Id).Count()
						});
					}

					chartControl1.Titles[0].Text = String.Format("{0} с {1:dd.MM.yyyy}г. по {2:dd.MM.yyyy}г.", GaveTimeResolution,
																 dtBeginDate.EditValue, dtEndDate.EditValue);
					SetMoneyLabel(false);
					carRegistartionBindingSource.DataSource = data;

					// As in the other single-series handlers, _type is set after the data is bound
					// and before the chart is resized.
					_type = (int) MessageType.GetTimeResolutionNew ;

					SetChartControlSize(listInspectorate.Count(), SerieHeight);
				}
			}
			finally
			{
				MdiManager.SetDefaultCursor();
			}
		}
	}	
}
