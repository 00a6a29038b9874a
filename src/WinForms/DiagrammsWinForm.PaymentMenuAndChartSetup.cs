using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.NSI.WinForms
{
  /// <summary>
  /// Форма диаграмм
  /// </summary>
  public partial class DiagrammsWinForm : XtraForm
  {
    /// <summary>
    /// Поступления гос. пошлины
    /// </summary>
    private void biCommingGostax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //Сброс диаграммы в первоначальное состояние
      ResetDiagram();
      // ResetDiagram runs before the wait cursor is set and outside the try block. Finally
      // therefore restores the cursor only for the loading part.
      try
      {
        // The cursor change is undone in finally, so a failed query or an invalid cast of a date
        // editor's value does not leave the wait cursor on.
        MdiManager.SetWaitCursor();

        //Контекст
        using (var unitOfWork = new UnitOfWork(false))
        {
          // One entry is made per inspectorate, in Code order, even when it has no payments,
          // because Sum over an empty match gives 0. Every office therefore appears as a bar.
          var lst = new List<DiagrammView>();

          //Получение всех инспекций, кроме нулевой
          var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
          
          //Получение справок по перечислению с сортировкой типов Гос. пошлины, Пени и Штрафа
          var fullReportPaySD = new PaymentReportDAO(new UnitOfWork(false)).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 1);
          
          //Добавление в список отображаемых данных
          foreach (var inspectorate in inspectorates)
            lst.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = fullReportPaySD.Where(x => x.Id == inspectorate.Id).Sum(x => x.PeriodPaymentSum) });

          //Подпись графика
          chartControl1.Titles[0].Text = CommingGostax + ",руб";

          //Денежный формат
          SetMoneyLabel(true);

          //Установка источника, для отображения данных
          carRegistartionBindingSource.DataSource = lst;

          // Records which chart is currently shown. The other handlers use 11, 12 and 14 for their
          // charts.
          _type = 10;
        }
      }
      finally
      {
        // Runs even when loading throws, so the form never stays in the busy state.
        MdiManager.SetDefaultCursor();
      }
    }

    /// <summary>
    /// Поступления налога
    /// </summary>
    private void biCommingTax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //Сброс диаграммы в первоначальное состояние
      ResetDiagram();
      // Only the loading part is protected. A failure in ResetDiagram happens before the cursor
      // changes.
      try
      {
        // The cursor change is undone in finally, as in the state fee handler.
        MdiManager.SetWaitCursor();

        //Контекст
        using (var unitOfWork = new UnitOfWork(false))
        {
          // Same steps as the state fee chart. Only the report type argument (3), the title and
          // the _type value differ.
          var lst = new List<DiagrammView>();

          //Получение всех инспекций, кроме нулевой
          var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);
          
          //Получение справок по перечислению с сортировкой типов Гос. пошлины, Пени и Штрафа
          var fullReportPaySD = new PaymentReportDAO(new UnitOfWork(false)).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 3);
          
          //Добавление в список отображаемых данных
          foreach (var inspectorate in inspectorates)
            lst.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = fullReportPaySD.Where(x => x.Id == inspectorate.Id).Sum(x => x.PeriodPaymentSum) });

          //Подпись графика
          chartControl1.Titles[0].Text = CommingTax + ",руб";

          //Денежный формат
          SetMoneyLabel(true);

          //Установка источника, для отображения данных
          carRegistartionBindingSource.DataSource = lst;

          // Marks the tax receipts chart as the current one.
          _type = 11;
        }
      }
      finally
      {
        // Runs even when loading throws.
        MdiManager.SetDefaultCursor();
      }
    }

    /// <summary>
    /// Поступление пени
    /// </summary>
    private void BiCommingPenalty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //Сброс диаграммы в первоначальное состояние
      ResetDiagram();
      // Only the loading part is protected.
      try
      {
        // The cursor change is undone in finally, as in the state fee handler.
        MdiManager.SetWaitCursor();

        //Контекст
        using (var unitOfWork = new UnitOfWork(false))
        {
          // Same steps as the state fee chart, using report type argument 5.
          var lst = new List<DiagrammView>();

          //Получение всех инспекций, кроме нулевой
          var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);

          //Получение справок по перечислению с сортировкой типов Гос. пошлины, Пени и Штрафа
          var fullReportPaySD = new PaymentReportDAO(new UnitOfWork(false)).ReportPaymentSDByInspectorate(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue, 5);

          //Добавление в список отображаемых данных
          foreach (var inspectorate in inspectorates)
            lst.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = fullReportPaySD.Where(x => x.Id == inspectorate.Id).Sum(x => x.PeriodPaymentSum) });

          //Подпись графика
          chartControl1.Titles[0].Text = CommingPenalty + ",руб";

          //Денежный формат
          SetMoneyLabel(true);

          //Установка источника, для отображения данных
          carRegistartionBindingSource.DataSource = lst;

          // Marks the penalty receipts chart as the current one.
          _type = 12;
        }
      }
      finally
      {
        // Runs even when loading throws.
        MdiManager.SetDefaultCursor();
      }
    }

    /// <summary>
    /// Сумма протоколов
    /// </summary>
    private void biProtocolSum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //Сброс диаграммы в первоначальное состояние
      ResetDiagram();
      // Only the loading part is protected.
      try
      {
        // The cursor change is undone in finally, as in the state fee handler.
        MdiManager.SetWaitCursor();

        //Контекст
        using (var unitOfWork = new UnitOfWork(false))
        {
          // The data source here is violation records within the date range rather than payment
          // reports. They are matched on Inspectorate_Id and their FineSum values are added up.
          var lst = new List<DiagrammView>();

          //Получение всех инспекций, кроме нулевой
          var inspectorates = new InspectorateDAO(unitOfWork).GetAllWithoutZeroInspectorate().OrderBy(x => x.Code);


          //Получение данных по протоколам
          var fullAdmV = new AdministrativeViolationViewDAO(unitOfWork).Get(null, (DateTime)dtBeginDate.EditValue, (DateTime)dtEndDate.EditValue);
          
          //Добавление в список отображаемых данных
          foreach (var inspectorate in inspectorates)
            lst.Add(new DiagrammView { Inspection = inspectorate.ShortInspectorateName, Value = fullAdmV.Where(x => x.Inspectorate_Id == inspectorate.Id).Sum(x => x.FineSum) });

          //Подпись графика
          chartControl1.Titles[0].Text = ProtocolSum + ",руб";

          //Денежный формат
          SetMoneyLabel(true);

          //Установка источника, для отображения данных
          carRegistartionBindingSource.DataSource = lst;

          // Marks the protocol fine total chart as the current one.
          _type = 14;
        }
      }
      finally
      {
        // Runs even when loading throws.
        MdiManager.SetDefaultCursor();
      }
    }

    /// <summary>
    /// Формат подписи - денежный или целый
    /// </summary>
    /// <param name="isMoney">Истина если денежный</param>
    private void SetMoneyLabel(bool isMoney)
    {
      // Series are looked up by name, so every series named here must exist in the chart's
      // designer setup or the indexer fails.
      chartControl1.Series["Series 1"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
      chartControl1.Series["Series 2"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
      chartControl1.Series["Series 3"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
      chartControl1.Series["Series 4"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
      chartControl1.Series["Series 5"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
      chartControl1.Series["Series 6"].Label.PointOptions.ValueNumericOptions.Format = isMoney ? NumericFormat.Currency : NumericFormat.General;
    }

    /// <summary>
    /// Формат подписи - процентный или целый
    /// </summary>
    /// <param name="isPercent">Истина если процентный</param>
    private void SetPercentLabel(bool isPercent)
    {
      // This only switches Percent against General. A chart left in Currency format stays in
      // Currency format when false is passed here.
      chartControl1.Series["Series 1"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
      chartControl1.Series["Series 2"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
      chartControl1.Series["Series 3"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
      chartControl1.Series["Series 4"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
      chartControl1.Series["Series 5"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
      chartControl1.Series["Series 6"].Label.PointOptions.ValueNumericOptions.Format = isPercent ? NumericFormat.Percent : NumericFormat.General;
    }


    /// <summary>
    /// Сброс состояния диаграммы
    /// </summary>
    private void ResetDiagram()
    {
      //Выключаем отображение легенды
      chartControl1.Legend.Visible = false;

      //Включение только первой серии
      SetSeriesVisibility(true);

      //Формат значения серии - общий
      SetMoneyLabel(false);

      // Очищение легенды для серии
      chartControl1.Series["Series 1"].LegendText = string.Empty;
      chartControl1.Series["Series 2"].LegendText = string.Empty;
      chartControl1.Series["Series 3"].LegendText = string.Empty;
      chartControl1.Series["Series 4"].LegendText = string.Empty;
      chartControl1.Series["Series 5"].LegendText = string.Empty;
      chartControl1.Series["Series 6"].LegendText = string.Empty;

      //Установка типа серии - столбчатый
      chartControl1.Series["Series 1"].View = new SideBySideBarSeriesView();
      chartControl1.Series["Series 2"].View = new SideBySideBarSeriesView();
      chartControl1.Series["Series 3"].View = new SideBySideBarSeriesView();
      chartControl1.Series["Series 4"].View = new SideBySideBarSeriesView();
      chartControl1.Series["Series 5"].View = new SideBySideBarSeriesView();
      chartControl1.Series["Series 6"].View = new SideBySideBarSeriesView();

      //Сброс источника данных серий к начальному состоянию
      carRegistartionBindingSource.DataSource = typeof(DiagrammView);
      chartControl1.Series["Series 1"].ArgumentDataMember = "Inspection";

      secondDataSource.DataSource = typeof(DiagrammView);
      // Each series has its own binding source, and all of them are reset to the same empty shape.
      chartControl1.Series["Series 2"].ArgumentDataMember = "Inspection";

      thirdDataSource.DataSource = typeof(DiagrammView);
      chartControl1.Series["Series 3"].ArgumentDataMember = "Inspection";

      fourthDataSource.DataSource = typeof(DiagrammView);
      chartControl1.Series["Series 4"].ArgumentDataMember = "Inspection";

      fifthDataSource.DataSource = typeof(DiagrammView);
      chartControl1.Series["Series 5"].ArgumentDataMember = "Inspection";

      sixthDataSource.DataSource = typeof(DiagrammView);
      chartControl1.Series["Series 6"].ArgumentDataMember = "Inspection";

      //Отключаем отображение пользовательского интерфейса серий
      ceSerie1.Visible = false;
      // These per-series controls are hidden here, and each chart can show again only the ones it
      // needs.
      ceSerie2.Visible = false;
      ceSerie3.Visible = false;
      ceSerie4.Visible = false;
      ceSerie5.Visible = false;
      ceSerie6.Visible = false;
      //Отмечаем флажки серий
      ceSerie1.Checked = true;
      // Checked state is restored to on so that the next chart starts with all series enabled.
      ceSerie2.Checked = true;
      ceSerie3.Checked = true;
      ceSerie4.Checked = true;
      ceSerie5.Checked = true;
      ceSerie6.Checked = true;

      //Отключаем отображение Пользовательского интерфейса,периода серий
      ceSerie1Period.Visible = false;
      // The period controls are reset the same way as the series controls above.
      ceSerie2Period.Visible = false;
      ceSerie3Period.Visible = false;
      ceSerie4Period.Visible = false;
      ceSerie5Period.Visible = false;
      ceSerie6Period.Visible = false;
      //Отмечаем флажки периода серий
      ceSerie1Period.Checked = true;
      // Period flags return to checked for the same reason.
      ceSerie2Period.Checked = true;
      ceSerie3Period.Checked = true;
      ceSerie4Period.Checked = true;
      ceSerie5Period.Checked = true;
      ceSerie6Period.Checked = true;

      //Задание наименований для интерфейса пользователя
      ceSerie1Period.Text = chartControl1.Series["Series 1"].LegendText;
      ceSerie2Period.Text = chartControl1.Series["Series 2"].LegendText;
      ceSerie3Period.Text = chartControl1.Series["Series 3"].LegendText;
      ceSerie4Period.Text = chartControl1.Series["Series 4"].LegendText;
      ceSerie5Period.Text = chartControl1.Series["Series 5"].LegendText;
      ceSerie6Period.Text = chartControl1.Series["Series 6"].LegendText;

      //Изменение направления диаграммы
      var diag = (XYDiagram)chartControl1.Diagram;
      // Together with Rotated, the bars run horizontally and the first inspectorate ends up at the
      // top of the axis instead of the bottom.
      diag.AxisX.Reverse = true;
      diag.Rotated = true;
    }

    /// <summary>
    /// Определяет видимость серий
    /// </summary>
    private void SetSeriesVisibility(bool? isS1Visible = false, bool? isS2Visible = false, bool? isS3Visible = false, bool? isS4Visible = false, bool? isS5Visible = false, bool? isS6Visible = false)
    {
      // A null argument keeps the series' current visibility, and a non-null one sets it. Every
      // parameter defaults to false rather than null, so SetSeriesVisibility(true) shows Series 1
      // and hides the other five.
      chartControl1.Series["Series 1"].Visible = !isS1Visible.HasValue ? chartControl1.Series["Series 1"].Visible : isS1Visible.Value;
      chartControl1.Series["Series 2"].Visible = !isS2Visible.HasValue ? chartControl1.Series["Series 2"].Visible : isS2Visible.Value;
      chartControl1.Series["Series 3"].Visible = !isS3Visible.HasValue ? chartControl1.Series["Series 3"].Visible : isS3Visible.Value;
      chartControl1.Series["Series 4"].Visible = !isS4Visible.HasValue ? chartControl1.Series["Series 4"].Visible : isS4Visible.Value;
      chartControl1.Series["Series 5"].Visible = !isS5Visible.HasValue ? chartControl1.Series["Series 5"].Visible : isS5Visible.Value;
      chartControl1.Series["Series 6"].Visible = !isS6Visible.HasValue ? chartControl1.Series["Series 6"].Visible : isS6Visible.Value;
    }


    /// <summary>
    /// Изменяет режим заполнения диаграммы
    /// </summary>
    /// <param name="inspectorateCount">Количество инспекторий</param>
    /// <param name="serieHeight">Высота вывода изображения одной серии</param>
    private void SetChartControlSize(int inspectorateCount, int serieHeight)
    {
      // Counts only the series marked Visible, so hidden series take no vertical space.
      var seeriesCount = 0;

      //Получение количества видимых серий
      foreach (SeriesBase serie in chartControl1.Series)
        if (serie.Visible)
          seeriesCount++;

      //Если нет видимых серий - режим отображения: заполнить родительский элемент
      if (seeriesCount == 0)
      {
        // With no visible series the height calculation would be zero, so the chart fills its
        // parent instead.
        chartControl1.Dock = DockStyle.Fill;
        return;
      }

      //Подсчет, необходимой высоты для вывода диаграммы
      var calcHeight = serieHeight * inspectorateCount * seeriesCount;

      //Если высоты не хватает, то задаем фиксированные высоту и ширину, иначе заполняем родительский эллемент
      if (chartControl1.Height <= calcHeight)
      {
        // Dock must be cleared before Height is set, because a docked control takes its size from
        // its parent and an explicit height would be overridden.
        chartControl1.Dock = DockStyle.None;
        chartControl1.Height = calcHeight;
        // The width follows the tab control, so only the vertical size is fixed and the container
        // can scroll if it allows it.
        chartControl1.Width = xtraTabControl1.Width;
      }
      else
        chartControl1.Dock = DockStyle.Fill;
    }
  }
}
