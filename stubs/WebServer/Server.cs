// Stand-in for the vendor's web server (not rebuilt): an HttpListener that takes the program's
// JSON requests, keeps the e-mail and password requests, answers the newest version and always
// refuses licence keys. "/" and "purchase" answer a plain local page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace WebServer
{
    public class Server
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private Thread m_Thread;

        public string NewestVersion { get; set; }
        public List<KeyValuePair<string, JObject>> Requests = new List<KeyValuePair<string, JObject>>();

        public Server(string szUrl)
        {
            m_Listener.Prefixes.Add(szUrl.EndsWith("/") ? szUrl : szUrl + "/");
            NewestVersion = "1.0.0.0";
        }

        #region Start / Stop
        /// <summary>
        /// Answers one request after another on a background thread
        /// </summary>
        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Run);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        /// <summary>
        /// Stops listening
        /// </summary>
        public void Stop()
        {
            m_Listener.Stop();
            m_Thread.Join(2000);
        }

        private void Run()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Request error: " + ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }
        #endregion

        #region Answer
        /// <summary>
        /// Answers a POST with JSON {"Result":"OK"|"FAIL","Message":"..."} and a GET with the local page
        /// </summary>
        private void Answer(HttpListenerContext context)
        {
            string szPath = context.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
            if (context.Request.HttpMethod != "POST")
            {
                if (szPath == "" || szPath == "purchase")
                    Send(context, "text/html", "<html><body><h1>FolderProtect</h1><p>Local stand-in page: " + szPath + "</p></body></html>");
                else
                    context.Response.StatusCode = 404;
                return;
            }

            JObject request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = JObject.Parse(reader.ReadToEnd());
            lock (Requests)
                Requests.Add(new KeyValuePair<string, JObject>(szPath, request));
            Console.WriteLine("{0} {1}", szPath, request.ToString(Newtonsoft.Json.Formatting.None));

            JObject response = new JObject();
            switch (szPath)
            {
                case "email":
                    SetResult(response, Has(request, "SerialNo") && Has(request, "EMail"), "E-mail saved.");
                    break;
                case "password":
                    SetResult(response, Has(request, "SerialNo") && Has(request, "Password"), "Password saved.");
                    break;
                case "version":
                    SetResult(response, true, "");
                    response["Version"] = NewestVersion;
                    break;
                case "license/sendkey":
                case "license/register":
                    response["Result"] = "FAIL";
                    response["Message"] = "Licence requests are refused by this stand-in.";
                    break;
                default:
                    context.Response.StatusCode = 404;
                    response["Result"] = "FAIL";
                    response["Message"] = "Unknown request.";
                    break;
            }
            Send(context, "application/json", response.ToString(Newtonsoft.Json.Formatting.None));
        }

        private static bool Has(JObject request, string szName)
        {
            return !string.IsNullOrEmpty((string)request[szName]);
        }

        private static void SetResult(JObject response, bool bOK, string szMessage)
        {
            response["Result"] = bOK ? "OK" : "FAIL";
            response["Message"] = bOK ? szMessage : "Missing values.";
        }

        private static void Send(HttpListenerContext context, string szType, string szBody)
        {
            byte[] body = Encoding.UTF8.GetBytes(szBody);
            context.Response.ContentType = szType + "; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }
        #endregion
    }
}
