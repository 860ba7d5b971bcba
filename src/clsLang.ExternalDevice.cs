/*
 * One English device-policy message, restored and replaced by GetLanguage like every msg_ field.
 */
namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_ed_apply_fail = "The device policy was saved, but the protection service did not take it. Please try again.";
    }
}
