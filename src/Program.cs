/*
 * Starts the application. It sets the allowed TLS protocols, stores elevation and bitness flags in
 * shared static globals, and picks a pipe name from the OS bitness. It then loads product and
 * version info and waits a limited time for a pipe server to answer "[StartPipe]". A named
 * manual-reset event serves as the single-instance marker: if it already exists or cannot be
 * opened, the splash and startup process are closed and the user is told which account runs the
 * app. Otherwise SQLite is opened, the main or uninstall form runs, and the database is closed
 * afterward.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace FolderProtect
{
    static class Program
    {
        /// <summary>
        /// Holds the named event in a static field so the handle stays referenced for as long as
        /// Main runs the form loop, which keeps the name claimed.
        /// </summary>
        private static System.Threading.EventWaitHandle s_event;
        /// <summary>
        /// Queries one item about a session. The info class WTS_UserName (5) asks for the session's
        /// user name, returned through ppBuffer as a pointer to a UTF-16 string.
        /// </summary>
        [DllImport("Wtsapi32.dll", EntryPoint = "WTSQuerySessionInformationW")]
        public static extern bool WTSQuerySessionInformationW(IntPtr hServer, int SessionId, int WTSInfoClass, out IntPtr ppBuffer, out IntPtr pBytesReturned);
        /// <summary>
        /// A zero server handle means the local machine.
        /// </summary>
        internal static IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;
        internal static int WTS_UserName = 5;

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The name of the instance-marker event. Every copy of the program must use the same
            // name, or the running-instance check below will not detect one another.
            string szEventKey = "{d0b3af49-35c9-433c-9a15-a0c3ab731531}";

            //to use tls1.2
            //try-expcetion for compatiblity with .net 4
            try
            {
                // If the runtime rejects this combined value, the catch below falls back to TLS
                // 1.0 alone.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
            }

            //UAC Setting(Administrator로 실행/32비트,64비트 확인)
            CSUACSelfElevation.Main _main = new CSUACSelfElevation.Main();
            // These static flags are read by later code, including the pipe-name choice just
            // below, so they must be set first.
            clsGlobal.clsGlobal.g_IsAdminGroup = _main.IsUserInAdminGroup();
            clsGlobal.clsGlobal.g_IsAdmin = _main.IsRunAsAdmin();
            clsGlobal.clsGlobal.g_Is64OS = _main.Is64BitOperatingSystem();
            clsGlobal.clsGlobal.g_Is64App = _main.Is64BitApplication();           

            //파이프 이름 변경
            if (clsGlobal.clsGlobal.g_Is64OS == true)
                clsCommon.main.G_PipeName = "FAcc-Pipe-x64";
           else
                clsCommon.main.G_PipeName = "FAcc-Pipe-x86";

            //실행폴더, version, temp folder 설정
            clsGlobal.clsGlobal tGlobal = new clsGlobal.clsGlobal();
            // These calls fill clsGlobal static fields and run before the log line below, which
            // reads clsGlobal's version fields.
            tGlobal.GetProductClass();
            tGlobal.GetSpecialFolder();
            tGlobal.GetProductVersion();
            tGlobal.GetVersionInfo();

            bool bSuccessCreateNew = false;
            clsPIPE.Main pipe = new clsPIPE.Main();
            

            clsLog.main main = new clsLog.main();
            main.WriteLogFile(string.Format("Version: Full name=[{0}], PlatForm=[{1}], MajorNo=[{2}], MinorNo=[{3}], ServicePack=[{4}], Version=[{5}]", clsGlobal.clsGlobal.g_ver_FullName, clsGlobal.clsGlobal.g_ver_Platform, clsGlobal.clsGlobal.g_ver_VersionMajor, clsGlobal.clsGlobal.g_ver_VersionMinor, clsGlobal.clsGlobal.g_ver_ServicePack, clsGlobal.clsGlobal.g_ver_Version), clsLog.main.LogType.Information);

            main.WriteLogFile("Is Pipe loaded (FIntServ) ?", clsLog.main.LogType.Information);
            // Makes up to 21 attempts (i runs from 0 to 20), sleeping 500 ms after each failure.
            // If every attempt fails, the loop simply ends and startup continues anyway.
            for (int i = 0; i <= 20; i++)
            {
                string _command = "[StartPipe]";
                string _response = "";
                List<string> _result = new List<string>();

                if (pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, _command, ref _response, ref _result) == true)
                    break;
                else
                {
                    main.WriteLogFile(string.Format("StartPipe is not running yet. so waiting. retry count={0}", i), clsLog.main.LogType.Warning);
                    System.Threading.Thread.Sleep(500);
                }
            }
            clsLang.clsLang Lang = new clsLang.clsLang();
            Lang.GetLanguage();
            try
            {
                // bSuccessCreateNew is true only when this call created the event. False means
                // another process already holds the name.
                s_event = new EventWaitHandle(false, EventResetMode.ManualReset, szEventKey, out bSuccessCreateNew);
            }
            catch (Exception)
            {
                // Any failure to open the event is treated as the app running under another
                // account: the splash and startup process are closed and the switch-user message
                // is shown.
                clsCommon.main cmm_main = new clsCommon.main();
                cmm_main.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
                cmm_main.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);
                Trace.WriteLine("Exception when fast user switching...");
                //계정 체크
                string szRunningAccount = GetApplicationAccountName(clsGlobal.clsGlobal.g_ProcessName);
                string szMyAccount = Environment.UserName;
                Trace.WriteLine(string.Format("Account Info....Running Account=[{0}] Current Account=[{1}]", szRunningAccount, szMyAccount));
                string szMessage = string.Format(clsLang.clsLang.msg_switch_user, szRunningAccount);
                cmm_main.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                return;
            }
            // The event already exists, so an instance is running. Startup stops here after
            // telling the user whose account owns it.
            if (bSuccessCreateNew == false)
            {
                clsCommon.main cmm_main = new clsCommon.main();
                cmm_main.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
                cmm_main.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);
                //계정 체크
                string szRunningAccount = GetApplicationAccountName(clsGlobal.clsGlobal.g_ProcessName);
                string szMyAccount = Environment.UserName;
                Trace.WriteLine(string.Format("Account Info (2)....Running Account=[{0}] Current Account=[{1}]", szRunningAccount, szMyAccount));
                // The comparison ignores case. The same account gets the already-running notice; a
                // different account gets the switch-user notice naming that account.
                if (szRunningAccount.Equals(szMyAccount, StringComparison.InvariantCultureIgnoreCase))
                {
                    Trace.WriteLine("happen when already event is existed..");
                    //app는 인스턴스가 존재하기 때문에 종료하기 못함. 따라서 메세지만 보여줌.
                    cmm_main.ShowMyMessage(clsLang.clsLang.msg_already_running, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                }
                else
                {
                    Trace.WriteLine("happen when already event is existed..(another account)");
                    string szMessage = string.Format(clsLang.clsLang.msg_switch_user, szRunningAccount);
                    cmm_main.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                }
                return;
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The connection is opened before either form runs and closed after
                // Application.Run returns.
                clsSQLite.clsSQLite sqlite_module = new clsSQLite.clsSQLite();
                //sqlite connect
                sqlite_module.SQL_Connect(true);

                // Any argument equal to "/uninstall", ignoring case, selects the uninstall form;
                // otherwise the main form runs.
                if (!Array.Exists(args, a => a.Equals("/uninstall", StringComparison.OrdinalIgnoreCase)))
                {
                    Application.Run(new FPMain());
                    sqlite_module.SQL_Close();
                    return;
                }
                //uninstall 
                Application.Run(new frmUninstall());

                sqlite_module.SQL_Close();
                // Once the uninstall form has closed, clsGlobal.g_UninstallCode becomes the
                // process exit code.
                Environment.ExitCode = clsGlobal.clsGlobal.g_UninstallCode;
                return;
            }
        }
        /// <summary>
        /// Returns the user name of the session that hosts the first other process whose name
        /// matches, ignoring case. If the session query fails for one match, the next match is
        /// tried. Returns an empty string when nothing matches, when every query fails, or when an
        /// exception is thrown. The name comes from the process's session, not from the process's
        /// own token.
        /// </summary>
        static string GetApplicationAccountName(string szProcessName)
        {

            int ownerPID = Process.GetCurrentProcess().Id;
            try
            {
                foreach (Process proc in System.Diagnostics.Process.GetProcesses())
                {
                    // Skips this process, which has the same name and would otherwise report the
                    // current user.
                    if (ownerPID == proc.Id)
                        continue;
                    if (proc.ProcessName.Equals(szProcessName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        IntPtr userNamePtr = IntPtr.Zero;
                        IntPtr bytes = IntPtr.Zero;
                        if (Program.WTSQuerySessionInformationW(Program.WTS_CURRENT_SERVER_HANDLE, proc.SessionId, Program.WTS_UserName, out userNamePtr, out bytes) == true)
                        {
                            var sessionUsername = Marshal.PtrToStringUni(userNamePtr);
                            return sessionUsername;
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("Exception on GetApplicationAccountName. Message={0}", ex.Message));
                return "";
            }
        }      
    }
}
