/*
 * English texts for the Folder Control page's add buttons and predefined folder names. Because
 * they are public static msg_ strings of clsLang, GetLanguage picks them up by reflection, and a
 * language file entry with the same key replaces them.
 */
namespace clsLang
{
    /// <summary>
    /// Messages of the Folder Control page (English defaults; Language/*.xml overrides them).
    /// </summary>
    public partial class clsLang
    {
        public static string msg_fc_add_folder = "Add folder...";
        public static string msg_fc_add_file = "Add files...";
        public static string msg_predefined_desktop = "Desktop";
        public static string msg_predefined_documents = "Documents";
        public static string msg_predefined_pictures = "Pictures";
        public static string msg_predefined_music = "Music";
        public static string msg_predefined_videos = "Videos";
        public static string msg_predefined_downloads = "Downloads";
        public static string msg_predefined_favorites = "Favorites";
    }
}
