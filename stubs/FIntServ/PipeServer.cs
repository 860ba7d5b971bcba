// Stand-in for the protection service's pipe end (the real one is a Windows service with a
// file-system driver and is not rebuilt). It answers the program's commands and keeps the
// policies and the log-on state it is sent in memory; it protects nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace FIntServ
{
    public class PipeServer
    {
        private const string END_MARK = "[End]";
        private readonly string m_PipeName;
        private readonly object m_Lock = new object();
        private readonly SecureDrive m_SecureDrives;
        private Thread m_Thread;
        private volatile bool m_Stopping;

        public Dictionary<string, List<string>> Policies = new Dictionary<string, List<string>>();
        public string LogState = "LogOn";
        public bool Uninstalled;
        public bool ShowCommands;

        public PipeServer(string szPipeName, string szDataFolder)
        {
            m_PipeName = szPipeName;
            m_SecureDrives = new SecureDrive(szDataFolder);
        }

        #region Start / Stop
        /// <summary>
        /// Serves one client after another on a background thread
        /// </summary>
        public void Start()
        {
            m_Stopping = false;
            // Under Mono a pipe is a Unix socket that takes clients as soon as the server object
            // exists: the next server object is made before the current one is closed, so that a
            // client that comes in between is not dropped.
            NamedPipeServerStream first = CreatePipe();
            m_Thread = new Thread(() => Run(first));
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        /// <summary>
        /// Stops serving; a last client connection wakes the waiting thread
        /// </summary>
        public void Stop()
        {
            if (m_Thread == null)
                return;
            m_Stopping = true;
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", m_PipeName, PipeDirection.InOut))
                    pipe.Connect(1000);
            }
            catch (Exception) { }
            m_Thread.Join(2000);
            m_Thread = null;
        }

        private NamedPipeServerStream CreatePipe()
        {
            return new NamedPipeServerStream(m_PipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
        }

        private void Run(NamedPipeServerStream pipe)
        {
            while (true)
            {
                try
                {
                    pipe.WaitForConnection();
                    if (m_Stopping)
                        break;
                    NamedPipeServerStream next = CreatePipe();
                    Serve(pipe);
                    pipe.Dispose();
                    pipe = next;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Pipe error: " + ex.Message);
                    pipe.Dispose();
                    pipe = CreatePipe();
                }
            }
            pipe.Dispose();
        }
        #endregion

        #region Serve
        /// <summary>
        /// Reads one command up to "[End]", answers it with the response line, the result lines and
        /// "[End]", then waits until the client has read them and closed
        /// </summary>
        private void Serve(NamedPipeServerStream pipe)
        {
            StreamReader reader = new StreamReader(pipe, new UTF8Encoding(false));
            StreamWriter writer = new StreamWriter(pipe, new UTF8Encoding(false));
            writer.NewLine = "\n";
            string szCommand = reader.ReadLine();
            if (szCommand == null)
                return;
            List<string> payload = new List<string>();
            string szLine;
            while ((szLine = reader.ReadLine()) != null && szLine != END_MARK)
                payload.Add(szLine);

            List<string> result = new List<string>();
            string szResponse;
            lock (m_Lock)
                szResponse = Handle(szCommand.Trim(), payload, result);
            if (ShowCommands)
                Console.WriteLine("{0} -> {1}", szCommand, szResponse);
            writer.WriteLine(szResponse);
            foreach (string szResult in result)
                writer.WriteLine(szResult);
            writer.WriteLine(END_MARK);
            writer.Flush();
            reader.ReadLine();
        }

        private string Handle(string szCommand, List<string> payload, List<string> result)
        {
            if (szCommand.StartsWith("[VDS", StringComparison.Ordinal))
                return m_SecureDrives.Handle(szCommand, payload, result);
            switch (szCommand)
            {
                case "[StartPipe]":
                    return "OK";
                case "[LogOn]":
                case "[LogOff]":
                    LogState = szCommand.Trim('[', ']');
                    return "OK";
                case "[Uninstall]":
                    Uninstalled = true;
                    return "OK";
                case "[SetPolicy]":
                    Policies[payload[0]] = payload.GetRange(1, payload.Count - 1);
                    return "OK";
                default:
                    return "FAIL";
            }
        }
        #endregion
    }
}
