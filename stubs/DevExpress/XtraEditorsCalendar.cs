// Заменяет DevExpress.XtraEditors.Calendar (календарь редакторов дат DevExpress); из пространства имён код берёт только его подключение.
namespace DevExpress.XtraEditors.Calendar
{
    internal class CalendarControl : System.Windows.Forms.MonthCalendar
    {
    }
}
