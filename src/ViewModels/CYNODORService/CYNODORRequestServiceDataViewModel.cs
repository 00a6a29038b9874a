/*
 * Lists FSSP requests (CYNODORRequestService records) for one inspectorate, or for all of them,
 * over a date range, and offers toolbar actions on that list. The constructor builds the two group
 * commands, loads the inspectorate filter and default dates, and sorts the list by ActivateDate.
 * CreateToolBar then puts the group commands on the bar. From the list a user can start a new
 * request from a chosen administrative violation, or file a withdrawal or repayment statement for
 * a selected record. Each of these flows ends by calling RefreshCollection, or
 * RefreshCollectionById for the affected record, which reloads data using the current
 * Inspectorate, StartDate and EndDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.Controls.Printing;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.UI.Common.Core;
using System.Windows;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.UI.Common.ViewModels.Services;
using System.ComponentModel;
using IS.DaldeNia.Core.Data.Consts.NSI;
using IS.DaldeNia.Core.Data.Consts.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;


namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
	public class CYNODORRequestServiceDataViewModel : AbstractDataViewModel<CYNODORRequestService, CYNODORRequestServiceDAO, IFSSPServiceDataView>
	{
		public CYNODORRequestServiceDataViewModel(DataFormExecuteType executeType, IFSSPServiceDataView view) : base(executeType, view)
		{
			// Both group commands are created once here with an empty caption and only a glyph,
			// and CreateToolBar fills their child commands.
			ColorGroupCommand = new MyGroupCommand
			{
				Caption = string.Empty,
				LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
				SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")
			};

			CYNODORGroupCommand = new MyGroupCommand
			{
				Caption = string.Empty,
				LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/cynodor_32.png"),
				SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/cynodor_32.png")
			};
			// Loads every inspectorate for the filter list, then preselects the one whose Id
			// equals the current inspectorate; SingleOrDefault gives null when there is no match,
			// and RefreshCollection then uses the unfiltered overload.
			Inspectorates = GetDAO<InspectorateDAO>().GetAll().ToList();
			Inspectorate = Inspectorates.Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
			
			// The default range runs from 1 January of the current year up to the current moment.
			StartDate = new DateTime(DateTime.Now.Year, 1, 1);
			EndDate = DateTime.Now;
			

			((System.Windows.Data.CollectionView)DataCollection).SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.ActivateDate), ListSortDirection.Ascending));
		}

		/// <summary>
		/// Bars is cleared first so that only the one bar built here is shown: select-violation,
		/// the FSSP group (withdrawal, repayment), show, then the colour group (sent, paid).
		/// </summary>
		protected override void CreateToolBar()
		{
			Bars.Clear();
			var mainBar = new BarModel();
			Bars.Add(mainBar);
			mainBar.Commands.Add(SelectAdmViolationCommand);
			CYNODORGroupCommand.Commands.Add(CancelCynodorCommand);
			CYNODORGroupCommand.Commands.Add(PaingCynodorCommand);
			mainBar.Commands.Add(CYNODORGroupCommand);

			mainBar.Commands.Add(ShowCommand);
			mainBar.Commands.Add(ColorGroupCommand);

			ColorGroupCommand.Commands.Add(SendColorCommand);
			ColorGroupCommand.Commands.Add(PaidColorCommand);
		}

		/// <summary>
		/// Each read builds a new command bound to SelectAdmViolation, captioned "choose
		/// administrative case to send to FSSP".
		/// </summary>
		protected MyCommand SelectAdmViolationCommand
		{
			get
			{
				return new MyCommand(SelectAdmViolation, true)
				{
					Caption = "Выбор адм. практики для отправки в ФССП",
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
					SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
				};
			}
		}

		/// <summary>
		/// Opens the violation picker, and for the chosen violation opens the request edit form in
		/// Add mode, passing the violation Id and then the decision Id as extra arguments.
		/// </summary>
		private void SelectAdmViolation()
		{
			_view.SelectAdministrativeViolation.Execute(DataFormExecuteType.Edit, (AdministrativeViolationView item) => {
				// A request needs both a positive fine and a decision; if either is missing, for
				// example a fine of 0 or a null decision Id, the same "fine sum missing" warning
				// is shown.
				if (item.FineSum > 0 && item.AdministrationViolationDecision_Id.HasValue)
				{
					_view.SetWaitCursor();
					_view.EditForm.Execute(ExecuteType.Add, null, (CYNODORRequestService item2) =>
					{
						// After the edit form finishes, the whole list is reloaded with the
						// current filters.
						RefreshCollection(null);
					}, item.Id, item.AdministrationViolationDecision_Id);
				}
				else
				{
					_view.ShowMessage("Отсутствует сумма штрафа!", "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
				}
			});
		}

		/// <summary>
		/// Colour options that link a caption ("sent to FSSP", "resolution paid") to the matching
		/// Options value; each read creates a new instance.
		/// </summary>
		MyParentCommand SendColorCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.ColorCommand, null, Options.SendToCynodorService) { Caption = "- Отправлено в ФССП" };
			}
		}

		MyParentCommand PaidColorCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.ColorCommand, null, Options.PaidCynodorService) { Caption = "- Постановление оплачено" };
			}
		}

		public List<Inspectorate> Inspectorates { get; set; }

		private Inspectorate _inspectorate;
		/// <summary>
		/// Setting the filter only notifies the view; the list changes on the next
		/// RefreshCollection.
		/// </summary>
		public Inspectorate Inspectorate
		{
			get
			{
				return _inspectorate;
			}
			set
			{
				_inspectorate = value;
				OnPropertyChanged(() => Inspectorate);
			}
		}

		private DateTime? _startDate;
		/// <summary>
		/// StartDate and EndDate may be null and are passed unchanged to Client.GetAll.
		/// </summary>
		public DateTime? StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				_startDate = value;
				OnPropertyChanged(() => StartDate);
			}
		}

		private DateTime? _endDate;
		public DateTime? EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
				OnPropertyChanged(() => EndDate);
			}
		}
		private MyGroupCommand ColorGroupCommand;

		private MyGroupCommand CYNODORGroupCommand;

		private MyParentCommand CancelCynodorCommand
		{
			get
			{
				// Enabled only when the user holds the "IN" right.
				return new MyParentCommand(MyParentCommandType.HeadCommand, CancelCynodor, isEnabled: UserHasRights("IN"))
				{
					Caption = "Заявление об отзыве ИД",
					LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/cynodor_32.png")
				};
			}
		}
		
		/// <summary>
		/// Requires a selected record in GotSPI status; it opens the cancel form in Add mode with
		/// the record Id and the withdrawal type I_REQ_SPI_REFUSE, then reloads that record.
		/// </summary>
		private void CancelCynodor()
		{
			if (SelectedItem != null)
			{
				if (SelectedItem.StatusType == CYNODORRequestServiceConsts.GotSPI)
				{
					_view.SetWaitCursor();
					_view.CancelEditForm.Execute(ExecuteType.Add, null, (item) => RefreshCollectionById(SelectedItem), SelectedItem.Id, CYNODORRequestServiceCancelTypeConsts.I_REQ_SPI_REFUSE);
				}
				else
					_view.ShowMessage(string.Format("Отмена разрешена из статуса \"{0}\"", CYNODORRequestServiceStatusTypeDescription.GotSPI), "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
			}
			else
				_view.ShowMessage("Не выбран исполнительный документ!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
		}

		private MyParentCommand PaingCynodorCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.HeadCommand, PaingCynodor, isEnabled: UserHasRights("IN"))
				{
					Caption = "Погашение ИД"
				};
			}
		}

		/// <summary>
		/// Uses the same guards and form as CancelCynodor; only the type constant
		/// (I_OP_CS_NOTECALL_ENDDBT, repayment) and the messages differ.
		/// </summary>
		private void PaingCynodor()
		{
			if (SelectedItem != null)
			{
				if (SelectedItem.StatusType == CYNODORRequestServiceConsts.GotSPI)
				{
					_view.SetWaitCursor();
					_view.CancelEditForm.Execute(ExecuteType.Add, null, (item) => RefreshCollectionById(SelectedItem), SelectedItem.Id, CYNODORRequestServiceCancelTypeConsts.I_OP_CS_NOTECALL_ENDDBT);
				}
				else
					_view.ShowMessage(string.Format("Погашение ИД разрешено из статуса \"{0}\"", CYNODORRequestServiceStatusTypeDescription.GotSPI), "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
			}
			else
				_view.ShowMessage("Не выбран исполнительный документ!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
		}

		/// <summary>
		/// With an inspectorate chosen, the data is limited to its Id plus the dates; with none,
		/// the dates alone apply across all inspectorates.
		/// </summary>
		protected override void RefreshCollection(CYNODORRequestService item)
		{
            if (Inspectorate != null)
                CollectionHelper.Refresh(DataCollection, Client.GetAll(Inspectorate.Id, StartDate, EndDate), item);
            else
                CollectionHelper.Refresh(DataCollection, Client.GetAll(StartDate, EndDate), item);			
		}

		/// <summary>
		/// A public entry point for outside callers, because RefreshCollection is protected.
		/// </summary>
		public void RefreshCollectionMain(CYNODORRequestService item)
		{
			RefreshCollection(item);
		}
	}
}
