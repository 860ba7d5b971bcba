/*
 * English defaults for the password and e-mail change page and for web server replies; GetLanguage
 * can replace each one. msg_webserver_refused holds a {0} slot, so it must be formatted with one
 * value before display.
 */
namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_password_wrong_current = "The current password is not correct.";
        public static string msg_password_not_match = "The new password and its confirmation do not match.";
        public static string msg_password_changed = "The password has been changed.";
        public static string msg_email_invalid = "Please enter an e-mail address of the form name@domain.";
        public static string msg_email_updated = "The e-mail address has been updated.";
        public static string msg_webserver_no_answer = "The server did not answer. Please try again later.";
        public static string msg_webserver_refused = "The server refused the request: {0}";
    }
}
