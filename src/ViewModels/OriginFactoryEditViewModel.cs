/*
 * Edit view model for a factory of origin that also hosts a certificate data view model and a
 * collection of marks. For any mode except Add, the constructor sets AddFactory to true. For Add,
 * it sets AddFactory to false and seeds the model with the current inspectorate and an active
 * flag. SaveFactory validates explicitly and saves through the base class. After the first save it
 * passes the stored factory to the certificate view model and switches the form into edit mode, so
 * later saves update the same record.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data.Exceptions;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class OriginFactoryEditViewModel : AbstractEditViewModel<OriginFactory, OriginFactoryDAO, IOriginFactoryEditView>
    {
        private bool _addFactory;

        public OriginFactoryEditViewModel(ExecuteType executeType, OriginFactory item, Certificate certificate, IOriginFactoryEditView view)
            : base(executeType, item, view)
        {            
            // AddFactory is false only while a new factory is unsaved; SaveFactory sets it to true
            // after a successful save.
            if (executeType != ExecuteType.Add)
            {
                AddFactory = true;
            }
            else
            {
                AddFactory = false;
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.IsActive = true;
            }

            // Only View mode gives the certificate part Edit mode; both Add and Edit pass Add.
            if (executeType == ExecuteType.View)
            {                
                          
                certificateDataViewModel = new CertificateDataViewModel(view, item, DataFormExecuteType.Edit);

            }
            else
            {
                
                certificateDataViewModel = new CertificateDataViewModel(view, item, DataFormExecuteType.Add);
            }

            // Marks are loaded once, for the model as it stands at construction.
            MarkCollection = new RangeListCollectionView(GetDAO<MarkDAO>().Get(Model));
        }
        
        public bool AddFactory
        {
            get
            {
                return _addFactory;
            }
            set
            {
                _addFactory = value;
                // Notifies bindings so controls tied to AddFactory refresh when the save mode
                // changes.
                this.OnPropertyChanged(() => AddFactory);
            }
        }

        /// <summary>
        /// Overridden with an empty body, so this class loads no extra data through LoadData.
        /// </summary>
        protected override void LoadData()
        {

        }

        /// <summary>
        /// Builds a new factory from the model's name and address, with four empty strings in
        /// between. If either value is null, it shows a message and returns null.
        /// </summary>
        protected OriginFactory CreateItem(long? id)
        {
            if (Model.Name != null && Model.Address != null)
            {
                return new OriginFactory(Model.Name, Model.Address,
                    string.Empty, string.Empty, string.Empty, string.Empty, Model.IsActive, Current.Inspectorate_Id, Current.Inspectorate);
            }
            else
            {
                MessageBox.Show("Введены не все необходимые поля для завода");
                return null;
            }
        }


        public CertificateDataViewModel certificateDataViewModel { get; private set; }

        public RangeListCollectionView MarkCollection
        {
            get;
            private set;
        }





        public void SaveFactory()
        {
            // Explicit validation is switched on only around this check, then switched off again.
            UseExplicitValidation = true;
            bool isValid = IsValidate();
            UseExplicitValidation = false;

            if (isValid)
            {
                switch (_executeType)
                {
                    case ExecuteType.Add:

                        base.SaveChanges();
                        // After the first save, the certificate part is pointed at the saved
                        // model, and the change notice refreshes bindings to it.
                        certificateDataViewModel.SetCurrentFactory(Model);
                        OnPropertyChanged(() => certificateDataViewModel);
                        break;
                    case ExecuteType.Edit:

                        base.SaveChanges();
                        break;
                    default:
                        // Any mode other than Add or Edit, such as View, reaches this branch and
                        // throws.
                        throw new NotImplementedException(string.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));
                }

                // Switching to Edit makes a repeated save update the stored record instead of
                // adding another one.
                _executeType = ExecuteType.Edit;
                AddFactory = true;
            }



        }




        public ICommand SaveFactoryCommand
        {
            get
            {
                // Each read of the property creates a new command object.
                return new RelayCommand(SaveFactory);
            }
        }


        public void Cancel()
        {
            // Finishes the form with a null result instead of the model.
            RaiseExecutionFinishedEvent(null);
        }


        public override ICommand CancelCommand
        {
            get { return new RelayCommand(Cancel); }
        }




        public override ICommand SaveCommand
        {
            // SaveCommand runs Save, not SaveFactory, so it skips the explicit validation and mode
            // switch above.
            get { return new RelayCommand(Save); }
        }








    }
}
