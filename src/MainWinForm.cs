using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Главная форма программы: меню экранов модуля, окна экранов внутри формы
    /// </summary>
    public class MainWinForm : Form
    {
        public MainWinForm()
        {
            Text = "ИС: нормативно-справочная информация - " + Current.Inspector.Name + ", " + Current.Inspectorate.Name;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 760);
            WindowState = FormWindowState.Maximized;
            var menu = new MenuStrip();
            var references = new ToolStripMenuItem("Справочники");
            AddScreen(references, "Виды действий", () => new ActionTypeDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(references, "Аббревиатуры", () => new AbbreviationDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(references, "Виды процентных скидок", () => new PercentDiscountTypeDataWinForm().Execute(DataFormExecuteType.Open));
            menu.Items.Add(references);
            var reports = new ToolStripMenuItem("Отчёты");
            AddScreen(reports, "Аналитические диаграммы", () => MdiManager.Show(new DiagrammsWinForm()));
            AddScreen(reports, "Журналы", () => MdiManager.Show(new LogsWinForm()));
            menu.Items.Add(reports);
            MainMenuStrip = menu;
            Controls.Add(menu);
            MdiManager.MainForm = this;
        }

        private void AddScreen(ToolStripMenuItem menu, string caption, Action open)
        {
            menu.DropDownItems.Add(caption, null, (sender, e) =>
            {
                try
                {
                    open();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Экран \"" + caption + "\" не открыт: " + ExceptionHelper.GetFullMessage(exception), "ИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }
    }
}
