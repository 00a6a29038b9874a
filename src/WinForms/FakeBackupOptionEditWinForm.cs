using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    ///     "Фейковая" форма. Фейком является из-за того, что нельзя наследоваться от формы модуля,
    ///     из которой грузится Регистрация, хотя открывать про регистрации BackupOptionEditWinForm
    ///     нужно из программы Регистрации (хоть и является модулем регистрации)
    /// </summary>
    public class FakeBackupOptionEditWinForm : AbstractEditWinForm<Option>
    {
        /// <summary>
        /// Public parameterless constructor, so this non-generic class over Option can be created
        /// without arguments and inherited from.
        /// </summary>
        public FakeBackupOptionEditWinForm()
        {
        }
    }
}
