/*
 * Declares a form class typed to Core.Data.ReportTemplate that adds no members of its own, so all
 * of its behaviour comes from AbstractDataWinForm.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Customizations;
using IS.DaldeNia.Core.Utilities.Serialization;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Customizations;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI
{
    public class FakeReportSummaryDataWinForm : AbstractDataWinForm<Core.Data.ReportTemplate>
    {
        /// <summary>
        /// Does no setup of its own; only the base class's parameterless constructor runs.
        /// </summary>
        public FakeReportSummaryDataWinForm()
        {
        }
    }
}
