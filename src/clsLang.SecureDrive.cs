/*
 * English texts for the Secure Drive page and its create, backup and restore wizards. They are
 * ordinary msg_ fields of the partial clsLang class, so GetLanguage restores and replaces them
 * along with all the others. Several hold string.Format slots ({0}, {1}), and a translation has to
 * keep the same slots, or formatting it will throw or drop values.
 */
namespace clsLang
{
    /// <summary>
    /// Messages of the Secure Drive page, its create, backup and restore wizards and frmInput.
    /// </summary>
    public partial class clsLang
    {
        /// <summary>
        /// Wizard navigation captions, separate from the general msg_ok and msg_cancel texts.
        /// </summary>
        public static string msg_vds_prev = "Prev";
        public static string msg_vds_next = "Next";
        public static string msg_vds_finish = "Finish";
        public static string msg_vds_browse = "Browse";
        public static string msg_vds_progress = "Progress";
        public static string msg_vds_select = "Select";
        public static string msg_vds_volume_label = "Volume Label";
        public static string msg_vds_total_size = "Total Capacity";
        public static string msg_vds_free_size = "Free Capacity";
        /// <summary>
        /// Drive type and open state captions are plain labels with no format slots.
        /// </summary>
        public static string msg_vds_drive_fixed = "Local disk";
        public static string msg_vds_drive_removable = "Removable disk";
        public static string msg_vds_state_readwrite = "Open (read/write)";
        public static string msg_vds_state_readonly = "Open (read only)";
        public static string msg_vds_state_closed = "Closed";
        public static string msg_vds_enter_password = "Enter the password of the secure drive.";
        public static string msg_vds_enter_name = "Enter the new name of the secure drive.";
        public static string msg_vds_wrong_password = "The password is wrong.";
        public static string msg_vds_service_fail = "The protection service could not do this.";
        /// <summary>
        /// {0} takes the secure drive's name, and the escaped quotes put it in quotation marks.
        /// </summary>
        public static string msg_vds_delete_confirm = "Delete the secure drive \"{0}\" and all its data?";
        public static string msg_vds_name_empty = "Enter a name.";
        /// <summary>
        /// The backslash and quote are escaped only in the C# literal; the message shows the nine
        /// characters \ / : * ? " &lt; &gt; |.
        /// </summary>
        public static string msg_vds_name_invalid = "A name can't hold any of these characters: \\ / : * ? \" < > |";
        public static string msg_vds_name_in_use = "This name is already in use.";
        /// <summary>
        /// Needs two values: {0} for the drive and {1} for its free space as text.
        /// </summary>
        public static string msg_vds_parent_low = "The drive {0} has only {1} free: its secure drives can't grow to their maximum size.";
        public static string msg_vds_step_name = "Define name";
        public static string msg_vds_step_drive = "Select drive";
        public static string msg_vds_step_source = "Select source";
        public static string msg_vds_step_target = "Select target location";
        public static string msg_vds_step_confirm = "Confirm source";
        public static string msg_vds_create_info = "Do you want to create a secure drive for your secure and private data? Then set its name and passwords.";
        public static string msg_vds_password_readwrite = "Password for read/write";
        public static string msg_vds_password_readonly = "Password for read only";
        public static string msg_vds_password_empty = "Enter both passwords.";
        public static string msg_vds_select_drive = "Select the drive that keeps the data file.";
        /// <summary>
        /// The 1 - 32 GB range is only text here; nothing in this class checks a size against it.
        /// </summary>
        public static string msg_vds_set_size = "Set the maximum size of the secure drive (1 - 32 GB).";
        public static string msg_vds_size_over_free = "The drive has not enough free space.";
        public static string msg_vds_create_summary = "All is prepared. Create the secure drive?";
        public static string msg_vds_backup_question = "Do you want to back up the following secure drive?";
        public static string msg_vds_backup_running = "Backing up the secure drive...";
        /// <summary>
        /// {0} takes the location where the backup was written.
        /// </summary>
        public static string msg_vds_backup_done = "The backup is saved in {0}.";
        public static string msg_vds_backup_fail = "The backup failed.";
        public static string msg_vds_folder_missing = "Select an existing folder.";
        public static string msg_vds_restore_question = "Do you want to restore the following secure drive?";
        public static string msg_vds_restore_setname = "Enter the name of the restored secure drive. You can give any name.";
        public static string msg_vds_restore_password = "Note: the restored secure drive keeps the passwords of the original one.";
        public static string msg_vds_restore_running = "Restoring the secure drive...";
        /// <summary>
        /// {0} takes the name given to the restored drive.
        /// </summary>
        public static string msg_vds_restore_done = "The secure drive \"{0}\" is restored.";
        public static string msg_vds_restore_fail = "The restore failed.";
        /// <summary>
        /// This is a FileDialog filter: a description and a pattern separated by "|". A translation
        /// may change the description but must keep the "|" and the pattern.
        /// </summary>
        public static string msg_vds_zip_filter = "Backup files (*.zip)|*.zip";
        public static string msg_vds_backup_invalid = "This is not a backup file of a secure drive.";
    }
}
