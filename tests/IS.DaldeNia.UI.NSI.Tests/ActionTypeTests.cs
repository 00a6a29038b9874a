/*
 * Tests the action type card in two modes. In Show mode the stored record is displayed read-only,
 * OK is disabled, and Cancel finishes with a null result. In Edit mode OK saves the edited field
 * and writes nothing through the binding of a field that was not touched. Each test stores one
 * record with id 1, opens the form by that id, and drives the controls from the Shown handler,
 * because Execute returns only after the form closes.
 */
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Карточка вида действия, открытая списком для просмотра
    /// </summary>
    [Collection("Database")]
    public class ActionTypeTests
    {
        public ActionTypeTests()
        {
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void ShownCardDisplaysTheRecordReadOnlyAndClosesWithoutResult()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new ActionTypeDAO(unitOfWork).Add(new ActionType { ModuleName = "НСИ", Name = "Изменение справочника" });
                unitOfWork.SaveChanges();
            }
            string[] texts = null;
            bool[] readOnly = null;
            var okEnabled = true;
            // A non-null start value lets Assert.Null prove that the callback was invoked with
            // null on cancel.
            var result = new ActionType();
            var form = new ActionTypeEditWinForm();
            form.Shown += (sender, e) =>
            {
                var moduleName = (TextBox)form.Controls.Find("textEdit1", true)[0];
                var name = (TextBox)form.Controls.Find("textEdit2", true)[0];
                texts = new[] { moduleName.Text, name.Text };
                readOnly = new[] { moduleName.ReadOnly, name.ReadOnly };
                var buttons = (EditFormButtonsControl)form.Controls.Find("editFormButtonsControl1", true)[0];
                okEnabled = buttons.btnOk.Enabled;
                // Cancel closes the form, and Execute then returns to the assertions.
                buttons.btnCancel.PerformClick();
            };

            form.Execute(ExecuteType.Show, new ActionType { Id = 1 }, item => result = item);

            Assert.Equal(new[] { "НСИ", "Изменение справочника" }, texts);
            Assert.Equal(new[] { true, true }, readOnly);
            Assert.False(okEnabled);
            Assert.Null(result);
        }

        [Fact]
        public void OkSavesTheFocusedFieldAndWritesNoUntouchedField()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                new ActionTypeDAO(unitOfWork).Add(new ActionType { ModuleName = "НСИ", Name = "Изменение справочника" });
                unitOfWork.SaveChanges();
            }
            var untouchedWrites = 0;
            ActionType result = null;
            var form = new ActionTypeEditWinForm();
            form.Shown += (sender, e) =>
            {
                var moduleName = (TextBox)form.Controls.Find("textEdit1", true)[0];
                var name = (TextBox)form.Controls.Find("textEdit2", true)[0];
                // Only the name box takes focus and gets new text. The module name box is never
                // edited.
                name.Focus();
                // Parse fires when a binding writes a control's value back to the model. Counting
                // it only while DialogResult is still None catches writes to the untouched module
                // name before the dialog finishes.
                moduleName.DataBindings[0].Parse += (s, args) => untouchedWrites += form.DialogResult == DialogResult.None ? 1 : 0;
                name.Text = "Удаление справочника";
                ((EditFormButtonsControl)form.Controls.Find("editFormButtonsControl1", true)[0]).btnOk.PerformClick();
            };

            form.Execute(ExecuteType.Edit, new ActionType { Id = 1 }, item => result = item);

            Assert.Equal("Удаление справочника", new ActionTypeDAO(new UnitOfWork()).GetById(1).Name);
            // Zero means OK persisted the focused name without pushing the unchanged module name
            // through its binding.
            Assert.Equal(0, untouchedWrites);
            Assert.NotNull(result);
        }
    }
}
