namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ИНН
    /// </summary>
    public class InnEdit : DataTextEdit
    {
    }
}
