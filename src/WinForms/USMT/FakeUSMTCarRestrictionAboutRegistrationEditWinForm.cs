namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// Специальная форма.
    /// </summary>
    public class FakeUSMTCarRestrictionAboutRegistrationEditWinForm : Common.WinForms.AbstractEditWinForm<Platform.Core.Data.USMTCarRestrictionAboutRegistration>
    {
        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public FakeUSMTCarRestrictionAboutRegistrationEditWinForm()
        {
        }
    }
}
