/*
 * Checks the abbreviation card, with a real WinForms form acting as its view. Names typed into the
 * view model arrive trimmed in both the form's text boxes and the model. Cancelling ends the card
 * with a null result and stores nothing.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Карточка аббревиатуры: модель представления с формой в роли представления.
    /// Привязка формы к модели под Mono не работает (DependencyObject.GetHashCode в WindowsBase Mono не реализован).
    /// </summary>
    [Collection("Database")]
    public class AbbreviationTests
    {
        public AbbreviationTests()
        {
            // The in-memory database is shared by every class in the "Database" collection, so
            // each test empties it first.
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void CardTrimsNamesIntoTheFormAndCancelSavesNothing()
        {
            using (var form = new AbbreviationEditWinForm())
            {
                var viewModel = new AbbreviationEditViewModel(ExecuteType.Create, null, form);
                var result = new Abbreviation();
                // result starts non-null, so the later Assert.Null proves that ExecutionFinished
                // was raised with null on cancel, not that it was never raised.
                viewModel.ExecutionFinished += item => result = item;

                viewModel.ShortName = "  ГТН ";
                viewModel.FullName = " Гостехнадзор  ";

                Assert.Equal("ГТН", form.Controls.Find("teAbbreviation", true)[0].Text);
                Assert.Equal("Гостехнадзор", form.Controls.Find("teDecoding", true)[0].Text);
                Assert.Equal("ГТН", viewModel.Model.ShortName);
                viewModel.CancelCommand.Execute(null);
                viewModel.Dispose();
                Assert.Null(result);
            }
            // A fresh unit of work reads the store after the form is disposed, so an empty list
            // means the cancelled card persisted nothing.
            Assert.Empty(new AbbreviationDAO(new UnitOfWork()).GetAll());
        }
    }
}
