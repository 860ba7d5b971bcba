// Strongly typed access to the images in Resources.resx (all of them one blank placeholder).
using System.Drawing;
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

        private static Bitmap GetBitmap(string szName)
        {
            return (Bitmap)ResourceManager.GetObject(szName);
        }

        internal static Bitmap pv_intro_select => GetBitmap("pv_intro_select");
        internal static Bitmap pv_folder_control => GetBitmap("pv_folder_control");
        internal static Bitmap pv_external_device => GetBitmap("pv_external_device");
        internal static Bitmap pv_secure_drive => GetBitmap("pv_secure_drive");
        internal static Bitmap pv_shred_file => GetBitmap("pv_shred_file");
        internal static Bitmap pv_change_password => GetBitmap("pv_change_password");
        internal static Bitmap pv_option => GetBitmap("pv_option");
        internal static Bitmap pv_purchase => GetBitmap("pv_purchase");
        internal static Bitmap pv_exit => GetBitmap("pv_exit");
        internal static Bitmap tb_add_item_enable => GetBitmap("tb_add_item_enable");
        internal static Bitmap tb_shred_recyclebin_enable => GetBitmap("tb_shred_recyclebin_enable");
        internal static Bitmap tb_shred_freespace_enable => GetBitmap("tb_shred_freespace_enable");
        internal static Bitmap tb_home_hover => GetBitmap("tb_home_hover");
        internal static Bitmap tb_home_press => GetBitmap("tb_home_press");
    }
}
