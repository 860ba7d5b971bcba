namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_hotkey_need_modifier = "Please choose Ctrl, Alt or Shift for the hot key.";
        public static string msg_autorun_failed = "The start after reboot could not be set: {0}";
    }
}
