// Заменяет оформление строк таблицы DevExpress (событие GridView.RowStyle): цвет фона строки DataGridView.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Оформление строки таблицы
    /// </summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new RowAppearance();
        }

        /// <summary>
        /// Номер строки
        /// </summary>
        public int RowHandle { get; private set; }

        /// <summary>
        /// Оформление строки
        /// </summary>
        public RowAppearance Appearance { get; private set; }
    }

    /// <summary>
    /// Цвета строки
    /// </summary>
    public class RowAppearance
    {
        /// <summary>
        /// Цвет фона (пустой - по умолчанию)
        /// </summary>
        public Color BackColor { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}
