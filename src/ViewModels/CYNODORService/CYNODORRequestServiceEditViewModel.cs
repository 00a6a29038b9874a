/*
 * Edit form that creates or shows one FSSP request. The constructor loads every recipient
 * department and picks one: in Add mode it matches the current inspectorate's territory code,
 * otherwise the model's CodeCynodor. When given a violation Id and a decision Id, the constructor
 * has SMEVAgent build a query string. A region-specific format then fills the model from that
 * query, and DocumentNumber is set to the decision Id. Save needs both a department code and a
 * non-empty query; _query is set only in that constructor branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.SMEV;
using System.Data.SqlClient;
using System.Windows;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
	public class CYNODORRequestServiceEditViewModel : AbstractEditViewModel<CYNODORRequestService, CYNODORRequestServiceDAO, IEditView>
	{
		#region ПОЛЯ И СВОЙСТВА

		/// <summary>
		/// Builds the query in the constructor, and Save reuses it to send the request.
		/// </summary>
		private SMEVAgent _smevAgent;
		public List<CYNODORRequestServiceReciepient> ListCYNODORRequestServiceReciepient;	

		/// <summary>
		/// Empty unless the constructor got a violation Id; Save refuses to send while it is blank.
		/// </summary>
		private string _query;
		private long _administrativeViolation_Id;

		public List<CYNODORResolutionSPI> CynodorSpiList;

		private long _administrativeViolationDecision_Id;

		/// <summary>
		/// The model's first SPI resolution, or null when the model has no resolution collection.
		/// </summary>
		public CYNODORResolutionSPI Resolution
		{
			get
			{
				if (Model.CYNODORResolutionSPI != null)
					return Model.CYNODORResolutionSPI.FirstOrDefault();
				else
					return null;
			}
		}

		#endregion ПОЛЯ И СВОЙСТВА

		#region КОНСТРУКТОРЫ

		public CYNODORRequestServiceEditViewModel(ExecuteType executeType, CYNODORRequestService item, IEditView view, object[] properties)
			: base(executeType, item, view)
		{
			ListCYNODORRequestServiceReciepient = new List<CYNODORRequestServiceReciepient>();
			CynodorSpiList = new List<CYNODORResolutionSPI>();
			// Replaces the empty list created just above with all recipients.
			ListCYNODORRequestServiceReciepient = GetDAO<CYNODORRequestServiceReciepientDAO>().GetAll();
			
			// A new request defaults to the recipient whose code matches the current
			// inspectorate's territory code; if none matches, CodeCynodor stays empty and Save
			// refuses.
			if (_executeType == ExecuteType.Add)
			{
				Cynodor_receiverdepartment = ListCYNODORRequestServiceReciepient.FirstOrDefault(x => x.CodeVKSP == Current.Inspectorate.TerritoryCYNODORCode);
                if (Cynodor_receiverdepartment != null)
                {
                    _model.CodeCynodor = Cynodor_receiverdepartment.CodeVKSP;
                }
			}
			else
			{
                // In edit mode the selection comes from the saved code; if no recipient matches,
                // it stays null.
                Cynodor_receiverdepartment = ListCYNODORRequestServiceReciepient.FirstOrDefault(x => x.CodeVKSP == Model.CodeCynodor);
			}

			_smevAgent = new SMEVAgent();

			// The properties must be exactly two values, [violation Id, decision Id]; only the
			// first is type-checked, and a second value that is not a boxed long makes the cast
			// throw.
			if (properties != null && properties.Length == 2)
			{
				if(properties[0] is long)
				{
					_administrativeViolation_Id = (long)properties[0];
					_administrativeViolationDecision_Id = (long)properties[1];
					_query = _smevAgent.CynodorRequest((long)properties[0]);

					// A format chosen by Current.RegionCode parses the query and writes into
					// _model by reference.
					CYNODORMainBodyFormatFactory.GetCYNODORFormatRequestID(Current.RegionCode).GetCynodorRequestServiceFromStringQuery(_query, ref _model);
					// The decision Id becomes the document number as text; for example, decision
					// 1234 gives "1234".
					_model.DocumentNumber = _administrativeViolationDecision_Id.ToString();
				}
			}

			// This assumes Model.CYNODORResolutionSPI is non-null here, although Resolution checks
			// for null.
			CynodorSpiList = Model.CYNODORResolutionSPI.ToList();
		}

		#endregion КОНСТРУКТОРЫ

		#region МЕТОДЫ
		/// <summary>
		/// Returns false after warning on a missing department code or an empty query. When exit is
		/// true, a successful send raises the finished event with Model. Only ApplicationException
		/// is caught and shown; other exceptions propagate.
		/// </summary>
		protected override bool Save(bool exit)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(Model.CodeCynodor))
				{
					_view.ShowMessage("Не выбрано отделение ФССП, куда отправится запрос!", MessageBoxButton.OK, MessageBoxImage.Warning);
					return false;
				}
				if (!string.IsNullOrWhiteSpace(_query))
				{
					// Sends the stored query together with the model, both Ids, the current
					// inspector and the chosen department code.
					_smevAgent.CynodorRequestMain(_query, Model, _administrativeViolation_Id, Current.Inspector_Id, _administrativeViolationDecision_Id, _model.CodeCynodor);
					if (exit)
					{
						RaiseExecutionFinishedEvent(Model);
					}
					return true;
				}
				else
				{
					_view.ShowMessage("Ошибка формирования запроса!", MessageBoxButton.OK, MessageBoxImage.Warning);
					return false;
				}
			}
			catch (ApplicationException ex)
			{
				_view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
				return false;
			}
		}
		#endregion МЕТОДЫ

		private CYNODORRequestServiceReciepient _cynodor_receiverdepartment;
		/// <summary>
		/// The selected recipient department; the setter only stores the value and notifies the
		/// view.
		/// </summary>
		public CYNODORRequestServiceReciepient Cynodor_receiverdepartment
		{
			get
			{
				return _cynodor_receiverdepartment;
			}
			set
			{
				_cynodor_receiverdepartment = value;
				OnPropertyChanged(() => Cynodor_receiverdepartment);
			}
		}
	}
	}
