/*
 * Sets up process-wide state once for every test class: temp data and log folders under Root, a
 * pipe service, a web server on a free loopback port, and the database connection. UI, Get and
 * Call pass work to the single UI thread through s_UI.Invoke and rethrow its exceptions on the
 * caller. A 50 ms timer on that thread closes each visible clsCommon.frmMessage with the current
 * answer and records its text, and AutoAnswer resets both the answer and the recorded texts. Tests
 * share these statics, so the assembly runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FolderProtect.Tests
{
    /// <summary>
    /// Shared set-up: temporary data and log folders, the service and web server stand-ins
    /// in-process, the database, and one STA thread running the message loop for every form.
    /// </summary>
    public static class TestEnvironment
    {
        public static FIntServ.PipeServer Service;
        public static WebServer.Server Web;
        /// <summary>
        /// Messages is also the lock object that guards Init, s_Answer and s_Seen.
        /// </summary>
        public static List<string> Messages = new List<string>();
        public static string Root;
        private static Control s_UI;
        private static DialogResult s_Answer = DialogResult.OK;
        private static FPMain s_MainForm;
        /// <summary>
        /// The timer can see a dialog on several ticks before it closes, and this set keeps its
        /// text from being recorded twice.
        /// </summary>
        private static readonly HashSet<Form> s_Seen = new HashSet<Form>();

        public static void Init()
        {
            lock (Messages)
            {
                // Service is assigned inside the lock, so every call after the first returns at
                // once.
                if (Service != null)
                    return;
                Root = Path.Combine(Path.GetTempPath(), "fp-tests-" + Guid.NewGuid().ToString("N"));
                string szSep = Path.DirectorySeparatorChar.ToString();
                // Each path global is made absolute and ends with exactly one separator.
                clsGlobal.clsGlobal.g_AppPath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + szSep;
                clsGlobal.clsGlobal.g_DataPath = Directory.CreateDirectory(Path.Combine(Root, "Data")).FullName + szSep;
                clsGlobal.clsGlobal.g_LogPath = Directory.CreateDirectory(Path.Combine(Root, "Log")).FullName + szSep;

                clsCommon.main.G_PipeName = "fp-test-" + Guid.NewGuid().ToString("N");
                Service = new FIntServ.PipeServer(clsCommon.main.G_PipeName, Path.Combine(Root, "Service"));
                Service.Start();
                // Binding port 0 lets the system pick a free loopback port, and the listener is
                // stopped so the web server can take the same number.
                TcpListener port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                clsGlobal.clsGlobal.g_WebServerUrl = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                Web = new WebServer.Server(clsGlobal.clsGlobal.g_WebServerUrl);
                Web.Start();
                new clsSQLite.clsSQLite().SQL_Connect(true);
                // When the test domain unloads, both servers stop and the database closes before
                // Root is deleted.
                AppDomain.CurrentDomain.DomainUnload += (s, e) =>
                {
                    Service.Stop();
                    Web.Stop();
                    new clsSQLite.clsSQLite().SQL_Close();
                    Directory.Delete(Root, true);
                };

                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    // CatchException sends handler exceptions to ThreadException, where they are
                    // printed instead of ending the loop.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
                    // Other threads can Invoke on s_UI only once its handle exists, so the control
                    // is created on this thread.
                    s_UI = new Control();
                    s_UI.CreateControl();
                    System.Windows.Forms.Timer tmrAnswer = new System.Windows.Forms.Timer { Interval = 50 };
                    tmrAnswer.Tick += (s, e) => AnswerMessages();
                    tmrAnswer.Start();
                    // ready is set before Application.Run, but Invoke calls queue as messages and
                    // run once the loop starts.
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                // A background thread keeps the endless loop from holding the process open.
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
        }

        /// <summary>
        /// Runs the code on the UI thread and waits for it; its exception is thrown here
        /// </summary>
        public static T UI<T>(Func<T> func)
        {
            Init();
            T value = default(T);
            ExceptionDispatchInfo error = null;
            // Invoke blocks until the delegate has finished. Called from the UI thread itself, it
            // runs inline, so Get and Call nested inside UI work.
            s_UI.Invoke((Action)(() =>
            {
                try { value = func(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex); }
            }));
            if (error != null)
                error.Throw();
            return value;
        }

        public static void UI(Action action)
        {
            UI<object>(() => { action(); return null; });
        }

        /// <summary>
        /// A new FPMain, shown so that its Load ran; the previous one is disposed
        /// </summary>
        public static FPMain CreateMainForm()
        {
            return UI(() =>
            {
                if (s_MainForm != null)
                    s_MainForm.Dispose();
                s_MainForm = new FPMain();
                s_MainForm.Show();
                return s_MainForm;
            });
        }

        public static T Get<T>(object target, string szField)
        {
            // Only non-public instance fields declared on the runtime type are found. A wrong name
            // makes GetField return null, and the lookup then fails with a NullReferenceException
            // rethrown on the caller.
            return UI(() => (T)target.GetType().GetField(szField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target));
        }

        public static object Call(object target, string szMethod, params object[] args)
        {
            // The first non-public instance method with that name and argument count is used, so
            // overloads are told apart only by count. The lookup runs on the calling thread, and
            // only Invoke runs on the UI thread.
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == szMethod && m.GetParameters().Length == args.Length);
            return UI(() => method.Invoke(target, args));
        }

        /// <summary>
        /// From now on every clsCommon.frmMessage that opens is closed with this result (until then:
        /// OK) and its text is added to Messages; clears Messages
        /// </summary>
        public static void AutoAnswer(DialogResult result)
        {
            Init();
            lock (Messages)
            {
                Messages.Clear();
                s_Answer = result;
            }
        }

        private static void AnswerMessages()
        {
            // The loop works on a copy of OpenForms, since that collection changes as dialogs open
            // and close.
            foreach (clsCommon.frmMessage message in Application.OpenForms.OfType<clsCommon.frmMessage>().ToList())
            {
                // Hidden forms are skipped, so a dialog is answered only while it is showing.
                if (!message.Visible)
                    continue;
                lock (Messages)
                {
                    if (s_Seen.Add(message))
                        Messages.Add(message.MessageText);
                    // Setting DialogResult closes a modal dialog, and it is set again on each tick
                    // until the dialog has closed.
                    message.DialogResult = s_Answer;
                }
            }
        }
    }
}
