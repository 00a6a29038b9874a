/*
 * Builds bar charts of per-inspectorate statistics on a DevExpress form and saves them as JPEG
 * images. The checkup handlers in the Автотранспорт region each reset the chart and open a
 * UnitOfWork. They read the inspectorates and a vehicle report for the range in dtBeginDate and
 * dtEndDate, and map every inspectorate to one value in a DiagrammView list. They then bind that
 * list to carRegistartionBindingSource, set the chart title and record a chart code in _type.
 * Refresh and Save both depend on that shared _type: Refresh re-runs the handler for the recorded
 * code, and Save picks the export file name from it. The constructor fills the date, year,
 * period-type and inspectorate editors before any chart is drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class DiagrammsWinForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem biCarRegistration;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem biPresentOnCheckup;
        private DevExpress.XtraBars.BarButtonItem biNotPresentOnCheckup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem biGaveCertificate;
        private DevExpress.XtraBars.BarButtonItem biGaveTempCertificate;
        private DevExpress.XtraBars.BarButtonItem biGaveTimeResolution;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem biCreateProtocol;
        private DevExpress.XtraBars.BarButtonItem biProtocolSum;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem biCommingPayment;
        private DevExpress.XtraBars.BarButtonItem biCommingGostax;
        private DevExpress.XtraBars.BarButtonItem biCommingTax;
        private DevExpress.XtraBars.BarButtonItem BiCommingPenalty;
        /// <summary>
        /// The pair dtEndDate and dtBeginDate bounds the report range. The checkup handlers unbox
        /// both EditValues straight to DateTime, so each must hold a date when a menu item is
        /// clicked.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtEndDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtBeginDate;
        /// <summary>
        /// Binding target for the DiagrammView list built by the checkup handlers. Each run
        /// replaces its DataSource with a new list rather than adding to the previous one.
        /// </summary>
        private System.Windows.Forms.BindingSource carRegistartionBindingSource;
        private DevExpress.XtraBars.BarButtonItem biCarDeregestration;
        private DevExpress.XtraBars.BarButtonItem biPassedCheckup;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraBars.BarButtonItem biRegistartionCar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraBars.BarButtonItem biProtocolSumPaid;
        private System.Windows.Forms.BindingSource secondDataSource;
        private DevExpress.XtraBars.BarButtonItem biCheckupSummary;
        private System.Windows.Forms.BindingSource thirdDataSource;
        private DevExpress.XtraBars.BarButtonItem biCheckupIssue;
        private System.Windows.Forms.BindingSource fourthDataSource;
        private DevExpress.XtraEditors.CheckEdit ceSerie1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpMain;
        private DevExpress.XtraTab.XtraTabPage tpDistrict;
        private System.Windows.Forms.LinkLabel llTimeResolution;
        private System.Windows.Forms.LinkLabel llTempCeritificateIssued;
        private System.Windows.Forms.LinkLabel llCertificateIssued;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel llCheckupIssued;
        private System.Windows.Forms.LinkLabel llCheckup;
        private System.Windows.Forms.LinkLabel llCarRegistrationCar;
        private System.Windows.Forms.LinkLabel llCarDeregistration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel llCarRegistration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel llAdministrativeViolationSum;
        private System.Windows.Forms.LinkLabel llAdministrativeViolationProtocol;
        private System.Windows.Forms.LinkLabel llPayment;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit ceSerie4;
        private DevExpress.XtraEditors.CheckEdit ceSerie3;
        private DevExpress.XtraEditors.CheckEdit ceSerie2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ceSerie4Period;
        private DevExpress.XtraEditors.CheckEdit ceSerie3Period;
        private DevExpress.XtraEditors.CheckEdit ceSerie2Period;
        private System.Windows.Forms.LinkLabel llPaymentPeriod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel llAdministrativeViolationSumPeriod;
        private System.Windows.Forms.LinkLabel llAdministrativeViolationProtocolPeriod;
        private System.Windows.Forms.LinkLabel llTimeResolutionPeriod;
        private System.Windows.Forms.LinkLabel llTempCeritificateIssuedPeriod;
        private System.Windows.Forms.LinkLabel llCertificateIssuedPeriod;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel llCheckupIssuedPeriod;
        private System.Windows.Forms.LinkLabel llCheckupPeriod;
        private System.Windows.Forms.LinkLabel llCarRegistrationCarPeriod;
        private System.Windows.Forms.LinkLabel llCarDeregistrationPeriod;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel llCarRegistrationPeriod;
        private DevExpress.XtraEditors.CheckEdit ceSerie1Period;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSavePeriod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// cbBeginYear and cbEndYear share one list of years, from 1900 to the current year, built
        /// in the constructor.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbBeginYear;
        /// <summary>
        /// Offers two strings, by month and by year; the constructor selects the first.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbPeriodType;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbEndYear;
        private System.Windows.Forms.LinkLabel llExamAllowedPercent;
        private System.Windows.Forms.LinkLabel llExamPassedPercent;
        private System.Windows.Forms.LinkLabel llExamProtocol;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel llExamAllowedPercentPeriod;
        private System.Windows.Forms.LinkLabel llExamPassedPercentPeriod;
        private System.Windows.Forms.LinkLabel llExamProtocolPeriod;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Inspectorate picker fed through inspectorateBindingSource, whose list the constructor
        /// loads sorted by Code.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbInspectorate;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.LinkLabel accidentsLabel;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.CheckEdit ceSerie6;
        private DevExpress.XtraEditors.CheckEdit ceSerie5;
        private System.Windows.Forms.BindingSource fifthDataSource;
        private System.Windows.Forms.BindingSource sixthDataSource;
        private DevExpress.XtraEditors.CheckEdit ceSerie6Period;
        private DevExpress.XtraEditors.CheckEdit ceSerie5Period;
        private System.Windows.Forms.LinkLabel accidentsPeriodLink;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Chart titles. btnSave_Click also uses the matching title as the JPEG file name for a
        /// recorded chart code.
        /// </summary>
        readonly string CarRegistrationCar = "Машин на учете";
        readonly string CarRegistration = "Зарегистрировано за период";
        readonly string CarRegistrationPeriod = "Зарегистрировано";
        readonly string CarDeregestration = "Снято с учета за период";
        readonly string CarDeregistrationPeriod = "Снято с учета";
        readonly string PresentOnCheckup = "Представлены на ТО";
        readonly string NotPresentOnCheckup = "Не представлены на ТО";
        readonly string PassedCheckup = "Прошли ТО";
        readonly string GaveCertificate = "Выдача(замена) УТМ";
        readonly string GaveTempCertificate = "Выдача(замена) врем. УТМ";
        readonly string GaveTimeResolution = "Выдача времен. разрешения";
        readonly string CommingPayment = "Поступление платежей";
        readonly string CommingGostax = "Поступление госпошлины";
        readonly string CommingTax = "Поступление сборов";
        readonly string CommingPenalty = "Поступление штрафов";
        readonly string CreateProtocol = "Составлено протоколов";
        readonly string ProtocolSum = "Сумма наложенных штрафов";
        readonly string ProtocolSumPaid = "Наложено, оплачено штрафов";
        readonly string CheckupSummary = "Сводная диаграмма по ТО";
        readonly string CheckupIssue = "Выдача свидетельств, талонов";
        readonly string ExamProtocol = "Составлено протоколов экзаменов";
        readonly string ExamAllowedPercent = "Допущено до экзаменов, %";
        readonly string ExamPassedPercent = "Сдано экзаменов, %";
        readonly string Accidents = "Происшествия";
        readonly int SerieHeight = 20;

        /// <summary>
        /// Code of the chart last drawn. It is 0 until a chart handler sets it; the checkup
        /// handlers set 3, 4 and 5. btnRefresh_Click and btnSave_Click both branch on it.
        /// </summary>
        private int _type { get; set; }

        public DiagrammsWinForm()
        {
            InitializeComponent();

            // When Current.IsMain is false, tpMain is hidden and the district page stays.
            if (!IS.DaldeNia.Platform.DAL.Common.Current.IsMain)
                tpMain.PageVisible = false;

            // Default range starts on 1 January of the current year and ends at the current date
            // and time of day, not at midnight.
            dtBeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dtEndDate.EditValue = DateTime.Now;
            chartControl1.Titles[0].Text = "";

            ResetDiagram();

            // Both year pickers get this same list instance, covering 1900 to the current year
            // inclusive.
            List<int> years = new List<int>();

            for (int i = 1900; i <= DateTime.Now.Year; i++)
            {
                years.Add(i);
            }

            cbBeginYear.Properties.DataSource = years;
            cbEndYear.Properties.DataSource = years;

            List<string> periodType = new List<string>();
            periodType.Add(@"По месяцам");
            periodType.Add(@"По годам");
            cbPeriodType.Properties.DataSource = periodType;
            cbPeriodType.EditValue = periodType[0];
            cbPeriodType.ItemIndex = 0;
            // The change handler is called by hand with null event args so the initial period type
            // takes effect at construction; that handler therefore must not rely on its EventArgs.
            cbPeriodType_EditValueChanged(cbPeriodType, null);

            cbBeginYear.EditValue = DateTime.Now.Year;
            cbEndYear.EditValue = DateTime.Now.Year;

            // Uses GetAll, unlike the chart handlers, which use GetAllWithoutZeroInspectorate, so
            // the picker list and the bars can differ.
            var inspectorates = new InspectorateDAO(new UnitOfWork(false)).GetAll().OrderBy(x => x.Code).ToList();
            this.inspectorateBindingSource.DataSource = inspectorates;
            cbInspectorate.EditValue = Current.Inspectorate;
            cbInspectorate.ItemIndex = 0;
        }

        /// <summary>
        /// Re-runs the handler matching _type, passing null sender and args, so every handler
        /// listed must ignore its parameters. It reads the editors again, so a changed date range
        /// takes effect. Codes with no case leave the chart as it is, including 0 before any chart
        /// is drawn and 3, 4 or 5 after a checkup chart. Example: with _type 17,
        /// llCheckup_LinkClicked runs again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            switch (_type)
            {
                case 1:
                    llCarRegistration_LinkClicked(null, null);
                    break;
                case 2:
                    llCarDeregistration_LinkClicked(null, null);
                    break;
                case 6:
                    llCertificateIssued_LinkClicked(null, null);
                    break;
                case 7:
                    llTempCertificateIssued_LinkClicked(null, null);
                    break;
                case 8:
                    llTimeResolution_LinkClicked(null, null);
                    break;
                case 9:
                    llPayment_LinkClicked(null, null);
                    break;
                case 13:
                    llAdministrativeViolationProtocol_LinkClicked(null, null);
                    break;
                case 16:
                    llAdministrativeViolationSum_LinkClicked(null, null);
                    break;
                case 15:
                    llCarRegistrationCar_LinkClicked(null, null);
                    break;
                case 17:
                    llCheckup_LinkClicked(null, null);
                    break;
                case 18:
                    llCheckupIssued_LinkClicked(null, null);
                    break;
                case 19:
                    llExamProtocol_LinkClicked(null, null);
                    break;
                case 20:
                    llExamPassedPercent_LinkClicked(null, null);
                    break;
                case 21:
                    llExamAllowedPercent_LinkClicked(null, null);
                    break;
                case 22:
                    accidentsLabel_LinkClicked(null, null);
                    break;
            }
        }
        #region Автотранспорт

        /// <summary>
        /// Представлены на ТО
        /// </summary>
        private void biPresentOnCheckup_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResetDiagram();
            try
            {
                // The wait cursor is set inside the try, so the finally restores it even when the
                // query or a cast throws.
                MdiManager.SetWaitCursor();
                using (var unitOfWork = new UnitOfWork(false))
                {
                    List<DiagrammView> diagramm = new List<DiagrammView>();

                    // Bars follow inspectorate Code order. Every inspectorate in this list gets a
                    // bar, whether or not the report has a row for it.
                    var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    // Null is passed as the first argument and the range comes from the date
                    // editors. An empty editor makes the unboxing cast throw here, before any
                    // binding changes.
                    var cars = new CarReportDAO(unitOfWork).ReportKCH1ByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

                    foreach (var inspectorate in inspectorates)
                    {
                        // Takes Row2 of the first report row whose Id equals the inspectorate Id.
                        // With no such row, FirstOrDefault yields the default of Row2's type, such
                        // as 0 for a numeric column, and the bar shows that.
                        diagramm.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = cars.Where(x => x.Id == inspectorate.Id).Select(x => x.Row2).FirstOrDefault() });
                    }
                    chartControl1.Titles[0].Text = PresentOnCheckup;
                    SetMoneyLabel(false);
                    // Binding is swapped after the title is set, so the chart redraws with the new
                    // data under the new title.
                    carRegistartionBindingSource.DataSource = diagramm;
                    // Code 3 has no case in btnRefresh_Click. Save names this chart's file after
                    // the title set above.
                    _type = 3;
                }
            }
            finally { MdiManager.SetDefaultCursor(); }
        }

        /// <summary>
        /// Не Представлены на ТО
        /// </summary>
        private void biNotPresentOnCheckup_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResetDiagram();
            try
            {
                MdiManager.SetWaitCursor();
                using (var unitOfWork = new UnitOfWork(false))
                {
                    List<DiagrammView> diagramm = new List<DiagrammView>();

                    var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    var cars = new CarReportDAO(unitOfWork).ReportKCH1ByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

                    foreach (var inspectorate in inspectorates)
                    {
                        // Not presented is Row1 minus Row2 of the same report row, e.g. Row1 120
                        // and Row2 95 give 25. Without a matching row the whole difference falls
                        // back to the default value.
                        diagramm.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = cars.Where(x => x.Id == inspectorate.Id).Select(x => x.Row1 - x.Row2).FirstOrDefault() });
                    }
                    chartControl1.Titles[0].Text = NotPresentOnCheckup;
                    SetMoneyLabel(false);
                    carRegistartionBindingSource.DataSource = diagramm;
                    // Code 4 has no case in either switch: Refresh skips it, and Save uses the
                    // current chart title as the file name.
                    _type = 4;
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }

        }

        /// <summary>
        /// Прошли ТО
        /// </summary>
        private void biPassedCheckup_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResetDiagram();
            try
            {
                MdiManager.SetWaitCursor();
                using (var unitOfWork = new UnitOfWork(false))
                {
                    List<DiagrammView> diagramm = new List<DiagrammView>();

                    var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

                    var cars = new CarReportDAO(unitOfWork).ReportKCH1ByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);

                    foreach (var inspectorate in inspectorates)
                    {
                        // Same query as the two handlers above; this chart plots Row3 of each
                        // matching row instead.
                        diagramm.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = cars.Where(x => x.Id == inspectorate.Id).Select(x => x.Row3).FirstOrDefault() });
                    }
                    chartControl1.Titles[0].Text = PassedCheckup;
                    SetMoneyLabel(false);
                    carRegistartionBindingSource.DataSource = diagramm;
                    // Code 5, like 3 and 4, is handled by Refresh as a no-op and saved under the
                    // chart title.
                    _type = 5;
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }

        }

        #endregion

        /// <summary>
        /// Asks for a folder and writes the current chart there as a JPEG named after its chart
        /// code or title.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog();

            // Cancelling the dialog exports nothing.
            if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A _type of 0 means no chart has been drawn, so nothing is written even after a
                // folder is chosen.
                if (_type != 0)
                {
                    // Default name is the current chart title with a leading backslash so it can
                    // be appended to SelectedPath. Codes without a case below, such as 3, 4 and 5,
                    // keep this name.
                    var name = string.Format(@"\{0}.jpg", chartControl1.Titles[0].Text);
                    // Listed codes override the default with a fixed title. Example: code 15 gives
                    // \Машин на учете.jpg, and code 20 gives \Сдано экзаменов, %.jpg.
                    switch (_type)
                    {
                        case 1:
                            name = string.Format(@"\{0}.jpg", CarRegistration);
                            break;
                        case 2:
                            name = string.Format(@"\{0}.jpg", CarDeregestration);
                            break;
                        case 6:
                            name = string.Format(@"\{0}.jpg", GaveCertificate);
                            break;
                        case 7:
                            name = string.Format(@"\{0}.jpg", GaveTempCertificate);
                            break;
                        case 8:
                            name = string.Format(@"\{0}.jpg", GaveTimeResolution);
                            break;
                        case 9:
                            name = string.Format(@"\{0}.jpg", CommingPayment);
                            break;
                        case 13:
                            name = string.Format(@"\{0}.jpg", CreateProtocol);
                            break;
                        case 14:
                            name = string.Format(@"\{0}.jpg", ProtocolSum);
                            break;
                        case 15:
                            name = string.Format(@"\{0}.jpg", CarRegistrationCar);
                            break;
                        case 16:
                            name = string.Format(@"\{0}.jpg", ProtocolSumPaid);
                            break;
                        case 17:
                            name = string.Format(@"\{0}.jpg", CheckupSummary);
                            break;
                        case 18:
                            name = string.Format(@"\{0}.jpg", CheckupIssue);
                            break;
                        case 19:
                            name = string.Format(@"\{0}.jpg", ExamProtocol);
                            break;
                        case 20:
                            name = string.Format(@"\{0}.jpg", ExamPassedPercent);
                            break;
                        case 21:
                            name = string.Format(@"\{0}.jpg", ExamAllowedPercent);
                            break;
                        case 22:
                            name = string.Format(@"\{0}.jpg", Accidents);
                            break;

                    }
                    // The target path is plain string concatenation of the chosen folder and the
                    // name built above. The image is written in JPEG format.
                    chartControl1.ExportToImage(folderBrowser.SelectedPath + name, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

            }
        }
    }
}
