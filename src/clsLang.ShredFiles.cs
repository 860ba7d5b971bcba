/*
 * English texts for shredding items, the recycle bin and free space. GetLanguage treats them like
 * every other msg_ field; none of them holds a format slot.
 */
namespace clsLang
{
    public partial class clsLang
    {
        public static string msg_shred_folder_selection = "Folder Selection";
        public static string msg_shred_confirm = "The listed files and folders will be shredded and cannot be restored. Continue?";
        public static string msg_shred_recycle_confirm = "The files in the recycle bin will be shredded and cannot be restored. Continue?";
        public static string msg_shred_freespace_select = "Select the drive, or a folder on it, whose free space is to be shredded.";
        public static string msg_shred_complete = "Shredding is complete.";
        public static string msg_shred_fail = "The following items could not be shredded:";
    }
}
