/*
 * English hot key hint, handled by GetLanguage like every msg_ field.
 */
namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_hotkey_need_modifier = "Please choose Ctrl, Alt or Shift for the hot key.";
    }
}
