using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    public partial class AddMarkRequestWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (_viewModel != null)
            {
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.colInspectorateCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzSerie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentSerie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextCheckupDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTempRegistration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialMarks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson_Id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate_Id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.operationViewBindingSource = new System.Windows.Forms.BindingSource();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusLastNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespondInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespondInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnginePowerLS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnginePowerKW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginFactoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginFactoryAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificateNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificateIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificateIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOsagoRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNot1KCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNotCheckUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmData.BarsCollection = null;
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.DockControls.Add(this.barDockControlBottom);
            this.bmData.DockControls.Add(this.barDockControlLeft);
            this.bmData.DockControls.Add(this.barDockControlRight);
            this.bmData.Form = this;
            this.bmData.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Toolbox";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(51, 129);
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.Text = "Toolbox";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1305, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Size = new System.Drawing.Size(1305, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1305, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // colInspectorateCode2
            // 
            this.colInspectorateCode2.FieldName = "InspectorateCode";
            this.colInspectorateCode2.Name = "colInspectorateCode2";
            // 
            // colMark2
            // 
            this.colMark2.FieldName = "Mark";
            this.colMark2.Name = "colMark2";
            // 
            // colGrzSerie2
            // 
            this.colGrzSerie2.FieldName = "GrzSerie";
            this.colGrzSerie2.Name = "colGrzSerie2";
            // 
            // colGrzNumber2
            // 
            this.colGrzNumber2.FieldName = "GrzNumber";
            this.colGrzNumber2.Name = "colGrzNumber2";
            // 
            // colGrzCode1
            // 
            this.colGrzCode1.FieldName = "GrzCode";
            this.colGrzCode1.Name = "colGrzCode1";
            // 
            // colGrz1
            // 
            this.colGrz1.FieldName = "Grz";
            this.colGrz1.Name = "colGrz1";
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address";
            this.colAddress1.Name = "colAddress1";
            // 
            // colPhoneNumber1
            // 
            this.colPhoneNumber1.FieldName = "PhoneNumber";
            this.colPhoneNumber1.Name = "colPhoneNumber1";
            // 
            // colSpecialDocumentSerie1
            // 
            this.colSpecialDocumentSerie1.FieldName = "SpecialDocumentSerie";
            this.colSpecialDocumentSerie1.Name = "colSpecialDocumentSerie1";
            // 
            // colSpecialDocumentNumber1
            // 
            this.colSpecialDocumentNumber1.FieldName = "SpecialDocumentNumber";
            this.colSpecialDocumentNumber1.Name = "colSpecialDocumentNumber1";
            // 
            // colOperationDate2
            // 
            this.colOperationDate2.FieldName = "OperationDate";
            this.colOperationDate2.Name = "colOperationDate2";
            // 
            // colNextCheckupDate2
            // 
            this.colNextCheckupDate2.FieldName = "NextCheckupDate";
            this.colNextCheckupDate2.Name = "colNextCheckupDate2";
            // 
            // colNote2
            // 
            this.colNote2.FieldName = "Note";
            this.colNote2.Name = "colNote2";
            // 
            // colIsTempRegistration1
            // 
            this.colIsTempRegistration1.FieldName = "IsTempRegistration";
            this.colIsTempRegistration1.Name = "colIsTempRegistration1";
            // 
            // colResultName1
            // 
            this.colResultName1.FieldName = "ResultName";
            this.colResultName1.Name = "colResultName1";
            // 
            // colSpecialMarks1
            // 
            this.colSpecialMarks1.FieldName = "SpecialMarks";
            this.colSpecialMarks1.Name = "colSpecialMarks1";
            // 
            // colSerieNumber1
            // 
            this.colSerieNumber1.FieldName = "SerieNumber";
            this.colSerieNumber1.Name = "colSerieNumber1";
            this.colSerieNumber1.OptionsColumn.ReadOnly = true;
            // 
            // colPerson_Id2
            // 
            this.colPerson_Id2.FieldName = "Person_Id";
            this.colPerson_Id2.Name = "colPerson_Id2";
            // 
            // colInspectorate_Id1
            // 
            this.colInspectorate_Id1.FieldName = "Inspectorate_Id";
            this.colInspectorate_Id1.Name = "colInspectorate_Id1";
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.operationViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1305, 545);
            this.gcData.TabIndex = 56;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // operationViewBindingSource
            // 
            this.operationViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Domain.NSI.CarReferences.AddMarkRequestView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusName,
            this.colName,
            this.colStatusLastDate,
            this.colStatusLastNote,
            this.colRequestInspectorName,
            this.colRequestInspectorate,
            this.colRespondInspectorName,
            this.colRespondInspectorate,
            this.colCategoryCode,
            this.colAddDate,
            this.colEngineName,
            this.colEnginePowerLS,
            this.colEnginePowerKW,
            this.colEngineVolume,
            this.colOriginFactoryName,
            this.colOriginFactoryAdress,
            this.colCertificateNumber,
            this.colCertificateIssued,
            this.colCertificateIssueDate,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colMass,
            this.colMaxSpeed,
            this.colIsOsagoRequired,
            this.colEngineType,
            this.colIsNot1KCH,
            this.colIsNotCheckUp,
            this.colNote,
            this.colId,
            this.colUtil,
            this.colCarName});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStatusLastDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
            // 
            // colStatusName
            // 
            this.colStatusName.Caption = "Статус";
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.Visible = true;
            this.colStatusName.VisibleIndex = 0;
            this.colStatusName.Width = 117;
            // 
            // colName
            // 
            this.colName.Caption = "Марка";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 92;
            // 
            // colStatusLastDate
            // 
            this.colStatusLastDate.Caption = "Дата изменения статуса";
            this.colStatusLastDate.FieldName = "StatusLastDate";
            this.colStatusLastDate.Name = "colStatusLastDate";
            this.colStatusLastDate.Visible = true;
            this.colStatusLastDate.VisibleIndex = 3;
            this.colStatusLastDate.Width = 156;
            // 
            // colStatusLastNote
            // 
            this.colStatusLastNote.Caption = "Примечание к статусу";
            this.colStatusLastNote.FieldName = "StatusLastNote";
            this.colStatusLastNote.Name = "colStatusLastNote";
            this.colStatusLastNote.Visible = true;
            this.colStatusLastNote.VisibleIndex = 4;
            this.colStatusLastNote.Width = 130;
            // 
            // colRequestInspectorName
            // 
            this.colRequestInspectorName.Caption = "Запрос от инспектора";
            this.colRequestInspectorName.FieldName = "RequestInspectorName";
            this.colRequestInspectorName.Name = "colRequestInspectorName";
            this.colRequestInspectorName.Visible = true;
            this.colRequestInspectorName.VisibleIndex = 5;
            this.colRequestInspectorName.Width = 113;
            // 
            // colRequestInspectorate
            // 
            this.colRequestInspectorate.Caption = "Запрос от инспекции";
            this.colRequestInspectorate.FieldName = "RequestInspectorateName";
            this.colRequestInspectorate.Name = "colRequestInspectorate";
            this.colRequestInspectorate.Visible = true;
            this.colRequestInspectorate.VisibleIndex = 6;
            this.colRequestInspectorate.Width = 110;
            // 
            // colRespondInspectorName
            // 
            this.colRespondInspectorName.Caption = "Ответ от инспектора";
            this.colRespondInspectorName.FieldName = "RespondInspectorName";
            this.colRespondInspectorName.Name = "colRespondInspectorName";
            this.colRespondInspectorName.Visible = true;
            this.colRespondInspectorName.VisibleIndex = 7;
            this.colRespondInspectorName.Width = 107;
            // 
            // colRespondInspectorate
            // 
            this.colRespondInspectorate.Caption = "Ответ от инспекции";
            this.colRespondInspectorate.FieldName = "RespondInspectorateName";
            this.colRespondInspectorate.Name = "colRespondInspectorate";
            this.colRespondInspectorate.Visible = true;
            this.colRespondInspectorate.VisibleIndex = 8;
            this.colRespondInspectorate.Width = 105;
            // 
            // colCategoryCode
            // 
            this.colCategoryCode.Caption = "Категория";
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.Name = "colCategoryCode";
            this.colCategoryCode.Visible = true;
            this.colCategoryCode.VisibleIndex = 9;
            // 
            // colAddDate
            // 
            this.colAddDate.Caption = "Дата запроса";
            this.colAddDate.FieldName = "AddDate";
            this.colAddDate.Name = "colAddDate";
            this.colAddDate.Visible = true;
            this.colAddDate.VisibleIndex = 10;
            this.colAddDate.Width = 93;
            // 
            // colEngineName
            // 
            this.colEngineName.Caption = "Двигатель";
            this.colEngineName.FieldName = "EngineName";
            this.colEngineName.Name = "colEngineName";
            this.colEngineName.Visible = true;
            this.colEngineName.VisibleIndex = 11;
            // 
            // colEnginePowerLS
            // 
            this.colEnginePowerLS.Caption = "Мощность в л. с.";
            this.colEnginePowerLS.FieldName = "EnginePowerLS";
            this.colEnginePowerLS.Name = "colEnginePowerLS";
            this.colEnginePowerLS.Visible = true;
            this.colEnginePowerLS.VisibleIndex = 12;
            this.colEnginePowerLS.Width = 103;
            // 
            // colEnginePowerKW
            // 
            this.colEnginePowerKW.Caption = "Мощность в кВт";
            this.colEnginePowerKW.FieldName = "EnginePowerKW";
            this.colEnginePowerKW.Name = "colEnginePowerKW";
            this.colEnginePowerKW.Visible = true;
            this.colEnginePowerKW.VisibleIndex = 13;
            this.colEnginePowerKW.Width = 102;
            // 
            // colEngineVolume
            // 
            this.colEngineVolume.Caption = "Объём";
            this.colEngineVolume.FieldName = "EngineVolume";
            this.colEngineVolume.Name = "colEngineVolume";
            this.colEngineVolume.Visible = true;
            this.colEngineVolume.VisibleIndex = 14;
            // 
            // colOriginFactoryName
            // 
            this.colOriginFactoryName.Caption = "Завод-изготовитель";
            this.colOriginFactoryName.FieldName = "OriginFactoryName";
            this.colOriginFactoryName.Name = "colOriginFactoryName";
            this.colOriginFactoryName.Visible = true;
            this.colOriginFactoryName.VisibleIndex = 15;
            this.colOriginFactoryName.Width = 120;
            // 
            // colOriginFactoryAdress
            // 
            this.colOriginFactoryAdress.Caption = "Адрес завода";
            this.colOriginFactoryAdress.FieldName = "OriginFactoryAdress";
            this.colOriginFactoryAdress.Name = "colOriginFactoryAdress";
            this.colOriginFactoryAdress.Visible = true;
            this.colOriginFactoryAdress.VisibleIndex = 16;
            this.colOriginFactoryAdress.Width = 86;
            // 
            // colCertificateNumber
            // 
            this.colCertificateNumber.Caption = "Сертификат";
            this.colCertificateNumber.FieldName = "CertificateNumber";
            this.colCertificateNumber.Name = "colCertificateNumber";
            this.colCertificateNumber.Visible = true;
            this.colCertificateNumber.VisibleIndex = 17;
            // 
            // colCertificateIssued
            // 
            this.colCertificateIssued.Caption = "Сертификат выдан";
            this.colCertificateIssued.FieldName = "CertificateIssued";
            this.colCertificateIssued.Name = "colCertificateIssued";
            this.colCertificateIssued.Visible = true;
            this.colCertificateIssued.VisibleIndex = 18;
            this.colCertificateIssued.Width = 111;
            // 
            // colCertificateIssueDate
            // 
            this.colCertificateIssueDate.Caption = "Дата выдачи сертификата";
            this.colCertificateIssueDate.FieldName = "CertificateIssueDate";
            this.colCertificateIssueDate.Name = "colCertificateIssueDate";
            this.colCertificateIssueDate.Visible = true;
            this.colCertificateIssueDate.VisibleIndex = 19;
            this.colCertificateIssueDate.Width = 146;
            // 
            // colLength
            // 
            this.colLength.Caption = "Длина";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 20;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Ширина";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 21;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Высота";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 22;
            // 
            // colMass
            // 
            this.colMass.Caption = "Масса";
            this.colMass.FieldName = "Mass";
            this.colMass.Name = "colMass";
            this.colMass.Visible = true;
            this.colMass.VisibleIndex = 23;
            // 
            // colMaxSpeed
            // 
            this.colMaxSpeed.Caption = "Макс. скорость";
            this.colMaxSpeed.FieldName = "MaxSpeed";
            this.colMaxSpeed.Name = "colMaxSpeed";
            this.colMaxSpeed.Visible = true;
            this.colMaxSpeed.VisibleIndex = 24;
            this.colMaxSpeed.Width = 96;
            // 
            // colIsOsagoRequired
            // 
            this.colIsOsagoRequired.Caption = "ОСАГО";
            this.colIsOsagoRequired.FieldName = "IsOsagoRequired";
            this.colIsOsagoRequired.Name = "colIsOsagoRequired";
            this.colIsOsagoRequired.Visible = true;
            this.colIsOsagoRequired.VisibleIndex = 25;
            // 
            // colEngineType
            // 
            this.colEngineType.Caption = "Тип двигателя";
            this.colEngineType.FieldName = "EngineType";
            this.colEngineType.Name = "colEngineType";
            this.colEngineType.Visible = true;
            this.colEngineType.VisibleIndex = 26;
            this.colEngineType.Width = 84;
            // 
            // colIsNot1KCH
            // 
            this.colIsNot1KCH.Caption = "Не КЧ-1";
            this.colIsNot1KCH.FieldName = "IsNot1KCH";
            this.colIsNot1KCH.Name = "colIsNot1KCH";
            this.colIsNot1KCH.Visible = true;
            this.colIsNot1KCH.VisibleIndex = 27;
            // 
            // colIsNotCheckUp
            // 
            this.colIsNotCheckUp.Caption = "Без проверки";
            this.colIsNotCheckUp.FieldName = "IsNotCheckUp";
            this.colIsNotCheckUp.Name = "colIsNotCheckUp";
            this.colIsNotCheckUp.Visible = true;
            this.colIsNotCheckUp.VisibleIndex = 28;
            // 
            // colNote
            // 
            this.colNote.Caption = "Заметка";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 29;
            // 
            // colId
            // 
            this.colId.Caption = "Номер запроса";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 30;
            this.colId.Width = 87;
            // 
            // colUtil
            // 
            this.colUtil.Caption = "Утилизационный сбор";
            this.colUtil.FieldName = "IsUtilizationTaxRequired";
            this.colUtil.Name = "colUtil";
            this.colUtil.Visible = true;
            this.colUtil.VisibleIndex = 31;
            this.colUtil.Width = 134;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 2;
            this.colCarName.Width = 101;
            // 
            // AddMarkRequestWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AddMarkRequestWinControl";
            this.Size = new System.Drawing.Size(1305, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region IAddMarkRequestControl Members

        Common.ViewModels.IExecutableForm<Core.Data.AddMarkRequest> Views.IAddMarkRequestControl.AddMarkRequestEditForm
        {
            get { return new WinForms.AddMarkRequestEditWinForm(); }
        }

        Common.ViewModels.IExecutableDataForm<Core.Data.AddMarkRequestStatus> Views.IAddMarkRequestControl.AddMarkRequestStatusHistoryDataWinForm
        {
            get { return new WinForms.AddMarkRequestStatusHistoryDataWinForm(); }
        }

        Common.ViewModels.IExecutableForm<Core.Data.AddMarkRequestStatus> Views.IAddMarkRequestControl.AddMarkRequestStatusEditWinForm
        {
            get { return new WinForms.AddMarkRequestStatusEditWinForm(); }
        }

        Views.IMarkGroupChangeViewModel Views.IAddMarkRequestControl.MarkGroupChangeForm
        {
            get { return new WinForms.MarkGroupChangeWinForm(); }
        }

        Common.ViewModels.IExecutableForm<Core.Data.Mark> Views.IAddMarkRequestControl.MarkChangeForm
        {
            get { return new WinForms.MarkEditWinForm(); }
        }

        ViewModels.AddMarkRequestControlViewModel _viewModel;

        public ViewModels.AddMarkRequestControlViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                }
            }
        }

        private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                var record = (Core.Data.Domain.NSI.CarReferences.AddMarkRequestView)this.gvData.GetRow(e.RowHandle);
                if (record != null)
                {
                    if (record.Status_Id == 2)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                    else if (record.Status_Id == 3)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else if (record.Status_Id == 4)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (record.Status_Id == 5)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Purple;
                    }
                    else if (record.Status_Id == 6)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    }
                }
            }
        }

        #endregion

        bool Common.ViewModels.IEditView.DeleteMessage()
        {
            return base.DeleteMessage();
        }
        #region Component Designer generated fields

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        #endregion
        private Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colMark2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzSerie2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentSerie1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNextCheckupDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNote2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTempRegistration1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialMarks1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson_Id2;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate_Id1;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private Common.WinControls.DataGridControl gcData;
        private Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource operationViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLastDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLastNote;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestInspectorName;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colRespondInspectorName;
        private DevExpress.XtraGrid.Columns.GridColumn colRespondInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEngineName;
        private DevExpress.XtraGrid.Columns.GridColumn colEnginePowerLS;
        private DevExpress.XtraGrid.Columns.GridColumn colEnginePowerKW;
        private DevExpress.XtraGrid.Columns.GridColumn colEngineVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginFactoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginFactoryAdress;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificateNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificateIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificateIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colMass;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOsagoRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colEngineType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNot1KCH;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNotCheckUp;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colUtil;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
    }
}
