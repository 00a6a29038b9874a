/*
 * Security options view that turns three password and login policy settings on or off.
 */
namespace IS.DaldeNia.UI.NSI.Views
{
    public interface ISecurityOptionsView
    {
        void BlockUnactiveUserEnabled(bool enabled);

        void BlockLoginAttemptsEnabled(bool enabled);

        void RegularPasswordChangeEnabled(bool enabled);
    }
}
