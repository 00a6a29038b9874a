/*
 * Tests administration: role hierarchies on the inspector card, security options, password rules,
 * inspectorate loading, login attempt queries and the option cache. Helper methods store rows
 * through one unit of work each. The tests depend on ids following insertion order, for example
 * roles 1 to 4 and inspectorates 1 and 2. WpfFactAttribute marks tests that need WPF so that they
 * are skipped under Mono.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL.InspectorBLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Domain.Administration;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.UI.NSI.ViewModels.Administration;
using IS.DaldeNia.UI.NSI.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Тест, которому нужен WPF: под Mono пропускается
    /// </summary>
    public class WpfFactAttribute : FactAttribute
    {
        public WpfFactAttribute(string reason)
        {
            // Type.GetType("Mono.Runtime") finds a type only on the Mono runtime. Setting Skip
            // makes xUnit report the test as skipped instead of running it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Skip = "Под Mono нет WPF: " + reason;
            }
        }
    }

    /// <summary>
    /// Пользователи, роли, инспекции и настройки безопасности
    /// </summary>
    [Collection("Database")]
    public class AdministrationTests
    {
        public AdministrationTests()
        {
            InMemoryDatabase.Clear();
        }

        /// <summary>
        /// All rows are added to one unit of work and saved with a single SaveChanges, so they get
        /// ids in argument order.
        /// </summary>
        private static void Store(params object[] rows)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                foreach (var row in rows)
                {
                    unitOfWork.Add(row);
                }
                unitOfWork.SaveChanges();
            }
        }

        private static void StoreRoles()
        {
            // Roles 1 to 3 are main roles and role 4 is not. The links form 1→2→3 and 1→4, and
            // inspector petrov holds only role 1.
            Store(new Role { Name = "Область", IsMain = true }, new Role { Name = "Область_Просмотр", IsMain = true },
                new Role { Name = "Справка", IsMain = true }, new Role { Name = "Район", IsMain = false });
            Store(new RoleLink { ParentRole_Id = 1, ChildRole_Id = 2 }, new RoleLink { ParentRole_Id = 2, ChildRole_Id = 3 },
                new RoleLink { ParentRole_Id = 1, ChildRole_Id = 4 },
                new Inspector { Login = "petrov", Inspectorate_Id = 1 }, new InspectorRole { Inspector_Id = 1, Role_Id = 1 });
        }

        private static void StoreOptions(params string[] values)
        {
            // Each value is stored under option type 260 plus its position, and null entries are
            // skipped. StoreOptions(null, "0") therefore stores only type 261.
            Store(values.Select((x, i) => new Option { OptionType_Id = 260 + i, ValueData = x }).Where(x => x.ValueData != null).ToArray());
        }

        [Fact]
        public void RoleListChecksDescendantsOfTheSameLevelAndFindsAncestors()
        {
            StoreRoles();
            using (var unitOfWork = new UnitOfWork(false))
            {
                var roles = new RoleDAO(unitOfWork).GetAllWithChildAndParrentRoles();
                var inspector = new InspectorDAO(unitOfWork).GetById(1);
                var items = roles.Select(x => new CheckedListBoxItem(inspector, x, unitOfWork, null, null)).ToList();

                // Descendants of role 1 are 2 and 3 but not 4, because role 4 is not a main role
                // like role 1. Ancestors of role 3 are 1 and 2.
                Assert.Equal(new long[] { 2, 3 }, CheckedListBoxItem.GetAllConnectedItems(roles[0], r => r.ChildRole).Select(x => x.Id).OrderBy(x => x));
                Assert.Equal(new long[] { 1, 2 }, CheckedListBoxItem.GetAllConnectedItems(roles[2], r => r.ParentRole).Select(x => x.Id).OrderBy(x => x));
                // Petrov holds only role 1, yet roles 2 and 3 also show as checked because they
                // are its same-level descendants. Role 4 stays unchecked.
                Assert.Equal(new[] { true, true, true, false }, items.Select(x => x.IsChecked));
            }
        }

        [WpfFact("InspectorEditViewModel (RangeListCollectionView)")]
        public void CheckingRoleAddsChildrenAndUncheckingRemovesAncestors()
        {
            StoreRoles();
            Store(new Inspectorate { Code = 0, Name = "ГУ" });
            var form = new InspectorEditWinForm();
            var viewModel = new InspectorEditViewModel(ExecuteType.Edit, new Inspector { Id = 1 }, form);
            var items = (List<CheckedListBoxItem>)viewModel.RoleList.SourceCollection;
            // Roles are cleared first, so the model starts empty and only the clicks below change
            // it.
            viewModel.ClearRoles();
            // Checking role 2 also adds its descendant 3, giving {2, 3}.
            items.Single(x => x.Role.Id == 2).IsChecked = true;

            Assert.Equal(new long[] { 2, 3 }, viewModel.Model.InspectorRole.Select(x => x.Role.Id).OrderBy(x => x));

            // Unchecking role 3 also removes its ancestor 2, so no roles remain.
            items.Single(x => x.Role.Id == 3).IsChecked = false;

            Assert.Empty(viewModel.Model.InspectorRole);
        }

        [WpfFact("SecurityOptionsEditViewModel (RangeListCollectionView)")]
        public void SecurityOptionIsOffWhenMissingOrZeroAndReminderStaysWithinPeriod()
        {
            // The first option is missing, the next two are "0" and "30", and the last three are
            // "0", "0" and "10". The two blocking settings read as off, and regular password
            // change reads as on.
            StoreOptions(null, "0", "30", "0", "0", "10");
            var viewModel = new SecurityOptionsEditViewModel(ExecuteType.Edit, null, new SecurityOptionsWinForm());

            Assert.False(viewModel.BlockUnactiveUser);
            Assert.False(viewModel.BlockLoginAttempts);
            Assert.True(viewModel.RegularPasswordChange);
            // The reminder cannot exceed the change period: 45 is cut to 30. Lowering the period
            // to 20 then pulls the reminder down to 20.
            viewModel.RegularPasswordChangeRemindPeriod = 45;
            Assert.Equal(30, viewModel.RegularPasswordChangeRemindPeriod);
            viewModel.RegularPasswordChangePeriod = 20;
            Assert.Equal(20, viewModel.RegularPasswordChangeRemindPeriod);
        }

        [Fact]
        public void NewPasswordFollowsComplexityAndNoRepeatOptions()
        {
            StoreOptions("0", "0", "0", "1", "1", "0");
            using (var unitOfWork = new UnitOfWork(false))
            {
                var bll = new InspectorBLL(new List<RoleRight>(), unitOfWork, new OptionDAO(unitOfWork));
                // The stored password is DES-encrypted through Encoder, as the BLL compares
                // against that form.
                var inspector = new Inspector { Password = Encoder.DESEncrypt("Secret123") };

                // With these options, an all-lowercase password fails complexity and reusing the
                // current one fails the no-repeat rule. "Secret456" passes both.
                Assert.False(bll.ValidateNewPassword(inspector, "secret123").IsValidate);
                Assert.False(bll.ValidateNewPassword(inspector, "Secret123").IsValidate);
                Assert.True(bll.ValidateNewPassword(inspector, "Secret456").IsValidate);
            }
        }

        [Fact]
        public void LoadedInspectoratesUpdateByCodeAndAddNewOnes()
        {
            // The region is stored first and gets id 1. Inspectorates in the loaded list carry
            // only RegionCode 50, which resolves to that id.
            Store(new Region { Code = 50, Name = "Область" }, new Inspectorate { RegionCode = 50, Code = 1, Name = "Старое" });
            using (var unitOfWork = new UnitOfWork(false))
            {
                new InspectorateDAO(unitOfWork).LoadList(new List<Inspectorate>
                {
                    new Inspectorate { RegionCode = 50, Code = 1, Name = "Район 1", ShortPrintName = "Р1" },
                    new Inspectorate { RegionCode = 50, Code = 2, Name = "Район 2", ShortPrintName = "Р2" }
                });
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var stored = new InspectorateDAO(unitOfWork).GetAll().OrderBy(x => x.Code).ToList();

                Assert.Equal(new[] { "Район 1", "Район 2" }, stored.Select(x => x.Name));
                // Code 1 is updated in place from "Старое" to "Район 1", and code 2 is added. Both
                // end up linked to region 1.
                Assert.All(stored, x => Assert.Equal(1L, x.Region_Id));
            }
        }

        [Fact]
        public void LoginAttemptsFilterCoversWholeDaysAndActivityNeedsRecentSuccess()
        {
            // The attempts are a success at 23:00 three days ago, a wrong password yesterday, and
            // a success ten days ago.
            Store(new LoginAttempt { Login = "petrov", Result = LoginResult.Success, Date = DateTime.Today.AddDays(-3).AddHours(23) },
                new LoginAttempt { Login = "petrov", Result = LoginResult.ErrorWrongPassword, Date = DateTime.Today.AddDays(-1) },
                new LoginAttempt { Login = "petrov", Result = LoginResult.Success, Date = DateTime.Today.AddDays(-10) });

            // The range starts at midnight three days ago and ends an hour into yesterday, and it
            // returns both recent attempts. The 23:00 one counts because the whole start day is
            // covered.
            Assert.Equal(2, AdministrationDAO.GetLoginAttemtsBetween(DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1).AddHours(1)).Count);
            // The latest success is under three days old: within a 4-day window, but not within 2.
            // The failed attempt yesterday does not count as activity.
            Assert.True(AdministrationDAO.UserWasActive("petrov", 4));
            Assert.False(AdministrationDAO.UserWasActive("petrov", 2));
            // An unknown login with a zero-day period is expected to be reported active.
            Assert.True(AdministrationDAO.UserWasActive("ivanov", 0));
        }

        [Fact]
        public void OptionDroppedFromLocalIsNeitherSavedNorDeletedAndNullIsIgnored()
        {
            StoreOptions("0");
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new OptionDAO(unitOfWork);
                // A null argument is expected to be ignored without throwing.
                dao.DeleteFromLocal(null);
                var cached = dao.GetByOptionTypeId(260);
                cached.ValueData = "15";
                // The cached option, with its unsaved value 15, is dropped from the local cache
                // before saving.
                dao.DeleteFromLocal(cached);
                // Fetching again returns an object that still maps to the stored row. Its value 30
                // is what gets saved, while the dropped 15 is neither saved nor causes a delete.
                dao.GetByOptionTypeId(260).ValueData = "30";
                unitOfWork.SaveChanges();
            }

            Assert.Equal("30", new OptionDAO(new UnitOfWork()).GetByOptionTypeId(260).ValueData);
        }

        [WpfFact("InspectorEditViewModel (RangeListCollectionView)")]
        public void ChangingInspectorateUnticksRolesOnTheCard()
        {
            // Inspectorates are stored before the roles, so "ГУ" is id 1 (petrov's) and "Район" is
            // id 2.
            Store(new Inspectorate { Code = 0, Name = "ГУ" }, new Inspectorate { Code = 1, Name = "Район" });
            StoreRoles();
            StoreOptions("0");
            var ticked = new List<int>();
            var form = new InspectorEditWinForm();
            form.Shown += (sender, e) =>
            {
                var roles = (System.Windows.Forms.CheckedListBox)form.Controls.Find("clbRoles", true)[0];
                ticked.Add(roles.CheckedItems.Count);
                ((InspectorateControl)form.Controls.Find("inspectorateControl", true)[0]).EditValue = 2L;
                ticked.Add(roles.CheckedItems.Count);
                form.Close();
            };

            // Execute returns only after the Shown handler closes the form, so ticked holds both
            // counts.
            form.Execute(ExecuteType.Edit, new Inspector { Id = 1 });

            Assert.NotEqual(0, ticked[0]);
            Assert.Equal(0, ticked[1]);
        }

        [Fact]
        public void LoadingInspectoratesUpdatesTheSeededInspectorates()
        {
            // The reference data file is read from the Data folder next to the program assembly.
            Program.LoadReferenceData(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));
            using (var unitOfWork = new UnitOfWork(false))
            {
                new InspectorateDAO(unitOfWork).LoadList(new[] { 0, 1, 2, 3 }.Select(x => new Inspectorate { RegionCode = 50, Code = x, Name = "Инспекция " + x, ShortPrintName = "И" }).ToList());
            }

            // Exactly these four rows are expected in code order, so loading codes 0 to 3 must
            // rename the matching seeded inspectorates rather than add duplicates.
            Assert.Equal(new[] { "Инспекция 0", "Инспекция 1", "Инспекция 2", "Инспекция 3" }, new InspectorateDAO(new UnitOfWork()).GetAll().OrderBy(x => x.Code).Select(x => x.Name));
        }
    }
}
