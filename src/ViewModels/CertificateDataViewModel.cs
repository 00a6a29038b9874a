/*
 * Lists a manufacturer's certificates and, beside them, the marks of whichever certificate is
 * selected. The constructor stores the factory, loads certificates and hooks selection changes to
 * SelectCertificate, which refills MarkCollection from Client. Add, Edit and Show open the view's
 * edit form with CurrentFactory and refresh the list through RefreshCollection(item) once the form
 * returns. Delete deactivates a certificate rather than removing it and reloads the list.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Core.Data;

using System.Windows;

using DevExpress.XtraEditors.Calendar;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.NSI.ViewModels

{
    /// <summary>
    /// Модель представления данных о сертификатах
    /// </summary>
    public class CertificateDataViewModel : AbstractDataViewModel<

        /*тип классов данных в коллекции интерфейса пользователя*/Core.Data.Certificate,

        /*тип классов данных в коллекции данных*/ Core.Data.Certificate,

        /*тип DAO класса*/CertificateDAO,

        /*тип интерфейса представления*/IDataView<Core.Data.Certificate>>
    {
        /// <summary>
        /// Factory whose certificates are listed; Add refuses to run while it is null, and
        /// RefreshCollection(item) then does nothing.
        /// </summary>
        public Core.Data.OriginFactory CurrentFactory;

        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        /// <param name="view">Представление</param>
        public CertificateDataViewModel(IDataView<Core.Data.Certificate> view, Core.Data.OriginFactory currentFactory, Platform.Core.Data.Enum.DataFormExecuteType executeType, params object[] properties)
            : base(executeType, view)
        {
            CurrentFactory = currentFactory;
            RefreshCollection();
            // MarkCollection is created before the CurrentChanged handler is attached, because
            // SelectCertificate reads it.
            MarkCollection = new RangeListCollectionView(new List<Mark>());
            DataCollection.CurrentChanged += new EventHandler(SelectCertificate);
            // Only when exactly two properties are passed and the second equals "Active" is the
            // list reloaded with the factory's active certificates, replacing the first load.
            if (properties != null)
                if (properties.Length == 2)
                    if ((string)properties[1] == "Active")
                    {
                        RefreshCollectionActive(CurrentFactory);
                    }
        }

        protected void RefreshCollectionActive(OriginFactory currentOriginFactory)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetActiveCertificate(currentOriginFactory));
        }
        // Изменить поведение в зависимости от состояния просмотр/редактирование

        protected override void ChangeToolbarVisibility()
        {
            // Add, edit and delete buttons are shown only in editing mode; viewing keeps just the
            // remaining toolbar commands.
            AddCommand.IsVisible = IsEditing;
            EditCommand.IsVisible = IsEditing;
            DeleteCommand.IsVisible = IsEditing;
            OnToolbarCreated();
        }
        public void SetCurrentFactory(OriginFactory currentFactory)
        {
            CurrentFactory = currentFactory;
        }

        protected override void Add()
        {
            if (CurrentFactory != null)
            {
                // Add mode passes no item; the callback reloads the factory's certificates with
                // the new item, so a list filtered to active certificates shows all of them again.
                _view.EditForm.Execute(ExecuteType.Add, null, item =>
                {
                    RefreshCollection(item);
                }, CurrentFactory);
            }
            else
            {
                MessageBox.Show("Не заданы данные завода изготовителя");
            }

        }

        protected override void Edit()
        {
            _view.EditForm.Execute(ExecuteType.Edit, SelectedItem, /* выполняется после _view.EditForm.ShowDialog(), если это необходимо*/ item =>
            {
                RefreshCollection(item);
            },
            CurrentFactory);
        }

        protected override void Show()
        {
            _view.EditForm.Execute(ExecuteType.View, SelectedItem, /* выполняется после _view.EditForm.ShowDialog(), если это необходимо*/ item =>
            {
                RefreshCollection(item);
            },
            CurrentFactory);
        }
        /// <summary>
        /// When the selection becomes null the marks of the previous certificate stay in the list.
        /// </summary>
        public void SelectCertificate(object sender, EventArgs e)// КОСТЫЛЬ!! для обработки смены сертификата
        {
            if (SelectedItem != null)
            {
                int currentCertificateIndex = DataCollection.CurrentPosition;
                // Marks are removed one at a time from the front until the collection is empty,
                // then the selected certificate's marks are added and committed together.
                while (MarkCollection.Count > 0)
                {
                    MarkCollection.RemoveAt(0);
                }
                foreach (Mark m in Client.AllMarksByCertificate(SelectedItem.Id))
                {
                    MarkCollection.AddNewItem(m);
                }
                MarkCollection.CommitNew();
            }
        }
        protected override object[] EditFormProperties
        {
            get
            {
                // The edit form gets the factory as its only property.
                return new object[] { CurrentFactory };
            }
        }

        protected override void Delete()
        {
            try
            {
                // Deactivation is committed at once; if it throws, the message is shown as a
                // warning and the list is not reloaded.
                Client.DiactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch(Exception e)
            {
                _view.ShowMessage(e.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void RefreshCollection(Certificate item)
        {
            if (CurrentFactory != null)
            {
                // Loads all certificates of the factory, whether active or not, and passes item
                // along to the helper.
                CollectionHelper.Refresh(DataCollection, Client.GetCertificateByFactory(CurrentFactory), item);                
            }
        }
        /// <summary>
        /// Assigned only in the constructor; SelectCertificate changes its contents, not the
        /// instance.
        /// </summary>
        public RangeListCollectionView MarkCollection { get; private set; }
        protected void RefreshMarkCollection(Certificate item)
        {
            if (CurrentFactory != null)
            {
                // Reloads the marks of the given certificate, but only while a factory is set;
                // item must not be null since its Id is read.
                CollectionHelper.Refresh(MarkCollection, Client.AllMarksByCertificate(item.Id), item);
            }
        }


    }
}
