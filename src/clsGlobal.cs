/*
 * Holds process-wide settings as public static fields that start with defaults and are overwritten
 * by instance methods at startup. GetProductClass takes the names from the assembly and should run
 * before GetSpecialFolder, because the default data and log folders sit in a folder named after
 * g_ProcessName. GetSpecialFolder applies App.config overrides with environment variables
 * expanded, creates the folders and stores them with a trailing separator. It also ends the web
 * server address with "/", so clsCommon can append a relative path. Other code, such as clsComFile
 * and clsLang, reads g_AppPath from here.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace clsGlobal
{
    public class clsGlobal
    {
        // UAC / platform
        public static bool g_IsAdminGroup = false;
        public static bool g_IsAdmin = false;
        public static bool g_Is64OS = false;
        public static bool g_Is64App = false;

        // OS version
        public static string g_ver_FullName = "";
        public static string g_ver_Platform = "";
        public static string g_ver_VersionMajor = "";
        public static string g_ver_VersionMinor = "";
        public static string g_ver_ServicePack = "";
        public static string g_ver_Version = "";

        // product
        public static string g_ProcessName = "FolderProtect";
        public static string g_SplashClassName = "FolderProtectSplash";
        public static string g_StartupProcessName = "FolderProtectStartup";
        public static int g_UninstallCode = 1;
        public static string g_VersionNo = "1.0.0.0";
        public static string g_SerialNo = "";

        // colors
        public static Color g_PanelColor_BackGround = Color.FromArgb(240, 248, 242);
        public static Color g_BorderColor = Color.SeaGreen;
        public static Color g_PageView_BackColor_Green = Color.FromArgb(150, 210, 160);

        // folders and addresses
        public static string g_AppPath = "";
        public static string g_DataPath = "";
        public static string g_LogPath = "";
        public static string g_WebServerUrl = "http://127.0.0.1:18480/";
        public static string g_PurchaseUrl = "http://127.0.0.1:18480/purchase";
        public static string g_HomePageUrl = "http://127.0.0.1:18480/";

        #region GetProductClass
        /// <summary>
        /// process, splash window and startup process names of this product
        /// </summary>
        public void GetProductClass()
        {
            // The assembly name is the base of the other names; for example "FolderProtect" gives
            // "FolderProtectSplash" and "FolderProtectStartup".
            g_ProcessName = typeof(clsGlobal).Assembly.GetName().Name;
            g_SplashClassName = g_ProcessName + "Splash";
            g_StartupProcessName = g_ProcessName + "Startup";
        }
        #endregion

        #region GetSpecialFolder
        /// <summary>
        /// application, data and log folders and the server addresses (App.config appSettings)
        /// </summary>
        public void GetSpecialFolder()
        {
            // Application.StartupPath has no trailing separator, so one is added to match the
            // other stored folders.
            g_AppPath = AddSeparator(Application.StartupPath);

            // The default base is a folder under the user's roaming application data, named after
            // the process name.
            string szBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), g_ProcessName);
            // A relative setting is resolved against the current directory by GetFullPath inside
            // CreateFolder.
            g_DataPath = CreateFolder(GetSetting("DataFolder", Path.Combine(szBase, "Data")));
            g_LogPath = CreateFolder(GetSetting("LogFolder", Path.Combine(szBase, "Log")));
            // Only the web server address gets a trailing slash; the purchase and home page
            // addresses are kept exactly as given.
            g_WebServerUrl = AddSlash(GetSetting("WebServerUrl", g_WebServerUrl));
            g_PurchaseUrl = GetSetting("PurchaseUrl", g_PurchaseUrl);
            g_HomePageUrl = GetSetting("HomePageUrl", g_HomePageUrl);
        }

        private string GetSetting(string szKey, string szDefault)
        {
            try
            {
                // A missing key yields null and an empty value is treated the same, so both fall
                // back to the default; errors reading the configuration are swallowed for the same
                // outcome.
                string szValue = ConfigurationManager.AppSettings[szKey];
                if (!string.IsNullOrEmpty(szValue))
                    return Environment.ExpandEnvironmentVariables(szValue);
            }
            catch (Exception)
            {
            }
            return szDefault;
        }

        private string CreateFolder(string szPath)
        {
            szPath = AddSeparator(Path.GetFullPath(szPath));
            try
            {
                // If creation fails, the path is still returned and stored, so later reads or
                // writes there are where the failure shows up.
                Directory.CreateDirectory(szPath);
            }
            catch (Exception)
            {
            }
            return szPath;
        }

        private string AddSeparator(string szPath)
        {
            if (!szPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                szPath += Path.DirectorySeparatorChar;
            return szPath;
        }

        private string AddSlash(string szUrl)
        {
            return szUrl.EndsWith("/") ? szUrl : szUrl + "/";
        }
        #endregion

        #region GetProductVersion
        /// <summary>
        /// version number of this program from its assembly
        /// </summary>
        public void GetProductVersion()
        {
            g_VersionNo = typeof(clsGlobal).Assembly.GetName().Version.ToString();
        }
        #endregion

        #region GetVersionInfo
        /// <summary>
        /// operating system version
        /// </summary>
        public void GetVersionInfo()
        {
            // The values are stored as strings taken from Environment.OSVersion, so they are
            // whatever version the runtime reports for this process.
            OperatingSystem os = Environment.OSVersion;
            g_ver_FullName = os.VersionString;
            g_ver_Platform = os.Platform.ToString();
            g_ver_VersionMajor = os.Version.Major.ToString();
            g_ver_VersionMinor = os.Version.Minor.ToString();
            g_ver_ServicePack = os.ServicePack;
            g_ver_Version = os.Version.ToString();
        }
        #endregion
    }
}
