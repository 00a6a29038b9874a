/*
 * Checks program start: reference data is loaded from an XML file beside the test assembly, then
 * signing in by name sets the current user's main flag, region and rights.
 */
using System.IO;
using IS.DaldeNia.Platform.DAL.Common;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Запуск программы: справочные данные и вход пользователя из настроек
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        public StartTests()
        {
            // xUnit makes a new instance per test, so the in-memory store is emptied before each
            // one.
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void StartLoadsReferenceDataAndSignsInTheInspectorWithHisRights()
        {
            Program.LoadReferenceData(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));

            Assert.False(Program.SignIn("unknown"));
            Assert.True(Program.SignIn("admin"));
            Assert.True(Current.IsMain);
            Assert.Equal(50, Current.RegionCode);
            // Rights are checked per entity set with the code "IN": the admin has it for one set
            // but not another.
            Assert.True(Current.UserHasRights("AbbreviationSet", "IN"));
            Assert.False(Current.UserHasRights("ActionTypeSet", "IN"));
        }
    }
}
