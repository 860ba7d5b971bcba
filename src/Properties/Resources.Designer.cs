// Strongly typed access to the images in Resources.resx (all of them one blank placeholder).
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FolderProtect.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("FolderProtect.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetBitmap(string szName)
        {
            return (Bitmap)ResourceManager.GetObject(szName, Culture);
        }

        internal static Bitmap pv_intro => GetBitmap("pv_intro");
        internal static Bitmap pv_intro_select => GetBitmap("pv_intro_select");
        internal static Bitmap pv_folder_control => GetBitmap("pv_folder_control");
        internal static Bitmap pv_folder_control_select => GetBitmap("pv_folder_control_select");
        internal static Bitmap pv_external_device => GetBitmap("pv_external_device");
        internal static Bitmap pv_external_device_select => GetBitmap("pv_external_device_select");
        internal static Bitmap pv_secure_drive => GetBitmap("pv_secure_drive");
        internal static Bitmap pv_secure_drive_select => GetBitmap("pv_secure_drive_select");
        internal static Bitmap pv_shred_file => GetBitmap("pv_shred_file");
        internal static Bitmap pv_shred_file_select => GetBitmap("pv_shred_file_select");
        internal static Bitmap pv_change_password => GetBitmap("pv_change_password");
        internal static Bitmap pv_change_password_select => GetBitmap("pv_change_password_select");
        internal static Bitmap pv_option => GetBitmap("pv_option");
        internal static Bitmap pv_option_select => GetBitmap("pv_option_select");
        internal static Bitmap pv_purchase => GetBitmap("pv_purchase");
        internal static Bitmap pv_purchase_select => GetBitmap("pv_purchase_select");
        internal static Bitmap pv_exit => GetBitmap("pv_exit");
        internal static Bitmap pv_exit_select => GetBitmap("pv_exit_select");
        internal static Bitmap tb_add_item_enable => GetBitmap("tb_add_item_enable");
        internal static Bitmap tb_add_item_disable => GetBitmap("tb_add_item_disable");
        internal static Bitmap tb_delete_item_enable => GetBitmap("tb_delete_item_enable");
        internal static Bitmap tb_delete_item_disable => GetBitmap("tb_delete_item_disable");
        internal static Bitmap tb_select_all_enable => GetBitmap("tb_select_all_enable");
        internal static Bitmap tb_select_all_disable => GetBitmap("tb_select_all_disable");
        internal static Bitmap tb_set_control_enable => GetBitmap("tb_set_control_enable");
        internal static Bitmap tb_set_control_disable => GetBitmap("tb_set_control_disable");
        internal static Bitmap tb_apply_enable => GetBitmap("tb_apply_enable");
        internal static Bitmap tb_apply_disable => GetBitmap("tb_apply_disable");
        internal static Bitmap tb_cancel_enable => GetBitmap("tb_cancel_enable");
        internal static Bitmap tb_cancel_disable => GetBitmap("tb_cancel_disable");
        internal static Bitmap tb_vds_create_enable => GetBitmap("tb_vds_create_enable");
        internal static Bitmap tb_vds_create_disable => GetBitmap("tb_vds_create_disable");
        internal static Bitmap tb_vds_open_enable => GetBitmap("tb_vds_open_enable");
        internal static Bitmap tb_vds_open_disable => GetBitmap("tb_vds_open_disable");
        internal static Bitmap tb_vds_close_enable => GetBitmap("tb_vds_close_enable");
        internal static Bitmap tb_vds_close_disable => GetBitmap("tb_vds_close_disable");
        internal static Bitmap tb_vds_delete_enable => GetBitmap("tb_vds_delete_enable");
        internal static Bitmap tb_vds_delete_disable => GetBitmap("tb_vds_delete_disable");
        internal static Bitmap tb_vds_rename_enable => GetBitmap("tb_vds_rename_enable");
        internal static Bitmap tb_vds_rename_disable => GetBitmap("tb_vds_rename_disable");
        internal static Bitmap tb_vds_backup_enable => GetBitmap("tb_vds_backup_enable");
        internal static Bitmap tb_vds_backup_disable => GetBitmap("tb_vds_backup_disable");
        internal static Bitmap tb_vds_restore_enable => GetBitmap("tb_vds_restore_enable");
        internal static Bitmap tb_vds_restore_disable => GetBitmap("tb_vds_restore_disable");
        internal static Bitmap tb_shred_file_enable => GetBitmap("tb_shred_file_enable");
        internal static Bitmap tb_shred_file_disable => GetBitmap("tb_shred_file_disable");
        internal static Bitmap tb_shred_recyclebin_enable => GetBitmap("tb_shred_recyclebin_enable");
        internal static Bitmap tb_shred_recyclebin_disable => GetBitmap("tb_shred_recyclebin_disable");
        internal static Bitmap tb_shred_freespace_enable => GetBitmap("tb_shred_freespace_enable");
        internal static Bitmap tb_shred_freespace_disable => GetBitmap("tb_shred_freespace_disable");
        internal static Bitmap tb_home_enable => GetBitmap("tb_home_enable");
        internal static Bitmap tb_home_disable => GetBitmap("tb_home_disable");
        internal static Bitmap tb_home_hover => GetBitmap("tb_home_hover");
        internal static Bitmap tb_home_press => GetBitmap("tb_home_press");
    }
}
