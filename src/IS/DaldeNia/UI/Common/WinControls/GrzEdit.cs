namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле номера документа машины (государственный регистрационный знак, ПСМ, СВР) с маской ввода
    /// </summary>
    public class GrzEdit : DataTextEdit
    {
    }
}
