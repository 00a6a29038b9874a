using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Базовая форма программы
    /// </summary>
    public class AbstractWinForm : XtraForm, IView
    {
    }
}
