/*
 * Shows a small fixed dialog with a progress bar while it empties database data through the admin
 * connection string, then checks a row count to report success or failure. Execute picks one of
 * two paths from its argument. With 1 it runs spDeleteForViews once for each name in the table
 * list for the current inspectorate, then clears DisableTriggersSet. With any other value it
 * deletes all rows from five view objects in a fixed order. Each statement opens its own
 * connection with no command timeout and runs on the calling UI thread, then a count check picks
 * the message, the form closes and the result is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinForms;
using MessageBox = System.Windows.MessageBox;
using Application = System.Windows.Forms.Application;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Callers create the form and call Execute; the form shows itself, and on a normal return it
    /// has already closed.
    /// </summary>
    public class ClearProgressWinForm : AbstractWinForm
    {
        public ClearProgressWinForm()
        {
            InitializeComponent();
        }

        private List<string> tables = new List<string>() 
        {  
            "KBKSet",
            "InspectorateSet",
            "LogDeleteSet",
            "InspectorSet",
            "OwnershipDocumentTypeSet",
            "AccidentTypeSet",
            "SubmittedDocumentTypeSet",
            "AggregateDocumentTypeSet",
            "EducationDocumentTypeSet",
            "EngineModelSet",
            "AccidentSet",
            "OKATOSet",
            "LeasingCompanySet",
            "MortgageCompanySet",
            "InsuranceCompanySet",
            "ArticleViolationsSet",
            "AttractionInstallationPositionSet",
            "AttractionSupplierSet",
            "QualificationSet",
            "TenantSet",
            "SupplierSet",
            "AttractionCertificateCenterSet",
            "AttractionOriginFactorySet",
            "AttractionMarkSet",
            "CertificateSpecialMarkSet",
            "InstitutionSet",
            "SubtypeSet",
            "TempRegistrationOwnerSet",
            "SetOfParametersSet",
            "CertificateFinallySet",
            "WorkOnLineRaidEventTypeSet",
            "StealingSet",
            "GibddDeprivationSet",
            "RegionOptionSet",
            "OriginFactorySet",
            "PaidActionTypeSet",
            "PersonSet",
            "WriteOffActSet",
            "PersonSet_PhysicalPerson",
            "PersonSet_JuridicalPerson",
            "PaymentDocumentSet",
            "StealingSpecialDocumentSet",
            "ViolationTemplateSet",
            "InspectorRoleSet",
            "OperationSet",
            "CarNameSet",
            "CertificateSet",
            "AttractionCertificateSet",
            "AttractionPersonalSet",
            "AttractionMarkOriginFactorySet",
            "EstablishedTemplateSet",
            "EducationDocumentSet",
            "AttractionMarkOriginFactoryCertificateSet",
            "AttractionEducationSet",
            "OperationSet_TimeResolutionIssueOperation",
            "OperationSet_MortgageOperation",
            "OperationSet_CommonCertificateOperation",
            "MarkSet",
            "SubmittedDocumentSet",
            "RegionReceiptInvoiceWaybillSet",
            "SpecialDocumentBlockSet",
            "InspectorateReceiptInvoiceWaybillSet",
            "InspectorateSpecialDocumentBlockSet",
            "OperationSet_TradingOrganizationIssueWaybill",
            "TradingSpecialDocumentBlockSet",
            "PaymentDocumentSet_UnknownPayment",
            "PaymentDocumentSet_KnownPayment",
            "PaidActionSet",
            "WriteOffItemSet",
            "PaymentSet",
            "SpecialDocumentSet",
            "MarkEngineModelSet",
            "MortgageRemovalSet",
            "MarkOriginFactorySet",
            "WorkOnLineRaidSet",
            "WorkOnLineRaidOtherInspectorSet",
            "WorkOnLineSet",
            "OperationSet_CertificateIssueOperation",
            "OperationSet_AdministrativeViolation",
            "OperationSet_AdministrativePrescription",
            "OperationSet_TempRegistrationOperation",
            "OperationSet_TempCertificateIssueOperation",
            "EducationDocumentCertificateIssueOperationSet",
            "AttractionSet",
            "AdjustmentPaymentSet",
            "AdministrationViolationDecisionSet",
            "AttractionConstraintSet",
            "OperationSet_TransitIssuance",
            "OperationSpecialDocumentSet",
            "OperationSet_AttractionOperation",
            "OperationSet_AttractionDeregistrationOperation",
            "OperationSet_CheckupTempRegistrationCarOperation",
            "MarkOriginFactoryCertificateSet",
            "TempRegistrationLeasingSet",
            "SpecialDocumentStateSet",
            "OperationSet_CheckupRegisteredAttractionOperation",
            "AttractionConstraintRemovalSet",
            "CarSet",
            "ExaminationSet",
            "CarConstraintSet",
            "LeasingSet",
            "OperationSet_CarOperation",
            "OperationSet_CarDeregistrationOperation",
            "OwnershipDocumentSet",
            "OsagoSet",
            "OperationSet_CheckupRegisteredCarOperation",
            "LeasingRemovalSet",
            "MortgagedCarSet",
            "CarConstraintRemovalSet",
            "AggregateDocumentSet",
            "OperationSet_Taxi",
            "EducationalInstitutionSet",
            "ExamineeSet",
            "ExamSet",
            "ExamineeExamSet",
            "CarConstraintTypeSet",
            "UTMLimitationByCYNODORSet",
            "CheckupScheduleSet",
            "PercentDiscountTypeSet"
        };

        /// <summary>
        /// Set by Execute before any work. Only the value 1 selects the per-table path, and every
        /// other value, including 0, takes the view path.
        /// </summary>
        int _executeType = 0; // 0 - очишение вьюх и комплексной таблицы, 1 - полная очистка

        /// <summary>
        /// Reports success of the view path when vwCarSet has at most 500 rows after the deletes.
        /// </summary>
        private bool CheckOptimalCleared()
        {
            using (SqlConnection sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
            {
                sqlConnection.Open();
                // COUNT(*) comes back from ExecuteScalar as a boxed int, so the as-cast yields its
                // value. A result of any other type becomes null.
                int? result = new SqlCommand("SELECT COUNT(*) FROM vwCarSet", sqlConnection) { CommandTimeout = 0 }.ExecuteScalar() as int?;
                sqlConnection.Close();

                // A null count counts as failure, and so does any count of 501 or more; for
                // example 500 passes and 501 fails.
                if (result != null && result <= 500)
                    return true;
            }

            return false;
        } 

        /// <summary>
        /// Reports success of the full path by counting rows that fnReplicationPersonSetData
        /// returns for the current inspectorate with a first argument of 0. It uses the same limit
        /// of 500 rows as CheckOptimalCleared.
        /// </summary>
        private bool CheckFullCleared()
        {
            using (SqlConnection sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
            {
                sqlConnection.Open();

                // CommandTimeout 0 lets the count run without a time limit, because it scans data
                // that may still be large.
                SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM fnReplicationPersonSetData(0, @Inspectorate_Id)", sqlConnection) { CommandTimeout = 0 };
                command.Parameters.AddWithValue("@Inspectorate_Id", Current.Inspectorate_Id);
                int? result = command.ExecuteScalar() as int?;
                sqlConnection.Close();

                if (result != null && result <= 500)
                    return true;
            }

            return false;
        } 

        /// <summary>
        /// Returns true only when the matching count check passes after the deletes. If a SQL call
        /// throws, the exception leaves this method before any message is shown or Close is called.
        /// </summary>
        public bool Execute(int executeType)
        {
            _executeType = executeType;

            if (_executeType == 1)
            {
                // The form is shown modelessly, and the loop below keeps the UI thread busy, so
                // only the DoEvents calls let it repaint.
                Show();
                 
                try
                {
                    // Reverse walks the list from its last entry to its first without changing the
                    // list itself.
                    foreach (string table in tables.AsEnumerable().Reverse())
                    {
                        lbTableName.Text = "Производится подготовка таблицы " + table;
                        // The percentage comes from the table's index in the reversed order, using
                        // integer division. For example, with 10 names the third one processed
                        // gives (2 + 1) * 100 / 10 = 30, and the last always gives 100. IndexOf
                        // returns the first matching name.
                        progressBarTotal.Position = Convert.ToInt32(((tables.AsEnumerable().Reverse().ToList().IndexOf(table) + 1) * 100) / tables.Count);
                        // Processes pending window messages so the new label text and bar position
                        // appear before the long blocking SQL call.
                        Application.DoEvents();

                        using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                        {
                            sqlConnection1.Open();
                            // Each table gets a fresh connection with no timeout. The procedure
                            // receives the current inspectorate id together with the table name.
                            SqlCommand command = new SqlCommand("EXEC [dbo].[spDeleteForViews]  @Inspectorate_Id = @Inspectorate_Id, @TableName = @TableName",
                                           sqlConnection1) {CommandTimeout = 0};
                            command.Parameters.AddWithValue("@Inspectorate_Id", Current.Inspectorate_Id);
                            command.Parameters.AddWithValue("@TableName", table);
                            command.ExecuteScalar();
                            sqlConnection1.Close();
                        }
                    }
                }
                finally
                {
                    // Because this sits in a finally block, rows in DisableTriggersSet are deleted
                    // even when a spDeleteForViews call throws. The exception then continues
                    // upward after this delete.
                    using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                    {
                        sqlConnection1.Open();
                        new SqlCommand("delete from DisableTriggersSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                        sqlConnection1.Close();
                    }
                }                                    
             
                // The success or failure message waits for the user to respond. Only after that
                // does the form close and the result return.
                if (CheckFullCleared())
                {
                    MdiManager.ShowMessage("Подготовка базы успешно завершена.", "Сообщение", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    Close();
                    return true;
                }
                else
                {
                    MdiManager.ShowMessage("Подготовка базы не удалась. Попробуйте провести подготовку базы повторно.", "Сообщение", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    Close();
                    return false;
                }
            }
            else
            {
                // The bar is set before each delete, so it already shows the share of that step.
                // The fifth delete runs while the bar reads 100.
                Show();
                lbTableName.Text = "Производится подготовка сжатых таблиц";
                progressBarTotal.Position = Convert.ToInt32(20);
                Application.DoEvents();
                using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection1.Open();
                    // Each of the five deletes removes every row from its object and runs on its
                    // own connection with no timeout. A failure here ends Execute with the
                    // exception, and the later deletes don't run.
                    new SqlCommand("DELETE FROM vwCarSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                    sqlConnection1.Close();
                }

                progressBarTotal.Position = Convert.ToInt32(40);
                Application.DoEvents();
                using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection1.Open();
                    new SqlCommand("DELETE FROM vwCertificateSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                    sqlConnection1.Close();
                }
                progressBarTotal.Position = Convert.ToInt32(60);
                Application.DoEvents();
                using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection1.Open();
                    new SqlCommand("DELETE FROM vwCheckupTempRegistrationSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                    sqlConnection1.Close();
                }
                progressBarTotal.Position = Convert.ToInt32(80);
                Application.DoEvents();
                using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection1.Open();
                    new SqlCommand("DELETE FROM vwAdministrativeViolationSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                    sqlConnection1.Close();
                }
                progressBarTotal.Position = Convert.ToInt32(100);
                Application.DoEvents();
                using (SqlConnection sqlConnection1 = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection1.Open();
                    new SqlCommand("DELETE FROM vwLogDeleteSet", sqlConnection1) { CommandTimeout = 0 }.ExecuteScalar();
                    sqlConnection1.Close();
                }

                // Only vwCarSet is counted afterwards, so the other four deletes don't affect the
                // result.
                if (CheckOptimalCleared())
                {
                    MdiManager.ShowMessage("Подготовка базы успешно завершена.", "Сообщение", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    Close();
                    return true;
                }
                else
                {
                    MdiManager.ShowMessage("Подготовка базы не удалась. Попробуйте провести подготовку базы повторно.", "Сообщение", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    Close();
                    return false;
                }
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Public, so code outside the form can read or move the bar as well as Execute.
        /// </summary>
        public ProgressBarControl progressBarTotal;
        private LabelControl lbTableName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose and only when it was
            // created. A finalizer call skips straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarTotal = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbTableName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarTotal
            // 
            this.progressBarTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarTotal.Location = new System.Drawing.Point(10, 32);
            this.progressBarTotal.Name = "progressBarTotal";
            this.progressBarTotal.Properties.ShowTitle = true;
            this.progressBarTotal.Properties.Step = 1;
            this.progressBarTotal.Size = new System.Drawing.Size(502, 22);
            this.progressBarTotal.TabIndex = 16;
            // 
            // lbTableName
            // 
            this.lbTableName.Location = new System.Drawing.Point(10, 13);
            this.lbTableName.Name = "lbTableName";
            this.lbTableName.Size = new System.Drawing.Size(108, 13);
            this.lbTableName.TabIndex = 17;
            this.lbTableName.Text = "Подготовка таблицы";
            // 
            // ClearProgressWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 64);
            this.Controls.Add(this.lbTableName);
            this.Controls.Add(this.progressBarTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClearProgressWinForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Подготовка базы может занять более 30 минут...";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarTotal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
