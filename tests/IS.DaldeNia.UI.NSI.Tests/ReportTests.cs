using System;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Отчёты, диаграммы и журналы: DAO на базе в памяти.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        public ReportTests()
        {
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void SelectLogTakesThePeriodWithBoundsAndNamesTheInspector()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var inspector = new Inspector { Name = "Иванов И.И." };
                unitOfWork.Add(inspector);
                var day = new DateTime(2026, 3, 10);
                foreach (var hours in new[] { -1, 0, 5, 24, 25 })
                {
                    unitOfWork.Add(new LogSelect { Inspector = inspector, LogTime = day.AddHours(hours), ReportName = "Отчёт " + hours, ConditionText = "Год = 2026" });
                }
                unitOfWork.SaveChanges();
            }

            var rows = new LogSelectDAO(new UnitOfWork(false)).Get(new DateTime(2026, 3, 10), new DateTime(2026, 3, 11));

            Assert.Equal(new[] { "Отчёт 24", "Отчёт 5", "Отчёт 0" }, rows.ConvertAll(x => x.ReportName));
            Assert.All(rows, x => Assert.Equal("Иванов И.И.", x.InspectorName));
        }
    }
}
