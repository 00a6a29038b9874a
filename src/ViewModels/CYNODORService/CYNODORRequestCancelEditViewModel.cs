/*
 * Edit view model for cancelling an update request sent through SMEV. The constructor reads the
 * request id and cancel type from the properties array and asks the agent to build the cancel
 * query. It then parses that query into the model, using the format for the current region. Save
 * sends the same query together with the model and records the cancellation. If the constructor
 * left the query empty, saving fails with an error message instead.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
    public class CYNODORRequestCancelEditViewModel : AbstractEditViewModel<CYNODORRequestServiceCancel, CYNODORRequestServiceCancelDAO, IEditView>
    {
        /// <summary>
        /// Created in the constructor; used both to build the cancel query and to send it.
        /// </summary>
        private SMEVAgent _smevAgent;
        private string _query;//Запрос на отмену
        private long _CYNODORRequestService_Id;//Запрос на актуализацию
        private int _CYNODORRequestCancelType;//Тип отмены запроса

        public CYNODORRequestCancelEditViewModel(ExecuteType executeType, CYNODORRequestServiceCancel item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _smevAgent = new SMEVAgent();
            if (properties == null)
            {
                return;
            }
            // The array must hold exactly two elements, a boxed long and then a boxed int. Any
            // other shape leaves the query null, and Save then refuses to send.
            if (properties.Length == 2 && properties[0] is long && properties[1] is int)
            {
                _CYNODORRequestService_Id = (long)properties[0];
                _CYNODORRequestCancelType = (int)properties[1];

                _query = _smevAgent.CynodorRequestCancel((long)properties[0], _CYNODORRequestCancelType);

                // The parser fills _model by reference, so the form shows values taken from the
                // query text.
                CYNODORMainBodyFormatFactory.GetCYNODORFormatCancel(Current.RegionCode).GetCynodorRequestServiceCancelFromStringQuery(_query, ref _model, _CYNODORRequestCancelType);
            }
        }

        /// <summary>
        /// Отмена запроса
        /// </summary>
        public bool IsCancel
        {
            get
            {
                // Derived from the cancel type fixed in the constructor, so its value does not
                // change over the view model's life.
                return _CYNODORRequestCancelType == CYNODORRequestServiceCancelTypeConsts.I_REQ_SPI_REFUSE;
            }
        }

        /// <summary>
        /// Указ. сведений об отсутствии запрашиваемых сведений в ФИС ФННП
        /// </summary>
        public bool IsPaing
        {
            get
            {
                return _CYNODORRequestCancelType == CYNODORRequestServiceCancelTypeConsts.I_OP_CS_NOTECALL_ENDDBT;
            }
        }
        /// <summary>
        /// Причина отмены
        /// </summary>
        public string Reason { get; set; }

        protected override bool Save(bool exit)
        {
            try
            {
                // An empty or missing query means none was built: the properties were null or
                // malformed, or the agent returned nothing.
                if (!String.IsNullOrWhiteSpace(_query))
                {
                    // отсылаем запрос и сохраняем запись
                    _smevAgent.CynodorRequestMainCancel(_query, _model, _CYNODORRequestService_Id, 
                        Current.Inspector_Id, _CYNODORRequestCancelType);
                    // The finish event fires only when exit is requested; the request is sent and
                    // saved either way.
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }

                _view.ShowMessage("Ошибка формирования запроса!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught and reported; other exceptions reach the
                // caller.
                _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            // Reached after either error message, so the caller sees the save as failed.
            return false;
        }
    }
}
