/*
 * Drives a person-picking grid that lists physical and juridical persons, filtered by person type,
 * inspectorate and mode, and hands the chosen rows back through execution-finished events. The
 * constructor reads a positional properties array to pick one of several modes, sets the filter
 * flags and the inspectorate while _isInitialized is still false, then turns initialization on,
 * loads the grid once, re-checks rows passed in, and builds the toolbar. The filter setters reload
 * the grid through RefreshCollection only after initialization. In ForCynodor mode the toolbar
 * offers check and uncheck commands and Select returns a list. Otherwise it offers add,
 * new-version and refresh commands. Add, edit, view and new-version actions open the physical or
 * juridical edit form held by the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.WorkOnLine;
using IS.DaldeNia.Core.Data.Domain.EPGU;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data.Operations;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.Platform.DAL.Common;


namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    /// ViewModel для формы выбора лица
    /// </summary>
    public class SelectedPersonDataViewModel : AbstractDataViewModel<PersonView, PersonViewDAO, ISelectedPersonDataView>
    {
        /// <summary>
        /// Only ShowOnlyChecked reads or writes this flag; the grid row visibility itself lives in
        /// the view.
        /// </summary>
        private bool _showOnlyChecked = false;
        /// <summary>
        /// Backing store for SelectedInspectorate; null means no inspectorate is chosen, and
        /// RefreshCollection then passes null as the inspectorate argument.
        /// </summary>
        private Platform.Core.Data.Inspectorate _selectedInspectorate;
        private bool _isPhysical;
        private bool _isJuridical;
        private bool _isEPGU;
        private bool _isPhysicalEnabled;
        private bool _isJuridicalEnabled;
        /// <summary>
        /// Stays false for the whole constructor body until the filters are set, so the setters of
        /// IsPhysical, IsJuridical and SelectedInspectorate don't reload the grid once per
        /// assignment; RefreshCollection also does nothing while it is false.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Set only by the four-element constructor form; when it or _examinee is set, the add
        /// commands create a person from it instead of opening a blank registration form.
        /// </summary>
        IEPGUStatement _statement;
        /// <summary>
        /// Set only by the one-element Examinee constructor form.
        /// </summary>
        Examinee _examinee;

        /// <summary>
        /// Chosen from the properties array length at the end of the constructor; CreateToolBar,
        /// Select and DataGridDoubleClick branch on it.
        /// </summary>
        public bool ForCynodor { get; set; }

        /// <summary>
        /// Показывать только отмеченные записи
        /// </summary>
        public bool ShowOnlyChecked
        {
            get
            {
                return _showOnlyChecked;
            }
            set
            {
                // Assigning the current value again does nothing, so the view's show or hide call
                // runs only on a real change.
                if (_showOnlyChecked != value)
                {
                    _showOnlyChecked = value;
                    if (!_showOnlyChecked)
                        _view.ShowAllRows();
                    else
                        _view.HideUncheckedRows();
                }
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип выполнения операции</param>
        /// <param name="view">Представление</param>
        /// <param name="properties">Объекты, необходимые для работы. В данном случае, тип лица, запись о лице</param>
        public SelectedPersonDataViewModel(DataFormExecuteType executeType, ISelectedPersonDataView view, object[] properties)
            : base(executeType, view, properties)
        {
            // Holds the four check and uncheck commands; CreateToolBar adds it to the bar only in
            // ForCynodor mode.
            CheckGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
            };

            // Holds the add-physical and add-juridical commands; CreateToolBar adds it only when
            // at least one of them was added.
            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };

            // Inspectorates are sorted by Code; the entry with Code 0, if any, gets a display name
            // in this in-memory list only.
            var list = GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Code).ToList();
            var tmp = list.Where(x => x.Code == 0).FirstOrDefault();
            if (tmp != null)
                tmp.Name = "Торговые организации, введенные в областной инспекции";

            // SelectInspectorate searches this list, so it must exist before the first
            // SelectInspectorate call on the next line.
            InspectorateList = new ListCollectionView(list);
            // Default choice made before the properties are read; the mode branches below may keep
            // it, clear it or overwrite it.
            SelectInspectorate();

            // Four-element form: [0] a statement or an Examinee, [1] physical flag, [2] juridical
            // flag, [3] a flag that clears the inspectorate when the current inspectorate is not
            // universal.
            if(properties != null && properties.Length == 4)
            {
                // Any other object in [0] leaves _statement null.
                if (properties[0] is IEPGUStatement)
                    _statement = (IEPGUStatement)properties[0];
                IsPhysical = (bool)properties[1];
                IsJuridical = (bool)properties[2];
                // A universal inspectorate starts with no inspectorate selected.
                if (Current.IsUniversal)
                    SelectedInspectorate = null;
                else
                {
                    if((bool)properties[3])
                        SelectedInspectorate = null;
                    else
                        SelectInspectorate();
                }
                
                // For these statement types the inspectorate choice is reset from
                // SelectInspectorate even if the lines above cleared it, and EPGU mode is turned
                // on through the field, without property notification.
                if (properties[0] is EPGUCarCheckupStatement || properties[0] is EPGUCarRegistrationStatement 
                    || properties[0] is EPGUCertificateIssueStatement || properties[0] is EPGUEducationLicenseStatement 
                    || properties[0] is EPGUMortgageStatement || properties[0] is EPGUPretentionComission 
                    || properties[0] is EPGUTechnicalEstimation || properties[0] is EPGUTempCertificateIssueStatement 
                    || properties[0] is EPGUTimeResolutionIssueStatement)
                {
                    SelectInspectorate();
                    _isEPGU = true;
                }

                // In this form the person type comes from the caller and can't be changed by the
                // user.
                IsPhysicalEnabled = false;
                IsJuridicalEnabled = false;

                // An Examinee in [0] also restores the default inspectorate choice, overriding a
                // cleared one.
                if (properties[0] is Examinee)
                {
                    SelectInspectorate();
                }
            }
            else if(properties != null && properties.Length == 1
                && properties[0] is Examinee)
            {
                IsPhysical = true;
                IsJuridical = false;
                if (Current.IsUniversal)
                    SelectedInspectorate = null;
                else
                    SelectInspectorate();
                IsPhysicalEnabled = false;
                IsJuridicalEnabled = false;
                _examinee = (Examinee)properties[0];
            }
            else if (properties != null && properties.Length == 1
                && properties[0] is WorkOnLinePersonTypeEnum)
            {
                var personType = (WorkOnLinePersonTypeEnum)properties[0];
                switch (personType)
                {
                    case WorkOnLinePersonTypeEnum.Physical:
                        IsPhysical = true;
                        break;
                    case WorkOnLinePersonTypeEnum.Juridical:
                        IsJuridical = true;
                        break;
                    // Individual businessmen are shown as physical persons with the extra
                    // IsOnlyIndividualBusinessmen filter, which is also passed on to the physical
                    // person form.
                    case WorkOnLinePersonTypeEnum.OnlyIndividualBusinessmen:
                        IsPhysical = true;
                        IsOnlyIndividualBusinessmen = true;
                        break;
                    default:
                        // Any other enum value stops construction with an exception.
                        throw new Exception("Неверное значение параметра!");
                }
            }
            else if(properties != null && properties.Length == 1
                && properties[0] is long && (long)properties[0] == 1)
            {
                IsPhysical = true;
                SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
                IsOfficial = true;
            }
            else
            {
                IsPhysical = true;
                IsJuridical = true;
                if (Current.IsUniversal)
                    SelectedInspectorate = null;
                else
                    SelectInspectorate();
                IsPhysicalEnabled = true;
                IsJuridicalEnabled = true;
            }

            // Runs before _isInitialized is set, so anything it assigns through these setters does
            // not trigger a reload either.
            LoadProperties(properties, this);

            // From here the filter setters reload the grid; the RefreshCollection call right after
            // does the first load with all filters already in place.
            _isInitialized = true;
            RefreshCollection(null);

            // Выделяем записи, которые были выбраны ранее
            if (properties != null && (properties.Length == 2 || properties.Length == 3))
            {
                // In the two- and three-element forms, [1] may hold Ids of persons to check again;
                // Ids not found in the loaded list are skipped.
                if (properties[1] is List<long>)
                {
                    foreach (var id in (List<long>)properties[1])
                    {
                        // Relies on the collection's source being a List<PersonView>; the same
                        // cast is used in Select and the check handlers.
                        var tmp1 = ((List<PersonView>)DataCollection.SourceCollection).Where(x => x.Id == id).FirstOrDefault();
                        if (tmp1 != null)
                            tmp1.IsChecked = true;
                    }
                }

                // ForCynodor is set only after the grid is loaded and before the toolbar is built,
                // because CreateToolBar reads it.
                ForCynodor = true;
            }
            else
                ForCynodor = false;

            // Создаем панель
            CreateToolBar();
        }

        /// <summary>
        /// Выбрать инспекцию
        /// </summary>
        public void SelectInspectorate()
        {
            // On the main client a stored option picks the inspectorate: -2 selects the current
            // inspectorate by Id, -1 selects none, any other value is matched against Code. Other
            // clients always get the current inspectorate by Id.
            if (Current.IsMain)
            {
                // For example, an option value of 5 selects the inspectorate whose Code is 5.
                // SingleOrDefault yields null when nothing matches and throws if several entries
                // match.
                if (ClientOptionManager.PersonFormInspectorate == -2)
                    SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
                else if (ClientOptionManager.PersonFormInspectorate == -1)
                    SelectedInspectorate = null;
                else
                    SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Code == ClientOptionManager.PersonFormInspectorate).SingleOrDefault();
            }
            else
                SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
        }

        MyGroupCommand CheckGroupCommand;

        MyGroupCommand AddGroupCommand;

        /// <summary>
        /// Создать панель
        /// </summary>
        protected override void CreateToolBar()
        {
            // Состав панели определяется выбранными параметрами
            base.Bars.Clear();
            // A single bar is rebuilt from scratch; the add group is filled from IsPhysical and
            // IsJuridical as they stand at this moment.
            var bar = new BarModel();
            Bars.Add(bar);

            // In ForCynodor mode the bar only checks rows and views or edits them; person
            // creation, new versions and refresh are left out.
            if (ForCynodor)
            {
                bar.Commands.Add(CheckGroupCommand);
                CheckGroupCommand.Commands.Add(CheckAllCommand);
                CheckGroupCommand.Commands.Add(CheckVisibleCommand);
                CheckGroupCommand.Commands.Add(UncheckAllCommand);
                CheckGroupCommand.Commands.Add(UncheckVisibleCommand);
            }

            if (!ForCynodor)
            {
                if (IsPhysical)
                    AddGroupCommand.Commands.Add(AddPhysicalPersonCommand);
                if (IsJuridical)
                    AddGroupCommand.Commands.Add(AddJuridicalPersonCommand);

                // For example, with both type flags false no add commands are added, so the empty
                // add group is not shown.
                if (AddGroupCommand.Commands.Count > 0)
                    bar.Commands.Add(AddGroupCommand);
            }

            bar.Commands.Add(EditCommand);
            if(!ForCynodor)
                bar.Commands.Add(NewVersionCommand);
            bar.Commands.Add(ShowCommand);
            if (!ForCynodor)
                bar.Commands.Add(RefreshCommand);
        }

        /// <summary>
        /// Корневая команда для добавления физического лица.
        /// </summary>
        MyParentCommand AddPhysicalPersonCommand
        {
            get
            {
                // A new command object is built on every read of this property; it is enabled by
                // the user's "IN" right.
                return new MyParentCommand(MyParentCommandType.OnlyParent, AddPhysicalPerson, this.UserHasRights("IN"))
                {
                    Caption = "Физическое лицо"
                };
            }
        }

        /// <summary>
        /// Корневая команда для добавления юридического лица.
        /// </summary>
        MyParentCommand AddJuridicalPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OnlyParent, AddJuridicalPerson, this.UserHasRights("IN"))
                {
                    Caption = "Юридическое лицо"
                };
            }
        }

        /// <summary>
        /// Добавить физическое лицо
        /// </summary>
        protected void AddPhysicalPerson()
        {
            // Without a statement or examinee, a blank registration form opens; when it returns a
            // person, the grid is reloaded and that person is selected.
            if (_statement == null && _examinee == null)
                _view.PhysicalPersonEditForm.Execute(ExecuteType.Registration, null, item =>
                    {
                        if (item != null)
                            RefreshCollectionById(item);
                    }, IsOnlyIndividualBusinessmen ? new object[] { WorkOnLinePersonTypeEnum.OnlyIndividualBusinessmen } : null);
            else
            {
                long createdId = 0;
                // With an examinee only, _statement is null and the null-coalescing default makes
                // this true, so a physical person is created; a statement whose IsPhysical is
                // false creates nothing here.
                if (_statement?.IsPhysical ?? true)
                    createdId = CreatePerson(_statement, _examinee, _view.PhysicalPersonEditForm, _view.JuridicalPersonEditForm);

                // Zero means no person came back, so the picker stays open; otherwise the new
                // person is loaded as a PersonView and returned as the selection.
                if(createdId != 0)
                    RaiseExecutionFinishedEvent(GetDAO<PersonViewDAO>().GetById(createdId));
            }
        }

        /// <summary>
        /// Добавить юридическое лицо
        /// </summary>
        protected void AddJuridicalPerson()
        {
            if (_statement == null && _examinee == null)
                _view.JuridicalPersonEditForm.Execute(ExecuteType.Create, null, item =>
                {
                    if (item != null)
                        RefreshCollectionById(item);
                });
            else
            {
                long createdId = 0;
                // Creates a person only when the statement marks the applicant as not physical, so
                // the form choice inside CreatePerson agrees with this branch.
                if (!_statement.IsPhysical.Value)
                    createdId = CreatePerson(_statement, _examinee, _view.PhysicalPersonEditForm, _view.JuridicalPersonEditForm);

                if (createdId != 0)
                    RaiseExecutionFinishedEvent(GetDAO<PersonViewDAO>().GetById(createdId));
            }
        }

        /// <summary>
        /// Создать владельца
        /// </summary>
        /// <param name="statement">Заявление</param>
        /// <param name="examinee">Экзаменуемый</param>
        /// <param name="PhysicalPersonEditForm">Форма физического лица</param>
        /// <param name="JuridicalPersonEditForm">Форма юридического лица</param>
        /// <returns>Идентификатор созданного лица</returns>
        public static long CreatePerson(IEPGUStatement statement, Examinee examinee, IExecutableForm<PhysicalPerson> PhysicalPersonEditForm, IExecutableForm<JuridicalPerson> JuridicalPersonEditForm)
        {
            // Stays 0 unless the chosen form calls back with a non-null item before this method
            // returns; callers treat 0 as nothing created.
            long createdId = 0;

            // Both forms run inside this unit of work.
            using (var uow = new UnitOfWork(false))
            {
                // The statement's IsPhysical value chooses the form; without a statement (an
                // examinee only) it is the physical one.
                if (statement?.IsPhysical ?? true)
                    PhysicalPersonEditForm.Execute(ExecuteType.RegistrationDuplicateData, null, item =>
                    {
                        if (item != null)
                            createdId = item.Id;
                    },
                    new object[] { statement, examinee });
                else
                    JuridicalPersonEditForm.Execute(ExecuteType.CreateByExternal, null, item =>
                    {
                        if (item != null)
                            createdId = item.Id;
                    },
                    new object[] { statement, examinee });
            }

            return createdId;
        }

        /// <summary>
        /// Создать новую версию
        /// </summary>
        MyCommand NewVersionCommand
        {
            get
            {
                // A new command object is built on every read, enabled by the user's "IN" right;
                // CreateToolBar adds it only outside ForCynodor mode.
                return new MyCommand(NewVersion, this.UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Создание новой версии"
                };
            }
        }

        /// <summary>
        /// Создать новую версию
        /// </summary>
        void NewVersion()
        {
            // Nothing happens when no row is selected.
            if (SelectedItem != null)
            {
                // Loads the full person so its type, inspectorate and active flag can be checked.
                var person = GetDAO<PersonDAO>().GetByIdWithoutItems(SelectedItem.Id);

                // Создавать новую версию по записи другой инспекции разрешено, если это допускает областная опция
                // или если запись деактивирована при работе в режиме онлайн
                bool noExchange = GetDAO<RegionOptionDAO>().Get(92).ValueData == "0" ? false : true;
                if (
                    noExchange
                    || person.Inspectorate_Id == Current.Inspectorate_Id
                    || (!person.IsActive && Current.IsOnlineClient)
                    )
                {
                    // A physical person opens with NewVersion and a juridical one with
                    // EditVersion; in both cases the grid is reloaded afterwards, keeping the same
                    // row selected.
                    if (person is PhysicalPerson)
                        _view.PhysicalPersonEditForm.Execute(ExecuteType.NewVersion, (PhysicalPerson)person,
                        item =>
                        {
                            RefreshCollection(SelectedItem);
                        }, IsOnlyIndividualBusinessmen ? new object[] { WorkOnLinePersonTypeEnum.OnlyIndividualBusinessmen } : null);
                    else if (person is JuridicalPerson)
                        _view.JuridicalPersonEditForm.Execute(ExecuteType.EditVersion, (JuridicalPerson)person,
                        item =>

                        {
                            RefreshCollection(SelectedItem);
                        });
                }
                else if(person.Inspectorate_Id != Current.Inspectorate_Id  && person.IsActive && Current.IsOnlineClient)
                    _view.ShowMessage(
                        "Создание новой версии запрещено." + Environment.NewLine + 
                        "Для создания новой версии карточку другой инспекции сначала нужно деактивировать.", MessageBoxButton.OK, MessageBoxImage.Information);
                else if (person.Inspectorate_Id != Current.Inspectorate_Id && !Current.IsOnlineClient)
                    _view.ShowMessage(
                        "Создание новой версии запрещено." + Environment.NewLine +
                        "В режиме 'С обменом данными' запрещено создавать новую версию по карточке другой инспекции." + Environment.NewLine +
                        "За запрет отвечает областная опция 'Создание новой версии владельца из других районов с обменом'", MessageBoxButton.OK, MessageBoxImage.Information);
                else
                    _view.ShowMessage("Создание новой версии запрещено.", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Редактировать запись
        /// </summary>
        protected override void Edit()
        {
            // Nothing happens when no row is selected; if the rights check below fails, the method
            // returns without showing a message.
            if (SelectedItem != null)
            {
                // Редактирование разрешено только для записей, созданных в пределах инспекции
                if (SelectedItem.Inspectorate_Id == Current.Inspectorate_Id ||
                    (Current.IsUniversal && SelectedItem.CreatedInspectorate_Id == Current.Inspectorate_Id) ||
                    (Current.IsUniversal && Current.IsOnlineClient && Platform.DAL.Common.Options.CheckAllowEditPersonToUnivInspectionsInOnlineMode))
                {
                    // В зависимости от типа - использовать соответствующую форму
                    if (SelectedItem.PersonGroup_Id == 1)
                        _view.PhysicalPersonEditForm.Execute(ExecuteType.Edit, new PhysicalPerson() { Id = SelectedItem.Id },
                        item =>
                        {
                            RefreshCollectionById(item);
                        }, IsOnlyIndividualBusinessmen ? new object[] { WorkOnLinePersonTypeEnum.OnlyIndividualBusinessmen } : null);
                    else if (SelectedItem.PersonGroup_Id == 2)
                        _view.JuridicalPersonEditForm.Execute(ExecuteType.Edit, new JuridicalPerson() { Id = SelectedItem.Id },
                        item =>
                        {
                            RefreshCollectionById(item);
                        });
                    else
                        throw new NotSupportedException(string.Format("Неизместная группа лица: {0}.", SelectedItem.PersonGroup_Id));
                }
            }
        }

        /// <summary>
        /// Проверить возможность редактирования
        /// </summary>
        /// <param name="operation">Операция</param>
        /// <returns>Флаг возможности редактировать</returns>
        protected override bool CheckCanEdit(DomainObject operation)
        {
            // Only universal inspectorates are checked here; all other clients use the base rule.
            if (Current.IsUniversal)
            {
                if (operation is PersonView)
                {
                    var personView = (PersonView)operation;
                    // The same three conditions as in Edit, but a refusal here shows a warning and
                    // returns false.
                    if (personView.Inspectorate_Id != Current.Inspectorate_Id &&
                        personView.CreatedInspectorate_Id != Current.Inspectorate_Id &&
                        !(Current.IsUniversal && Current.IsOnlineClient && Platform.DAL.Common.Options.CheckAllowEditPersonToUnivInspectionsInOnlineMode))
                    {
                        _view.ShowMessage("Редактирование, удаление записей и открытие операций других инспекций запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
                // Operations that are not PersonView pass on a universal inspectorate without any
                // check.
                return true;
            }
            return (base.CheckCanEdit(operation));
        }

        /// <summary>
        /// Просмотр запись
        /// </summary>
        protected override void Show()
        {
            // В зависимости от типа - использовать соответствующую форму
            if (SelectedItem.PersonGroup_Id == 1)
                _view.PhysicalPersonEditForm.Execute(ExecuteType.View, new PhysicalPerson() { Id = SelectedItem.Id }, null, null);
            else if (SelectedItem.PersonGroup_Id == 2)
                _view.JuridicalPersonEditForm.Execute(ExecuteType.View, new JuridicalPerson() { Id = SelectedItem.Id }, null, null);
            else
                throw new NotSupportedException(string.Format("Неизместная группа лица: {0}.", SelectedItem.PersonGroup_Id));
        }

        /// <summary>
        /// Обновить коллекцию
        /// </summary>
        /// <param name="item">Запись, которую нужно выделить после обновления</param>
        protected override void RefreshCollection(PersonView item)
        {
            // The query takes every filter at once: individual businessmen, physical, juridical,
            // EPGU, and the inspectorate Id or null; item is the row to select again after the
            // reload.
            if (_isInitialized)
                CollectionHelper.Refresh(DataCollection, Client.GetAllForSelectedPerson(IsOnlyIndividualBusinessmen, IsPhysical, IsJuridical, IsEPGU, SelectedInspectorate != null ? (long?)SelectedInspectorate.Id : null), item, true);
        }

        /// <summary>
        /// Выполнить операцию
        /// </summary>
        protected override void Select()
        {
            // Checked rows win over the highlighted row: if any row is checked, all checked rows
            // are returned as a list and SelectedItem is ignored.
            if (((List<PersonView>)DataCollection.SourceCollection).Where(x => x.IsChecked).Count() > 0)
                RaiseExecutuionFinishedEventList((((List<PersonView>)DataCollection.SourceCollection).Where(x => x.IsChecked)).ToList());
            else
            {
                // With nothing checked in ForCynodor mode, an empty list is returned, so the
                // caller gets an empty selection rather than a warning.
                if (ForCynodor && ((List<PersonView>)DataCollection.SourceCollection).Where(x => x.IsChecked).Count() == 0)
                {
                    RaiseExecutuionFinishedEventList(new List<PersonView>());
                    return;
                }

                // Outside ForCynodor mode with nothing checked, the highlighted row is required.
                if (SelectedItem == null)
                {
                    _view.ShowMessage("Необходимо выбрать как минимум одного владельца", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // ForCynodor callers always receive a list, here holding one element.
                if(ForCynodor)
                    RaiseExecutuionFinishedEventList(new List<PersonView>() { SelectedItem });
                else
                    RaiseExecutionFinishedEvent(SelectedItem);
            }
        }

        /// <summary>
        /// Обработчик двойного щелчка по ячейке
        /// </summary>
        public override void DataGridDoubleClick()
        {
            // In ForCynodor mode a double click does not close the picker; rows are chosen with
            // checkboxes and the OK button.
            if (!ForCynodor)
                Select();
        }
        /// <summary>
        /// Ок
        /// </summary>
        public void OkButtonClick()
        {
            // The OK button applies the same rules as Select, including the ForCynodor branches.
            Select();
        }
        /// <summary>
        /// Признак физ.лица
        /// </summary>
        public bool IsPhysical
        {
            get
            {
                return _isPhysical;
            }
            set
            {
                // Every assignment reloads the grid after initialization and raises the
                // notification, even when the value is unchanged.
                _isPhysical = value;
                if (_isInitialized)
                    RefreshCollection(null);
                OnPropertyChanged(() => IsPhysical);
            }
        }
        /// <summary>
        /// Признак юр.лица
        /// </summary>
        public bool IsJuridical
        {
            get
            {
                return _isJuridical;
            }
            set
            {
                // Same behaviour as IsPhysical: each assignment after initialization reloads the
                // grid.
                _isJuridical = value;
                if (_isInitialized)
                    RefreshCollection(null);
                OnPropertyChanged(() => IsJuridical);
            }
        }
        /// <summary>
        /// Признак сотрудника ОК
        /// </summary>
        public bool IsOfficial
        {
            // Set to true only by the constructor's one-element long form.
            get;
            private set;
        }
        /// <summary>
        /// Признак того, что форма находится в режиме работы с индивидуальными предпринимателями
        /// </summary>
        public bool IsOnlyIndividualBusinessmen
        {
            // Read when the grid is loaded and when the physical person form is opened; changing
            // it does not reload the grid by itself.
            get;
            set;
        }
        /// <summary>
        /// Признак того, что форма находится в режиме ЕПГУ
        /// </summary>
        public bool IsEPGU 
        {
            get
            {
                return _isEPGU;
            }
            set 
            {
                // Changing this does not reload the grid, although RefreshCollection reads it.
                _isEPGU = value;
                OnPropertyChanged(() => IsEPGU);
            }
        }
        /// <summary>
        /// Признак возможности выбора физ.лица
        /// </summary>
        public bool IsPhysicalEnabled
        {
            get
            {
                return _isPhysicalEnabled;
            }
            set
            {
                // Bound state for the physical checkbox; the constructor sets it to true only in
                // the fallback form.
                _isPhysicalEnabled = value;
                OnPropertyChanged(() => IsPhysicalEnabled);
            }
        }
        /// <summary>
        /// Признак возможности выбора юр.лица
        /// </summary>
        public bool IsJuridicalEnabled
        {
            get
            {
                return _isJuridicalEnabled;
            }
            set
            {
                _isJuridicalEnabled = value;
                OnPropertyChanged(() => IsJuridicalEnabled);
            }
        }
        /// <summary>
        /// Выбранная инспекция
        /// </summary>
        public Platform.Core.Data.Inspectorate SelectedInspectorate
        {
            get
            {
                return _selectedInspectorate;
            }
            set
            {
                // Before initialization the value is stored with no notification and no reload.
                if (_isInitialized)
                {
                    // Inspectorates are compared by Id, not by reference, so a different object
                    // with the same Id, or null replacing null, changes nothing and does not
                    // reload.
                    if ((_selectedInspectorate != null ? (long?)_selectedInspectorate.Id : null) != (value != null ? (long?)value.Id : null))
                    {
                        _selectedInspectorate = value;
                        OnPropertyChanged(() => SelectedInspectorate);
                        RefreshCollection(null);
                    }
                }
                else
                    _selectedInspectorate = value;
            }
        }
        /// <summary>
        /// Список инспекций
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        #region Обработчики команд выбора
        /// <summary>
        /// Checks every loaded row, including rows the grid hides, then asks the view to redraw.
        /// </summary>
        private void CheckAll()
        {
            ((List<PersonView>)DataCollection.SourceCollection).ForEach(x => { x.IsChecked = true; });
            ((IGridWithCheckBoxRowForm<PersonView>)_view).UpdateDataTable();
        }

        /// <summary>
        /// Affects only the rows the view reports as visible; hidden checked rows stay checked and
        /// are still returned by Select.
        /// </summary>
        private void UncheckVisible()
        {
            ((IGridWithCheckBoxRowForm<PersonView>)_view).VisibleRows.ForEach(x => { x.IsChecked = false; });
            ((IGridWithCheckBoxRowForm<PersonView>)_view).UpdateDataTable();
        }

        /// <summary>
        /// Checks only the rows the view reports as visible, then redraws.
        /// </summary>
        private void CheckVisible()
        {
            ((IGridWithCheckBoxRowForm<PersonView>)_view).VisibleRows.ForEach(x => { x.IsChecked = true; });
            ((IGridWithCheckBoxRowForm<PersonView>)_view).UpdateDataTable();
        }

        /// <summary>
        /// Clears the checks on every loaded row, visible or hidden.
        /// </summary>
        private void UncheckAll()
        {
            ((List<PersonView>)DataCollection.SourceCollection).ForEach(x => { x.IsChecked = false; });
            ((IGridWithCheckBoxRowForm<PersonView>)_view).UpdateDataTable();
        }
        #endregion

        #region Команды выбора
        /// <summary>
        /// Команда для отметки всех видимых записей
        /// </summary>
        public MyParentCommand CheckVisibleCommand
        {
            // Like the other check commands, a new instance is built on each read and is enabled
            // by the user's "IN" right.
            get
            {
                return new MyParentCommand(MyParentCommandType.OnlyParent, CheckVisible, this.UserHasRights("IN"))
                {
                    Caption = "Отметить все видимые записи"
                };
            }
        }

        /// <summary>
        /// Wraps CheckAll; a new instance is built on each read.
        /// </summary>
        public MyParentCommand CheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OnlyParent, CheckAll, this.UserHasRights("IN"))
                {
                    Caption = "Отметить все записи"
                };
            }
        }

        /// <summary>
        /// Wraps UncheckAll; a new instance is built on each read.
        /// </summary>
        public MyParentCommand UncheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OnlyParent, UncheckAll, this.UserHasRights("IN"))
                {
                    Caption = "Снять отметку со всех записей"
                };
            }
        }

        /// <summary>
        /// Wraps UncheckVisible; a new instance is built on each read.
        /// </summary>
        public MyParentCommand UncheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.OnlyParent, UncheckVisible, this.UserHasRights("IN"))
                {
                    Caption = "Снять отметку со всех видимых записей"
                };
            }
        }
        #endregion

        public override void Dispose()
        {
            // The loaded rows are cleared before the base class releases its own resources.
            DataCollection.Clear();
            base.Dispose();
        }
    }
}
