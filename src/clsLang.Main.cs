/*
 * English texts for the uninstall password check. GetLanguage resets them to these values and then
 * applies any matching keys from the chosen language file.
 */
namespace clsLang
{
    /// <summary>
    /// Messages of the uninstall window (English defaults; Language/*.xml overrides them).
    /// </summary>
    public partial class clsLang
    {
        public static string msg_uninstall = "Uninstall";
        public static string msg_uninstall_password = "Enter the password of the program to uninstall it.";
        public static string msg_uninstall_empty_password = "Please enter the password.";
        public static string msg_uninstall_wrong_password = "The password is not correct.";
        public static string msg_uninstall_service_fail = "The protection service did not answer, so the program cannot be uninstalled now.";
    }
}
