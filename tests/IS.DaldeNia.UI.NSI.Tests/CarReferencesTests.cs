/*
 * Checks the vehicle reference books (engine models, origin factories and certificates, mark
 * groups and car names, marks and mark-add requests) against InMemoryDatabase. Most tests seed
 * rows through a UnitOfWork(false) and SaveChanges, then act through a DAO, BLL, view model or
 * WinForm, and read the outcome back through a fresh parameterless UnitOfWork. Form tests fill
 * bound controls and press OK or Cancel inside a Shown handler, and their assertions after Execute
 * rely on Execute returning only once that handler has closed the form. Ids start again after each
 * clear, so seeded rows are referred to by small literal ids in insertion order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.BLL.NSI.Param;
using IS.DaldeNia.BLL.NSI.Param.BaseParamValidate;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Справочники машин: модели двигателей, заводы и сертификаты, наименования машин
    /// </summary>
    [Collection("Database")]
    public class CarReferencesTests
    {
        /// <summary>
        /// Runs before every test. Emptying the tables makes literal ids such as 1, 2 and 3 point
        /// at the rows the test itself seeds. The current inspectorate is set to Id 7, the value
        /// expected in Inspectorate_Id of records created without an explicit owner; one test
        /// replaces it with its own seeded inspectorate.
        /// </summary>
        public CarReferencesTests()
        {
            InMemoryDatabase.Clear();
            Current.Inspectorate = new Inspectorate { Id = 7, Code = 3 };
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included, and casts the first control
        /// with that name. A missing name throws on the [0] index and a control of another type
        /// throws InvalidCastException, so a renamed designer field fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Power is mirrored between the two units only after IsLsDifferent is switched on; before
        /// that, setting kW leaves the LS value null. Worked: 100 kW gives 135.96 and 68 LS gives
        /// 50.01, a ratio of about 1.3596 applied each way and rounded to two decimals.
        /// </summary>
        [Fact]
        public void EngineCardConvertsPowerOnlyWhenAsked()
        {
            // Create mode with no item: the view model builds its own model, which starts active
            // and owned by the current inspectorate (Id 7).
            var viewModel = new EngineModelEditViewModel(ExecuteType.Create, null, null);
            viewModel.EnginePowerKW = 100;
            Assert.Null(viewModel.Model.EnginePowerLS);

            viewModel.Model.IsLsDifferent = true;
            viewModel.EnginePowerKW = 100;
            Assert.Equal(135.96m, viewModel.Model.EnginePowerLS);
            viewModel.EnginePowerLS = 68;
            Assert.Equal(50.01m, viewModel.Model.EnginePowerKW);
            Assert.True(viewModel.Model.IsActive);
            Assert.Equal(7, viewModel.Model.Inspectorate_Id);
        }

        [Fact]
        public void CarNameCardCreatesActiveNameInChosenGroup()
        {
            // The only group in the cleared database gets Id 1, the MarkGroup later passed to
            // Execute as the chosen parent.
            using (var unitOfWork = new UnitOfWork(false))
            {
                new MarkGroupDAO(unitOfWork).Add(new MarkGroup { Name = "Тракторы" });
                unitOfWork.SaveChanges();
            }
            CarName result = null;
            var form = new CarNameEditWinForm();
            form.Shown += (sender, e) =>
            {
                var name = Find<TextBox>(form, "textEdit0");
                name.Text = "Трактор колёсный";
                // WriteValue copies the text into the bound model property at once instead of
                // waiting for the binding's own update trigger.
                name.DataBindings[0].WriteValue();
                Find<EditFormButtonsControl>(form, "editFormButtonsControl1").btnOk.PerformClick();
            };

            // The callback receives the saved CarName, and the last argument is the group the new
            // name is placed in.
            form.Execute(ExecuteType.Create, null, item => result = item, new MarkGroup { Id = 1 });

            var saved = new CarNameDAO(new UnitOfWork()).GetAll().Single();
            Assert.Equal(saved.Id, result.Id);
            // Ids are long, so 1L and 7L are needed: object arrays are compared element by element
            // with Equals, and a boxed int 1 does not equal a boxed long 1.
            Assert.Equal(new object[] { "Трактор колёсный", 1L, true, 7L }, new object[] { saved.Name, saved.MarkGroup_Id, saved.IsActive, saved.Inspectorate_Id });
        }

        /// <summary>
        /// Info mode opens an existing certificate for viewing. The number it shows exists only in
        /// the database, so the card must load the stored row by id; the number field is read-only.
        /// </summary>
        [Fact]
        public void CertificateCardShowsCertificateOfFactoryReadOnly()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var factory = new OriginFactory("МТЗ", "Минск", "", "", "", "", true, 7, null);
                new OriginFactoryDAO(unitOfWork).Add(factory);
                new CertificateDAO(unitOfWork).Add(new Certificate { Number = "ТС-1", OriginFactory = factory, IsActive = true });
                unitOfWork.SaveChanges();
            }
            string number = null;
            var readOnly = false;
            var form = new CertificateEditWinForm();
            form.Shown += (sender, e) =>
            {
                number = Find<TextBox>(form, "textEdit0").Text;
                readOnly = Find<TextBox>(form, "textEdit0").ReadOnly;
                // Cancel closes the card, which lets the modal Execute call return.
                Find<EditFormButtonsControl>(form, "editFormButtonsControl1").btnCancel.PerformClick();
            };

            // Only the ids are set on the certificate and factory passed in; the card fetches the
            // stored values itself.
            form.Execute(ExecuteType.Info, new Certificate { Id = 1 }, null, new OriginFactory { Id = 1 });

            Assert.Equal("ТС-1", number);
            Assert.True(readOnly);
        }

        /// <summary>
        /// Covers three DAOs on one seeded set: EngineModelDAO filtering by inspectorate and
        /// activity, CarNameDAO moving a car name to another group, and MarkGroupDAO building a
        /// tree in which car names appear as nodes under their group.
        /// </summary>
        [Fact]
        public void DaoKeepsActiveRecordsOfInspectorateAndMovesCarNames()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var own = new Inspectorate { Code = 3 };
                new InspectorateDAO(unitOfWork).Add(own);
                // Engines take ids 1 to 3 in the order they are added, so id 3 below is the third
                // one, owned by this inspectorate.
                var engines = new EngineModelDAO(unitOfWork);
                engines.Add(new EngineModel { Name = "Д-240", IsActive = true, Inspectorate = own });
                engines.Add(new EngineModel { Name = "Д-245", IsActive = true, Inspectorate = new Inspectorate { Code = 4 } });
                engines.Add(new EngineModel { Name = "Д-50", IsActive = true, Inspectorate = own });
                var all = new MarkGroup { Name = "Все группы" };
                new MarkGroupDAO(unitOfWork).Add(all);
                // Saving here gives the root group Id 1 before the next group is added as its
                // child. The following saves give Тракторы Id 2 and Колёсные Id 3, the ids used by
                // ChangeMarkGroup and GetLevel1MarkGroup below.
                unitOfWork.SaveChanges();
                var tractors = new MarkGroup { Name = "Тракторы", Parent = all };
                new MarkGroupDAO(unitOfWork).Add(tractors);
                unitOfWork.SaveChanges();
                new MarkGroupDAO(unitOfWork).Add(new MarkGroup { Name = "Колёсные", Parent = tractors });
                new CarNameDAO(unitOfWork).Add(new CarName { Name = "Трактор", MarkGroup = tractors, IsActive = true, Inspectorate = own });
                unitOfWork.SaveChanges();
                // Made current before the DAO calls, so Current.Inspectorate and
                // Current.Inspectorate_Id below refer to this seeded row instead of the
                // constructor's Id 7.
                Current.Inspectorate = own;
                // Deactivates engine 3, so of the two engines owned by this inspectorate only the
                // first stays active; the second engine is active but belongs to another
                // inspectorate.
                engines.DeactivateAndCommit(3);
                // Moves car name 1 from group 2 to group 3, so its node in the tree has ParentId
                // 3.
                new CarNameDAO(unitOfWork).ChangeMarkGroup(1, 3);
            }
            var readOnly = new UnitOfWork();

            Assert.Equal(new[] { "Д-240" }, new EngineModelDAO(readOnly).GetActive(Current.Inspectorate, false, false).Select(x => x.Name));
            Assert.Equal(2, new EngineModelDAO(readOnly).GetActive(null, true, true).Count);
            var tree = new MarkGroupDAO(readOnly).GetMarkGroupTree(Current.Inspectorate_Id);
            Assert.Equal(3L, tree.Single(x => x.Name == "Трактор").ParentId);
            // Both the name and Id 2 are matched because car name and group nodes share one tree
            // while their ids come from separate tables. With a single child group,
            // ChildMarkGroupString is just "3".
            Assert.Equal("3", tree.Single(x => x.Id == 2 && x.Name == "Тракторы").ChildMarkGroupString);
            // Static call that walks up from group 3 to the ancestor directly under the root, here
            // Тракторы with Id 2.
            Assert.Equal(2L, MarkGroupDAO.GetLevel1MarkGroup(3));
        }
    
        /// <summary>
        /// ConcatMarks folds the listed marks into the main one. Afterwards the other mark is found
        /// only as deactivated, and the factory link that belonged to it resolves to the main mark.
        /// </summary>
        [Fact]
        public void MarksJoinIntoMainMarkAndAreFoundByNameGroupAndFactory()
        {
            long main, other, wheeled, inspectorate;
            using (var unitOfWork = new UnitOfWork(false))
            {
                var own = new Inspectorate { Code = 3 };
                var all = new MarkGroup { Name = "Все группы" };
                new MarkGroupDAO(unitOfWork).Add(all);
                unitOfWork.SaveChanges();
                var group = new MarkGroup { Name = "Тракторы", Parent = all };
                // The group, car name, factory and inspectorate are never added on their own; they
                // reach the database through the marks and the MarkOriginFactory link, as the ids
                // read below show.
                var carName = new CarName { Name = "Трактор колёсный", MarkGroup = group, IsActive = true };
                var first = new Mark { Name = "МТЗ-80", CarName = carName, IsActive = true, Inspectorate = own };
                var second = new Mark { Name = "МТЗ 80", CarName = carName, IsActive = true, Inspectorate = own };
                var factory = new OriginFactory("МТЗ", "Минск", "", "", "", "", true, null, null);
                new MarkDAO(unitOfWork).Add(first);
                new MarkDAO(unitOfWork).Add(second);
                // The factory is linked to the second mark only, the one that is merged away.
                new MarkOriginFactoryDAO(unitOfWork).Add(new MarkOriginFactory(true, 0, 0, factory, second));
                unitOfWork.SaveChanges();
                // Ids are read only after SaveChanges has assigned them.
                main = first.Id;
                other = second.Id;
                wheeled = group.Id;
                inspectorate = own.Id;
                // Runs in the unit of work that seeded the rows; the assertions read through a
                // fresh one.
                new MarkDAO(unitOfWork).ConcatMarks(new List<long> { main, other }, main);
            }
            var readOnly = new UnitOfWork();
            var marks = new MarkDAO(readOnly);

            // Searching from the root group with these flags returns only the main mark, so the
            // merged mark no longer shows there.
            Assert.Equal(new[] { "МТЗ-80" }, marks.Get(new MarkGroup { Id = 1 }, null, null, true, true, true, false).Select(x => x.Mark));
            Assert.Equal(2, marks.Get(new MarkGroup { Id = wheeled }, null, null, false, true, true, false).Count);
            Assert.Equal(main, marks.Get(new OriginFactory { Id = 1 }).Single().Id);
            Assert.Equal(main, marks.GetActiveMarkByNameAndInspectorate("МТЗ-80", inspectorate).Id);
            Assert.Equal(other, marks.GetDeactivatedMarkByNameAndInspectorate("МТЗ 80", inspectorate).Id);
        }

        /// <summary>
        /// The BLL validates without data access, so both constructor arguments are null. A missing
        /// car name and a missing mover type are each reported, joined by \n in that order. The
        /// Cyrillic/Latin check runs only when the option object asks for it.
        /// </summary>
        [Fact]
        public void AddMarkRequestNeedsNameCarNameMoverAndOneAlphabetWhenAsked()
        {
            var bll = new AddMarkRequestEditBLL(null, null);
            // The name ends in a Latin X while the rest is Cyrillic, a mix the alphabet check
            // rejects.
            var request = new AddMarkRequest { Name = "МТЗ-80X" };
            var noCheck = new AddMarkRequestParamValidate();
            var check = new AddMarkRequestParamValidate { IsCheckCyrillicAndLatinOption = true };

            var empty = bll.IsValidate(request, noCheck);
            Assert.False(empty.IsValidate);
            Assert.Equal("Не указано наименование машины.\nНе указан тип движителя.", empty.Message);
            request.CarName_Id = 1;
            request.MoverType_Id = 1;
            Assert.True(bll.IsValidate(request, noCheck).IsValidate);
            var mixed = bll.IsValidate(request, check);
            Assert.True(BaseParamValidateHandler.IsExistsRejectedQuestion(mixed.Questions));
            // The last letter is now the Cyrillic Х, so the name uses one alphabet and no question
            // is rejected.
            request.Name = "МТЗ-80Х";
            Assert.False(BaseParamValidateHandler.IsExistsRejectedQuestion(bll.IsValidate(request, check).Questions));
        }

        /// <summary>
        /// Each view row carries the name of its request's later status. The static BLL keeps every
        /// row when the first argument is true, but only rows of inspectorate 7 when it is false.
        /// </summary>
        [Fact]
        public void RequestRowsCarLastStatusAndRegionsSeeOnlyOwn()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var approved = new AddMarkRequestStatusType { Name = "Утверждена" };
                var request = new AddMarkRequest { Name = "Т-40", Inspectorate_Id = 7 };
                new AddMarkRequestDAO(unitOfWork).Add(request);
                new AddMarkRequestDAO(unitOfWork).Add(new AddMarkRequest { Name = "Т-16", Inspectorate_Id = 8 });
                var statuses = new AddMarkRequestStatusDAO(unitOfWork);
                // Create is used without an Add, yet the status name is read back later, so Create
                // both builds the status and registers it with this unit of work. This first
                // status gets no type and no date.
                statuses.Create().AddMarkRequest = request;
                var last = statuses.Create();
                last.AddMarkRequest = request;
                last.AddMarkRequestStatusType = approved;
                last.AddDate = System.DateTime.Now;
                unitOfWork.SaveChanges();
            }
            // The view DAO returns rows unfiltered; filtering is left to the BLL method.
            var rows = new AddMarkRequestViewDAO(new UnitOfWork()).GetAll();

            Assert.Equal(2, AddMarkRequestBLL.GetAddMarkRequestView(true, rows, 7).Count);
            var own = AddMarkRequestBLL.GetAddMarkRequestView(false, rows, 7).Single();
            Assert.Equal(new object[] { "Т-40", "Утверждена" }, new object[] { own.Name, own.StatusName });
        }

        /// <summary>
        /// Two units of work are open at once, as a list and an edit card would hold them. The list
        /// loads all certificates, the card renames certificate 2 and factory 1 and saves, and then
        /// the list deactivates certificate 1.
        /// </summary>
        [Fact]
        public void ListUnitOfWorkSavesOnlyItsDeactivationAndSeesWhatACardSaved()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var factory = new OriginFactory("МТЗ", "Минск", "", "", "", "", true, 7, null);
                new CertificateDAO(unitOfWork).Add(new Certificate { Number = "А-1", IsActive = true, OriginFactory = factory });
                // This certificate has no factory; it gets Id 2 and is edited by the card below.
                new CertificateDAO(unitOfWork).Add(new Certificate { Number = "А-2", IsActive = true });
                unitOfWork.SaveChanges();
            }
            using (var list = new UnitOfWork(false))
            {
                var dao = new CertificateDAO(list);
                // The list loads its copies before the card changes anything.
                dao.GetAll();
                using (var card = new UnitOfWork(false))
                {
                    new CertificateDAO(card).GetById(2).Number = "Б-2";
                    new OriginFactoryDAO(card).GetById(1).Name = "Минский тракторный";
                    card.SaveChanges();
                }
                // Commits only the deactivation. The final read shows certificate 2 still carries
                // the card's number, so the list's earlier copy did not overwrite it.
                dao.DiactivateAndCommit(1);

                // Re-reading through the list's unit of work returns the factory name the card
                // saved, not the value loaded before.
                Assert.Equal("Минский тракторный", dao.GetAll().Single(x => x.Id == 1).OriginFactory.Name);
            }
            var saved = new CertificateDAO(new UnitOfWork()).GetAll();
            Assert.Equal(new object[] { false, "Б-2" }, new object[] { saved[0].IsActive, saved[1].Number });
        }

        /// <summary>
        /// An inspectorate of code 0 and one of code 3 each own one car name in the same group. The
        /// tree built for each inspectorate shows only its own car name under the group, and the
        /// mark search returns different subsets of the three marks depending on the inspectorate
        /// and flags passed.
        /// </summary>
        [Fact]
        public void OwnAndCentralBooksShowCarNamesAndMarksOfTheirInspectorate()
        {
            long central, own;
            using (var unitOfWork = new UnitOfWork(false))
            {
                var headInspectorate = new Inspectorate { Code = 0 };
                var district = new Inspectorate { Code = 3 };
                // The only group, so it gets Id 1; ParentId == 1 below picks the car-name nodes
                // placed directly under it.
                var group = new MarkGroup { Name = "Тракторы" };
                var centralName = new CarName { Name = "Трактор", MarkGroup = group, IsActive = true, Inspectorate = headInspectorate };
                var ownName = new CarName { Name = "Трактор самодельный", MarkGroup = group, IsActive = true, Inspectorate = district };
                var marks = new MarkDAO(unitOfWork);
                marks.Add(new Mark { Name = "МТЗ-82", CarName = centralName, IsActive = true, Inspectorate = headInspectorate });
                marks.Add(new Mark { Name = "Самоделка", CarName = ownName, IsActive = true, Inspectorate = district });
                marks.Add(new Mark { Name = "Т-16", CarName = ownName, IsActive = false, Inspectorate = district });
                unitOfWork.SaveChanges();
                // Ids are read after SaveChanges; the inspectorates reach the database through the
                // car names and marks.
                central = headInspectorate.Id;
                own = district.Id;
            }
            var readOnly = new UnitOfWork();
            var dao = new MarkDAO(readOnly);
            var all = new MarkGroup { Id = 1 };

            Assert.Equal(new[] { "Трактор" }, new MarkGroupDAO(readOnly).GetMarkGroupTree(central).Where(x => x.ParentId == 1).Select(x => x.Name));
            Assert.Equal(new[] { "Трактор самодельный" }, new MarkGroupDAO(readOnly).GetMarkGroupTree(own).Where(x => x.ParentId == 1).Select(x => x.Name));
            Assert.Equal(2, dao.Get(all, null, new Inspectorate { Id = own }, false, false, false, false).Count);
            Assert.Equal(3, dao.Get(all, null, new Inspectorate { Id = own }, false, false, true, false).Count);
            Assert.Equal(new[] { "МТЗ-82" }, dao.Get(all, null, new Inspectorate { Id = central }, false, true, true, false).Select(x => x.Mark));
            Assert.Equal(new[] { "Самоделка" }, dao.Get(all, null, new Inspectorate { Id = own }, false, false, false, true).Select(x => x.Mark));
        }

        /// <summary>
        /// The mark card is opened for car name 1. Its engine panel stays disabled until
        /// btnSaveMark stores the new mark; OK afterwards closes the card and passes the saved mark
        /// to the callback.
        /// </summary>
        [WpfFact("MarkEditViewModel (ListCollectionView)")]
        public void MarkCardOfListCreatesMarkOfCheckedCarNameAndSavesBeforeClosing()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The root group and the mover type are saved first, so Parent_Id 1 and
                // MarkGroup_Id 2 below refer to existing rows.
                unitOfWork.Add(new MarkGroup { Name = "Все группы" });
                unitOfWork.Add(new MoverType { Name = "Колёсный" });
                unitOfWork.SaveChanges();
                unitOfWork.Add(new MarkGroup { Name = "Тракторы", Parent_Id = 1 });
                unitOfWork.Add(new CarName { Name = "Трактор", MarkGroup_Id = 2, IsActive = true, Inspectorate_Id = 7 });
                unitOfWork.SaveChanges();
            }
            new MarkGroupDAO(new UnitOfWork()).GetMarkGroupTree(7);
            var enginesEnabled = new List<bool>();
            Mark result = null;
            var form = new MarkEditWinForm(new CarName { Id = 1 });
            form.Shown += (sender, e) =>
            {
                var name = Find<TextBox>(form, "textEdit0");
                name.Text = "МТЗ-82";
                name.DataBindings[0].WriteValue();
                var mover = Find<ComboBox>(form, "lueMoverType");
                // Index 0 is the only seeded mover type, which is stored as MoverType_Id 1.
                mover.SelectedIndex = 0;
                mover.DataBindings[0].WriteValue();
                // The panel state is read before and after the intermediate save; the expected
                // pair is false, then true.
                enginesEnabled.Add(Find<Panel>(form, "pnlEngines").Enabled);
                Find<Button>(form, "btnSaveMark").PerformClick();
                enginesEnabled.Add(Find<Panel>(form, "pnlEngines").Enabled);
                Find<EditFormButtonsControl>(form, "editFormButtonsControl1").btnOk.PerformClick();
            };

            form.Execute(ExecuteType.Create, null, item => result = item);

            var saved = new MarkDAO(new UnitOfWork()).GetAll().Single();
            Assert.Equal(new[] { false, true }, enginesEnabled);
            // The saved mark and the returned mark agree, and only one row exists, so OK did not
            // insert a second copy after btnSaveMark.
            Assert.Equal(new object[] { saved.Id, "МТЗ-82", 1L, 1L }, new object[] { result.Id, saved.Name, saved.CarName_Id, saved.MoverType_Id });
        }

        /// <summary>
        /// Certificates can be added only once the factory exists, so their panel is disabled until
        /// btnSaveFactory stores it. Cancel afterwards closes the card without undoing that save,
        /// and exactly one factory remains.
        /// </summary>
        [WpfFact("OriginFactoryEditViewModel (RangeListCollectionView)")]
        public void FactoryCardSavesNewFactoryBeforeCertificatesAreAdded()
        {
            var certificatesEnabled = new List<bool>();
            var form = new OriginFactoryEditWinForm();
            form.Shown += (sender, e) =>
            {
                // Both text fields get the same value; the assertion reads it back through Name.
                foreach (var field in new[] { "textEdit0", "textEdit1" })
                {
                    Find<TextBox>(form, field).Text = "МТЗ";
                    Find<TextBox>(form, field).DataBindings[0].WriteValue();
                }
                certificatesEnabled.Add(Find<Panel>(form, "pnlCertificates").Enabled);
                Find<Button>(form, "btnSaveFactory").PerformClick();
                certificatesEnabled.Add(Find<Panel>(form, "pnlCertificates").Enabled);
                Find<EditFormButtonsControl>(form, "editFormButtonsControl1").btnCancel.PerformClick();
            };

            form.Execute(ExecuteType.Create, null);

            Assert.Equal(new[] { false, true }, certificatesEnabled);
            Assert.Equal("МТЗ", new OriginFactoryDAO(new UnitOfWork()).GetAll().Single().Name);
        }

        /// <summary>
        /// The status-type combo is filled from the stored types, in the order they were added.
        /// </summary>
        [WpfFact("AddMarkRequestStatusEditViewModel (RangeListCollectionView)")]
        public void RequestStatusCardListsTheStatusTypes()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new AddMarkRequestStatusTypeDAO(unitOfWork).Add(new AddMarkRequestStatusType { Name = "Утверждена" });
                new AddMarkRequestStatusTypeDAO(unitOfWork).Add(new AddMarkRequestStatusType { Name = "Отказано" });
                unitOfWork.SaveChanges();
            }
            string[] types = null;
            var form = new AddMarkRequestStatusEditWinForm();
            form.Shown += (sender, e) =>
            {
                types = Find<ComboBox>(form, "lueStatusType").Items.Cast<AddMarkRequestStatusType>().Select(x => x.Name).ToArray();
                Find<EditFormButtonsControl>(form, "editFormButtonsControl1").btnCancel.PerformClick();
            };

            // Opened in Create mode with 1L as the extra argument and closed with Cancel, so
            // nothing is saved.
            form.Execute(ExecuteType.Create, null, null, 1L);

            Assert.Equal(new[] { "Утверждена", "Отказано" }, types);
        }
    }
}
