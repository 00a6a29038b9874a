/*
 * Edit view model for a request item. When the request was made by UTM, it also exposes the UTM
 * details from the matching reply as display strings.
 */
using System;
using System.Linq.Expressions;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODOR
{
    public class CYNODORRequestItemEditViewModel : AbstractEditViewModel<CYNODORRequestItem, CYNODORRequestItemDAO, IEditView>
    {
        public CYNODORRequestItemEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, CYNODORRequestItem item, IEditView view, bool _isRequestByUtm)
            : base(executeType, item, view)
        {
            // The UTM fields are filled only when the request is by UTM and an item is given;
            // otherwise they stay null.
            if (_isRequestByUtm && item != null)
            {
                // Uses its own unit of work, created with false, rather than the base view model's
                // data access.
                CYNODORReplyUtm replyUtm = new CYNODORReplyItemDAO(new UnitOfWork(false)).GetReplyUtmByRequestItem(item);

                if (replyUtm != null)
                {
                    this.UtmSerie = replyUtm.UtmSerie;
                    // The number is zero-padded to six digits, so 4521 shows as 004521; a missing
                    // number becomes an empty string.
                    this.UtmNumber = replyUtm.UtmNumber.HasValue ? replyUtm.UtmNumber.Value.ToString().PadLeft(6, '0') : "";
                    this.Category = replyUtm.Category;
                    // Dates are shown as day.month.year, for example 05.03.2014, and a missing
                    // date becomes an empty string.
                    this.IssueDate = replyUtm.UtmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", replyUtm.UtmIssueDate.Value) : "";
                    this.EndDate = replyUtm.UtmEndDate.HasValue ? String.Format("{0:dd.MM.yyyy}", replyUtm.UtmEndDate.Value) : "";
                    this.SpecialMarks = replyUtm.SpecialMarks;
                }
            }
        }

        /// <summary>
        /// Plain display properties without change notification; the constructor sets them once.
        /// </summary>
        public string UtmSerie { get; set; }
        public string UtmNumber { get; set; }
        public string Category { get; set; }
        public string IssueDate { get; set; }
        public string EndDate { get; set; }
        public string SpecialMarks { get; set; }

    }
}
