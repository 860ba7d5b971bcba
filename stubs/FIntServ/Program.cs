// Stand-in for the protection service (a Windows service with a file-system driver, not rebuilt):
// a console program that serves the program's named pipe until it is ended (Ctrl+C).
// Arguments: [pipe name] [data folder].
using System;
using System.IO;
using System.Threading;

namespace FIntServ
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string szPipeName = args.Length > 0 ? args[0] : (Environment.Is64BitOperatingSystem ? "FAcc-Pipe-x64" : "FAcc-Pipe-x86");
            string szDataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            PipeServer server = new PipeServer(szPipeName, szDataFolder);
            server.ShowCommands = true;
            server.Start();
            Console.WriteLine("FIntServ stand-in on pipe {0}, data in {1}", szPipeName, szDataFolder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
