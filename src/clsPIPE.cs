/*
 * Sends one command over a local named pipe as newline-separated lines closed by an [End] line. It
 * then reads one response line and the result lines up to the next [End]. Any failure, including a
 * connect timeout, is logged as a warning and reported as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;

namespace clsPIPE
{
    public class Main
    {
        /// <summary>
        /// Ends both the request and the result list.
        /// </summary>
        private const string END_MARK = "[End]";

        #region SendMessageToPipe
        /// <summary>
        /// Sends a command ("[Name]" and its payload lines) to the service's pipe and reads the
        /// response line and the result lines. False when no service answers within nTimeOut ms.
        /// </summary>
        public bool SendMessageToPipe(string szPipeName, int nTimeOut, string szCommand, ref string szResponse, ref List<string> result)
        {
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", szPipeName, PipeDirection.InOut))
                {
                    pipe.Connect(nTimeOut);
                    StreamReader reader = new StreamReader(pipe, new UTF8Encoding(false));
                    StreamWriter writer = new StreamWriter(pipe, new UTF8Encoding(false));
                    // With \n as the line end, "[Uninstall]" goes out as "[Uninstall]\n[End]\n".
                    writer.NewLine = "\n";
                    foreach (string szLine in szCommand.Split('\n'))
                        writer.WriteLine(szLine);
                    writer.WriteLine(END_MARK);
                    writer.Flush();

                    string szAnswer = reader.ReadLine();
                    // The service closed the pipe without answering.
                    if (szAnswer == null)
                        return false;
                    List<string> lines = new List<string>();
                    string szResultLine;
                    // Stops at [End] or when the stream ends. The ref outputs are assigned only
                    // after this, so on any failure they keep the caller's values.
                    while ((szResultLine = reader.ReadLine()) != null && szResultLine != END_MARK)
                        lines.Add(szResultLine);
                    szResponse = szAnswer;
                    result = lines;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Logs only the command's first line, its [Name].
                new clsLog.main().WriteLogFile(string.Format("SendMessageToPipe({0}, {1}) failed. Message={2}", szPipeName, szCommand.Split('\n')[0], ex.Message), clsLog.main.LogType.Warning);
                return false;
            }
        }
        #endregion
    }
}
