/*
 * Edits one abbreviation's short and full names, trimming each value, storing it on the model and
 * pushing it to the view. Save validates, writes the changes and turns a duplicate-key database
 * error into a uniqueness message.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Controls;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.NSI;
using System.Windows;
using System.Data.SqlClient;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AbbreviationEditViewModel : AbstractEditViewModel<Abbreviation, AbbreviationDAO, IAbbreviationEditView>
    {
        public AbbreviationEditViewModel(ExecuteType executeType, Abbreviation item, IAbbreviationEditView view)
            : base(executeType, item, view)
        {
        }

        public string ShortName
        {
            get
            {
                return Model.ShortName;
            }
            set
            {
                // Trimming turns "  ab " into "ab"; the setter expects a non-null string, since
                // Trim is called on it.
                value = value.Trim();
                Model.ShortName = value;
                OnPropertyChanged(() => ShortName);
                // The view receives the trimmed value, which can differ from what the user typed.
                _view.UpdateShortName(value);
            }
        }
        public string FullName
        {
            get
            {
                return Model.FullName;
            }
            set
            {
                value = value.Trim();
                Model.FullName = value;
                OnPropertyChanged(() => FullName);
                _view.UpdateFullName(value);
            }
        }

        protected override bool Save(bool exit)
        {
            // A failed validation returns false without any message from here.
            if (IsValidate())
            {
                try
                {
                    SaveChanges();
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (ApplicationException exception)
                {
                    // Error 2627 is SQL Server's unique-constraint violation, looked for exactly
                    // three InnerException levels down; any other ApplicationException gets the
                    // generic message, and other exception types propagate.
                    if (exception.InnerException?.InnerException?.InnerException is SqlException && ((SqlException)exception.InnerException.InnerException.InnerException).Number == 2627)
                    {
                        _view.ShowMessage("Поле \"Аббревиатруа\" должно быть уникальным!", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(exception), MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                    }
                }
            }
            return false;
        }
    }
}
