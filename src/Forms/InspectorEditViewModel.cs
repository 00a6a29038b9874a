/*
 * Backs the user edit form: it loads the roles visible in the current region as check boxes and
 * sets defaults for a new user (a generated six-digit password, and for a user where Current.IsSA
 * holds, administrator status and the inspectorate with code 0). Field and role edits are tracked.
 * Save checks them, stores the user and notifies administrators. A first property change sets a
 * flag that is read later in Save. The old password and inspectorate are taken in the constructor
 * and compared in Save. The deleted state lives in a static field, so every instance shares it,
 * and CheckDeletedStatusOnLoad must run before IsUserDeleted is read.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Windows;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.InspectorBLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using static IS.DaldeNia.Platform.Core.Data.Consts.RoleConsts;
using IS.DaldeNia.Platform.Core.Data.Domain.Administration;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.Administration;
using IS.DaldeNia.UI.NSI.Views;

#endregion

namespace IS.DaldeNia.UI.NSI.Forms
{
    /// <summary>
    ///     ViewModel для формы редактирования Пользователя
    /// </summary>
    public class InspectorEditViewModel : AbstractEditViewModel<Inspector, InspectorDAO, IExamClientEditView>
    {
        /// <summary>
        /// Inspectorate at open time, set only for non-create modes; Save rejects an edit whose
        /// inspectorate differs from it.
        /// </summary>
        private long? inspectorateOld_Id;

        /// <summary>
        /// Static, so one value is shared by every open instance of this view model;
        /// CheckDeletedStatusOnLoad resets it for the current card.
        /// </summary>
        private static bool isUserDeleted;

        /// <summary>
        /// Encrypted password as passed in; Save compares Model.Password with it to detect a
        /// password change.
        /// </summary>
        private string _oldpassword;

        /// <summary>
        /// Set by the first tracked property change; Save sends the notification only when this or
        /// the password changed.
        /// </summary>
        private bool _inspectorChanged;

        /// <summary>
        /// Built last in the constructor, so ValidateNewPassword only works after construction
        /// completes.
        /// </summary>
        private InspectorBLL Bll { get; }

        /// <summary>
        ///     Конструктор
        /// </summary>
        /// <param name="executeType"> Тип операции </param>
        /// <param name="item"> Редактируемый пользователь </param>
        /// <param name="view"> View формы </param>
        public InspectorEditViewModel(ExecuteType executeType, Inspector item, IExamClientEditView view) : base(executeType, item, view)
        {
            _oldpassword = item?.Password;

            var listBoxes = new List<CheckedListBoxItem>();
            // Keeps a role if its id is not a key of SpecialRolesForRegionDictionary, or if that
            // key's region list contains Current.RegionCode.
            var roles = GetDAO<RoleDAO>().GetAllWithChildAndParrentRoles()
                                                                    .Where(x => SpecialRolesForRegionDictionary.Keys.Contains((SpecialRoleEnum) x.Id) == false || 
                                                                        SpecialRolesForRegionDictionary[(SpecialRoleEnum)x.Id].Contains(Current.RegionCode)).ToList();
            roles.Sort(new RoleComparer());
            // Each role becomes a check box item sharing the model, context and view, so checking
            // it acts on this user's roles.
            roles.ForEach(x => listBoxes.Add(new CheckedListBoxItem(Model, x, _context, _view, this)));

            RoleList = new RangeListCollectionView(listBoxes);

            if (executeType == ExecuteType.Create)
            {
                // Random value below 999999, left-padded to six digits (42 becomes "000042"), then
                // DES-encrypted before being stored.
                Model.Password = Encoder.DESEncrypt(NextSecureNumber(999999).ToString().PadLeft(6, '0'));
                if (Current.IsSA)
                {
                    Model.IsAdministrator = true;
                    // Takes the first inspectorate whose Code is 0 and copies its Id into
                    // Inspectorate_Id.
                    Model.Inspectorate =
                        ((InspectorateDAO) GetDAO<InspectorateDAO>()).GetAll().FirstOrDefault(x => x.Code == 0);
                    Model.Inspectorate_Id = Model.Inspectorate.Id;
                    // Role items get the same inspectorate, and the role with this fixed name is
                    // pre-checked.
                    foreach (CheckedListBoxItem i in RoleList)
                    {
                        i.Inspectorate = Model.Inspectorate;
                        if (i.Role.Name == "ГТН_ОБЛАСТЬ_Инспектор")
                            i.IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (CheckedListBoxItem listItem in RoleList)
                    listItem.Inspectorate = Model.Inspectorate;
                // Remembered for the inspectorate check in Save.
                inspectorateOld_Id = Model.Inspectorate_Id;
            }

            // A missing Supernumerary value is turned into false so the form always has a defined
            // value.
            if (!Model.Supernumerary.HasValue)
            {
                Model.Supernumerary = false;
            }

            // Subscribed after all defaults above are set, so those assignments do not count as
            // user changes.
            Model.PropertyChanged += Model_PropertyChanged;

            // Exam data grid for this user, opened by the user's Id; for a new user that is the Id
            // the model has at this point.
            selectExamClientDataViewModel = new ExamClientInspectorDataViewModel(DataFormExecuteType.Open, view, Model.Id);

            Bll = new InspectorBLL(Current.UserRights, _context, GetDAO<OptionDAO>());
        }

        /// <summary>
        /// Fills four bytes from the cryptographic generator, reads them as an unsigned int and
        /// takes the remainder, giving 0 to maxExclusive - 1.
        /// </summary>
        private static int NextSecureNumber(int maxExclusive)
        {
            var bytes = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxExclusive);
        }

        /// <summary>
        /// Соответствует ли новый пароль требованиям к сложности.
        /// </summary>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public bool ValidateNewPassword(string newPassword)
        {
            var r = Bll.ValidateNewPassword(Model, newPassword);
            // The validation result goes to the base handler before its IsValidate flag is
            // returned.
            HandleValidateResult(r, false);
            return r.IsValidate;
        }

        /// <summary>
        ///     Уведомление об изменениях в свойствах редактируемого объекта.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property except Inspectorate and Password marks the user as changed; a null
            // event argument also counts. The handler then unsubscribes itself, so only the first
            // such change is acted on.
            if (Model != null)
                if (e?.PropertyName != "Inspectorate" && e?.PropertyName != "Password")
                {
                    _inspectorChanged = true;
                    Model.PropertyChanged -= Model_PropertyChanged;
                }
        }

        /// <summary>
        ///     Заблокирован ли пользователь
        /// </summary>
        public bool UserIsBlocked
        {
            get
            {
                // Reads the option with type id 260 as a whole number of days or periods; the
                // value is fetched again on every get.
                var option = GetDAO<OptionDAO>().GetByOptionTypeId(260).ValueData;
                int userBlockingPeriod;
                // Blocked only when the option is present, parses as an integer and
                // AdministrationDAO reports no activity for the login within that period;
                // otherwise false.
                if (option != null && int.TryParse(option, out userBlockingPeriod) && AdministrationDAO.UserWasActive(Model.Login, userBlockingPeriod) == false)
                    return true;
                return false;
            }
        }

        /// <summary>
        ///     Временный ли пользователь
        /// </summary>
        public bool UserIsTemporary
        {
            get { return Model.ExpiresAt.HasValue; }
            set
            {
                // Turning it on stores UserExpires, which falls back to the server time when no
                // date is set yet.
                if (value)
                {
                    Model.ExpiresAt = UserExpires;
                }
                else
                {
                    Model.ExpiresAt = null;
                }
                OnPropertyChanged(() => UserIsTemporary);
            }
        }

        /// <summary>
        ///     Дата истечения срока действия профиля
        /// </summary>
        public DateTime UserExpires
        {
            get
            {
                return Model.ExpiresAt ?? Current.ServerDateTime;
            }
            set
            {
                // A date is stored only while the user is temporary; otherwise ExpiresAt stays
                // null.
                Model.ExpiresAt = UserIsTemporary ? value : (DateTime?)null;
                OnPropertyChanged(() => UserExpires);
            }
        }

        /// <summary>
        ///     Обрабатывает логику при смене инспекции пользователя
        /// </summary>
        public long? Inspectorate_Id
        {
            get { return Model.Inspectorate_Id; }
            set
            {
                if (Model != null)
                {
                    if (Model.Inspectorate_Id != value)
                    {
                        // Checked items are captured before the change so they can be unchecked
                        // once the role list is rebuilt.
                        var isCheckedItems = ((List<CheckedListBoxItem>) RoleList.SourceCollection).Where(x => x.IsChecked).ToList();

                        Model.Inspectorate_Id = value;
                        foreach (CheckedListBoxItem item in RoleList)
                        {
                            if (value.HasValue)
                                item.Inspectorate = GetDAO<InspectorateDAO>().GetById(value.Value);

                            // Any existing link between the user and this role is removed from the
                            // local context; exceptions from the removal are ignored.
                            var inspectorRole = Model.InspectorRole?.SingleOrDefault(x => x.Role.Id == item.Role.Id);
                            if (inspectorRole != null)
                                try
                                {
                                    new InspectorRoleDAO(_context).DeleteFromLocal(inspectorRole);
                                }
                                catch
                                {
                                }

                            OnPropertyChanged(() => RoleList);
                        }

                        OnPropertyChanged(() => Inspectorate_Id);

                        // Unchecking happens after the roles were removed, so the user ends up
                        // with no roles under the new inspectorate.
                        foreach (var item in isCheckedItems)
                            item.IsChecked = false;


                        OnPropertyChanged(() => RoleList);
                    }
                }
            }
        }

        /// <summary>
        ///     старый пароль
        /// </summary>
        public string OldPassword { get; set; }

        /// <summary>
        ///     Новый пароль
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        ///     Список ролей для пользователя
        /// </summary>
        public RangeListCollectionView RoleList { get; set; }

        /// <summary>
        ///     Список экзаменов в пользователе
        /// </summary>
        public RangeListCollectionView ExamClientList { get; set; }

        /// <summary>
        /// Returns true when Current.IsSA is false.
        /// </summary>
        public bool IsSA
        {
            get { return !Current.IsSA; }
        }

        /// <summary>
        /// Метод, срабатывающий при загрузке карточки пользователя. В зависимости от значения поля login разрешает или запрещает работу с соответствующим TextEdit'ом.
        /// </summary>
        public void CheckDeletedStatusOnLoad()
        {
            if (_executeType == ExecuteType.Create)
            {
                isUserDeleted = false;
            }
            else
            {
                // Deleted means the login contains the "[Удален]" marker; a null login counts as
                // not deleted.
                isUserDeleted = Model.Login != null && Model.Login.IndexOf("[Удален]") != -1 ? true : false;
            }
        }

        /// <summary>
        /// Метод, срабатывающий при нажатии CheckBox "Удалить пользователя?" для правильной работы метода CheckDeletedStatusOnLoad(), а также для добавления или удаления последующего слова в login.
        /// </summary>
        public bool IsUserDeleted
        {
            get { return isUserDeleted; }
            set
            {
                isUserDeleted = value;
                // Checking adds the marker in front of the login. Unchecking drops the marker and
                // anything before it: "[Удален]ivanov" becomes "ivanov", since the marker is 8
                // characters long.
                if (isUserDeleted && Model.Login.IndexOf("[Удален]") == -1)
                {
                    Model.Login = $"[Удален]{Model.Login}";
                }
                else
                if (!isUserDeleted && Model.Login.IndexOf("[Удален]") != -1)
                {
                    Model.Login = Model.Login.Substring(Model.Login.IndexOf("[Удален]")+8);
                }
                OnPropertyChanged(() => IsUserDeletedForOtherControls);
            }
        }

        /// <summary>
        /// Метод, обратный методу IsUserDeleted. Исключительно для запрета/разрешения редактирования компонентов без слова "[Удален]". Вынужденно созданный метод, так как при обращении к CheckBox, запрещается всё, включая его же.
        /// </summary>
        public bool IsUserDeletedForOtherControls
        {
            get
            {
                // Outside Edit mode the other controls stay enabled whatever the deleted state is.
                if (_executeType != ExecuteType.Edit)
                    return true;
                return !IsUserDeleted;
            }
        }

        /// <summary>
        /// Метод разблокировки пользователя
        /// </summary>
        public void UserWasUnblocked()
        {
            // Records an unblock by an administrator as a login attempt for this login, with the
            // machine name and local IP, then notifies administrators.
            AdministrationDAO.AddLoginAttempt(new LoginAttempt
            {
                Login = Model.Login,
                Result = Platform.Core.Data.Domain.Administration.LoginResult.ErrorUserUnblockedByAdmin,
                PC = Environment.MachineName,
                ip = LoginAttempt.GetLocalIPAddress()
            });
            GetDAO<NotificationDAO>()
                .AddNotificationForAdmins(
                    "Пользователь " + Model.FullName + ", с логином  " + Model.Login + " был разблокирован.",
                    NotificationTypeForGroupingConst.Other, true, 1, NotificationTypeConst.NotificationInformation);
        }

        /// <summary>
        ///     Сохраняет изменения в данных
        /// </summary>
        protected override bool Save(bool exit)
        {
            if (Model.Password != _oldpassword)
            {
                // Written before any check below, so a password change is recorded even when the
                // save is then refused; the stored hash is the hash code of the decrypted password
                // string.
                AdministrationDAO.PasswordChanged(new PasswordChange { Login = Model.Login, Hash = Encoder.DESDecrypt(Model.Password).GetHashCode().ToString() });
            }

            // A non-administrator must have at least one checked role.
            if (((List<CheckedListBoxItem>)RoleList.SourceCollection).Count(x => x.IsChecked) == 0 && !Model.IsAdministrator)
            {
                _view.ShowMessage("Не выбрана роль пользователя!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            if (_executeType == ExecuteType.Edit && inspectorateOld_Id != Model.Inspectorate_Id)
            {
                _view.ShowMessage("Запрещено менять инспекцию у пользователя!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            // Refuses the save when no client is an administrator and this user is not one either.
            if (Client.GetAll().Where(x => x.IsAdministrator == true).Count() == 0 && !Model.IsAdministrator)
            {
                _view.ShowMessage("В системе должен быть хотя бы один администратор!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            if (base.Save(exit))
            {
                // Notifications go out only after a successful base save, and only when a tracked
                // field or the password changed.
                if (_inspectorChanged || Model.Password != _oldpassword)
                {
                    if (ExecuteType == ExecuteType.Create)
                    {
                        GetDAO<NotificationDAO>()
                            .AddNotificationForAdmins(
                                "В систему был добавлен новый пользователь " + Model.FullName + ", с логином  " +
                                Model.Login + ".", NotificationTypeForGroupingConst.Other, true, 1,
                                NotificationTypeConst.NotificationInformation);
                    }

                    if (ExecuteType == ExecuteType.Edit)
                    {
                        GetDAO<NotificationDAO>()
                            .AddNotificationForAdmins(
                                "Пользователь \"" + Model.FullName + "\", с логином \"" + Model.Login +
                                "\" был отредактирован.", NotificationTypeForGroupingConst.Other, true, 1,
                                NotificationTypeConst.NotificationInformation);
                    }
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// Set once in the constructor.
        /// </summary>
        public ExamClientInspectorDataViewModel selectExamClientDataViewModel { get; private set; }

        /// <summary>
        ///     Очищает роли
        /// </summary>
        public void ClearRoles()
        {
            // Unchecks every role item in the underlying list, including items a filter on the
            // view may hide.
            foreach (var y in ((List<CheckedListBoxItem>)RoleList.SourceCollection))
                y.IsChecked = false;
        }
    }
}
