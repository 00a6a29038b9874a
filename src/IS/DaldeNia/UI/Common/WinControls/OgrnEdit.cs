namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле ОГРН (ОГРНИП)
    /// </summary>
    public class OgrnEdit : DataTextEdit
    {
    }
}
