// Stand-in for the vendor's web server (not rebuilt): serves until it is ended (Ctrl+C).
// Arguments: [address] [newest version]; else the settings in WebServer.exe.config.
using System;
using System.Configuration;
using System.Threading;

namespace WebServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string szUrl = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Url"];
            Server server = new Server(szUrl);
            server.NewestVersion = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["NewestVersion"];
            server.Start();
            Console.WriteLine("WebServer stand-in on {0}, newest version {1}", szUrl, server.NewestVersion);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
