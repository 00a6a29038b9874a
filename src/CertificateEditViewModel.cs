/*
 * Edit view model for a certificate. It reloads the certificate's origin factory from the data
 * layer by id, and on create presets the inspectorate and active flag. Saving is blocked when the
 * issue date is later than the server's current time.
 */
using System.Windows;

using Microsoft.Win32;

using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.NSI;

using WindowsForms = System.Windows.Forms;
namespace IS.DaldeNia.UI.NSI
{
    public class CertificateEditViewModel : AbstractEditViewModel<Certificate, CertificateDAO, IEditView>
    {
        public CertificateEditViewModel(ExecuteType executeType, Certificate item, OriginFactory originFactory, IEditView view) : base(executeType, item, view)
        {
            // Используется так, что бы все время не запрашивать источник у клиента, что бы не перегружать
            Model.OriginFactory = GetDAO<OriginFactoryDAO>().GetById(originFactory.Id);
            // New certificates are tied to the current user's inspectorate and start active, while
            // editing keeps the stored values.
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.IsActive = true;
            }
        }

      /// <summary>
      /// The check uses server time rather than the local clock. A later issue date shows a warning
      /// and returns false before the base checks run.
      /// </summary>
      protected override bool IsValidate()
        {
            if (Model.IssueDate > Current.ServerDateTime)
            {
                _view.ShowMessage("Нельзя добавить сертификат с датой создания более текущей даты", "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }
    }
}
