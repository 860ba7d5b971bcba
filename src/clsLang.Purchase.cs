/*
 * English purchase and license messages. msg_open_page_failed and msg_new_version each hold a {0}
 * slot, so they need formatting with one value, and translations must keep that slot.
 */
namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_open_page_failed = "The page could not be opened: {0}";
        public static string msg_licensekey_incomplete = "Please enter the whole license key (XXXXX-XXXXX).";
        public static string msg_licensekey_registered = "The license key has been accepted.";
        public static string msg_licensekey_sent = "The license key has been sent to your registered e-mail address.";
        public static string msg_new_version = "A new version ({0}) is available on the home page.";
    }
}
