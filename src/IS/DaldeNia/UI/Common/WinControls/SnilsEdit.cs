namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле СНИЛС
    /// </summary>
    public class SnilsEdit : DataTextEdit
    {
    }
}
