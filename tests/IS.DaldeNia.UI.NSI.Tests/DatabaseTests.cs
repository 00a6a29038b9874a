using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Payment;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Гарантии базы данных в памяти, как их использует слой доступа к данным
    /// </summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void UnitOfWorkKeepsOneInstancePerRowAndSavesItsEdits()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new AbbreviationDAO(unitOfWork).Add(new Abbreviation { ShortName = "ГТН", FullName = "Гостехнадзор" });
                unitOfWork.SaveChanges();
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new AbbreviationDAO(unitOfWork);
                var first = dao.GetAll().Single();
                Assert.Same(first, dao.GetById(first.Id));
                first.FullName = "Государственный технический надзор";
                unitOfWork.SaveChanges();
            }
            Assert.Equal("Государственный технический надзор", new AbbreviationDAO(new UnitOfWork()).GetAll().Single().FullName);
        }

        [Fact]
        public void ChangesReachOtherUnitsOnlyOnSaveAndAreLostOnDiscard()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new AbbreviationDAO(unitOfWork);
                var item = new Abbreviation { ShortName = "ТС" };
                dao.Add(item);
                Assert.Equal(0, item.Id);
                Assert.Empty(new AbbreviationDAO(new UnitOfWork()).GetAll());
                unitOfWork.SaveChanges();
                Assert.NotEqual(0, item.Id);
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                new AbbreviationDAO(unitOfWork).GetAll().Single().ShortName = "Изменено";
                new AbbreviationDAO(unitOfWork).Add(new Abbreviation { ShortName = "Новая" });
            }
            Assert.Equal("ТС", new AbbreviationDAO(new UnitOfWork()).GetAll().Single().ShortName);
        }

        [Fact]
        public void IdsAreGivenPerTableAndDeleteRemovesTheRow()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new AbbreviationDAO(unitOfWork).Add(new Abbreviation { ShortName = "А" });
                new AbbreviationDAO(unitOfWork).Add(new Abbreviation { ShortName = "Б" });
                new PaymentGroupDAO(unitOfWork).Add(new PaymentGroup { Name = "Группа" });
                unitOfWork.SaveChanges();
            }
            var list = new AbbreviationDAO(new UnitOfWork());
            Assert.Equal(new long[] { 1, 2 }, list.GetAll().Select(x => x.Id));
            Assert.Equal(1, new PaymentGroupDAO(new UnitOfWork()).GetAll().Single().Id);
            list.DeleteAndCommit(list.GetById(1));
            Assert.Equal("Б", new AbbreviationDAO(new UnitOfWork()).GetAll().Single().ShortName);
        }

        [Fact]
        public void ReferenceAndItsKeyAgreeAfterSave()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new OperationTypeDAO(unitOfWork).Add(new OperationType { ModuleName = "Регистрация", Name = "Регистрация машины" });
                new OperationTypeDAO(unitOfWork).Add(new OperationType { ModuleName = "Регистрация", Name = "Снятие с учёта" });
                new PercentDiscountTypeDAO(unitOfWork).Add(new PercentDiscountType { OperationType_Id = 1, PercentDiscount = 50 });
                unitOfWork.SaveChanges();
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                var discount = new PercentDiscountTypeDAO(unitOfWork).GetAll().Single();
                Assert.Equal("Регистрация машины", discount.OperationType.Name);
                discount.OperationType_Id = 2;
                unitOfWork.SaveChanges();
                Assert.Equal("Снятие с учёта", discount.OperationType.Name);
                discount.OperationType = new OperationTypeDAO(unitOfWork).GetById(1);
                unitOfWork.SaveChanges();
                Assert.Equal(1, discount.OperationType_Id);
            }
        }
    }
}
