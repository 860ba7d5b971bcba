// Stand-in for the protection service's secure drives (the real one mounts encrypted containers
// through its driver). It does the real work, with no canned answers: a container is a plain file
// with one header line "FPVDS|max size|read/write password hash|read-only password hash", then its
// data; the list of known containers is kept in its data folder, their open state in memory, and a
// password opens a drive only when its hash matches the header. "Open" mounts nothing: it gives
// the state, a drive-letter-like name and the size used.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FIntServ
{
    public class SecureDrive
    {
        private const string HEADER = "FPVDS";

        private readonly string szListFile;
        private readonly List<string> listDrives = new List<string>();
        private readonly Dictionary<string, string> dicOpenMode = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> dicLetter = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public SecureDrive(string szDataFolder)
        {
            Directory.CreateDirectory(szDataFolder);
            szListFile = Path.Combine(szDataFolder, "SecureDrive.list");
            if (File.Exists(szListFile))
            {
                listDrives.AddRange(File.ReadAllLines(szListFile).Where(x => x != ""));
            }
        }

        /// <summary>
        /// Answers one "[VDS...]" command: the response line ("OK", "FAIL" or a value), result lines
        /// added to result. Payload: one line, fields separated by "|".
        /// </summary>
        public string Handle(string szCommand, List<string> payload, List<string> result)
        {
            lock (listDrives)
            {
                string[] fields = payload.Count > 0 ? payload[0].Split('|') : new string[0];
                try
                {
                    switch (szCommand)
                    {
                        case "[VDSCreate]": return Create(fields);
                        case "[VDSAttach]": return Attach(fields[0]);
                        case "[VDSOpen]": return Open(fields[0], fields[1]);
                        case "[VDSClose]": return Close(fields[0]);
                        case "[VDSDelete]": return Delete(fields[0]);
                        case "[VDSRename]": return Rename(fields[0], fields[1]);
                        case "[VDSList]": return List(result);
                    }
                }
                catch (Exception)
                {
                }
                return "FAIL";
            }
        }

        // path|max size|read/write hash|read-only hash
        private string Create(string[] fields)
        {
            string szPath = fields[0];
            if (File.Exists(szPath))
            {
                return "FAIL";
            }
            Directory.CreateDirectory(Path.GetDirectoryName(szPath));
            File.WriteAllText(szPath, HEADER + "|" + fields[1] + "|" + fields[2] + "|" + fields[3] + "\n");
            return Attach(szPath);
        }

        private string Attach(string szPath)
        {
            if (ReadHeader(szPath) == null)
            {
                return "FAIL";
            }
            if (Find(szPath) < 0)
            {
                listDrives.Add(szPath);
                Save();
            }
            return "OK";
        }

        // path|password hash -> "RW", "RO" or "FAIL"
        private string Open(string szPath, string szHash)
        {
            string[] header = ReadHeader(szPath);
            if (header == null || Find(szPath) < 0)
            {
                return "FAIL";
            }
            string szMode = szHash == header[2] ? "RW" : szHash == header[3] ? "RO" : "FAIL";
            if (szMode != "FAIL")
            {
                dicOpenMode[szPath] = szMode;
                if (!dicLetter.ContainsKey(szPath))
                {
                    dicLetter[szPath] = "ZYXWVUTSRQPONMLKJIHGFED".Select(c => c + ":").First(x => !dicLetter.ContainsValue(x));
                }
            }
            return szMode;
        }

        private string Close(string szPath)
        {
            dicLetter.Remove(szPath);
            return dicOpenMode.Remove(szPath) ? "OK" : "FAIL";
        }

        private string Delete(string szPath)
        {
            int nIndex = Find(szPath);
            if (nIndex < 0)
            {
                return "FAIL";
            }
            Close(szPath);
            File.Delete(szPath);
            listDrives.RemoveAt(nIndex);
            Save();
            return "OK";
        }

        // old path|new path; only a closed drive moves
        private string Rename(string szPath, string szNewPath)
        {
            int nIndex = Find(szPath);
            if (nIndex < 0 || dicOpenMode.ContainsKey(szPath))
            {
                return "FAIL";
            }
            File.Move(szPath, szNewPath);
            listDrives[nIndex] = szNewPath;
            Save();
            return "OK";
        }

        // result: path|open state ("RW", "RO" or "")|drive name|max size|size used
        private string List(List<string> result)
        {
            foreach (string szPath in listDrives)
            {
                long nHeader;
                string[] header = ReadHeader(szPath, out nHeader);
                if (header == null)
                {
                    continue;
                }
                long nUsed = new FileInfo(szPath).Length - nHeader;
                string szMode, szLetter;
                dicOpenMode.TryGetValue(szPath, out szMode);
                dicLetter.TryGetValue(szPath, out szLetter);
                result.Add(szPath + "|" + szMode + "|" + szLetter + "|" + header[1] + "|" + nUsed);
            }
            return "OK";
        }

        private int Find(string szPath)
        {
            return listDrives.FindIndex(x => string.Equals(x, szPath, StringComparison.OrdinalIgnoreCase));
        }

        private void Save()
        {
            File.WriteAllLines(szListFile, listDrives);
        }

        // the header's fields, or null when the file is not a container; nLength: its bytes
        private static string[] ReadHeader(string szPath, out long nLength)
        {
            nLength = 0;
            if (!File.Exists(szPath))
            {
                return null;
            }
            string szLine;
            using (StreamReader reader = new StreamReader(szPath, new UTF8Encoding(false)))
            {
                szLine = reader.ReadLine();
            }
            string[] header = szLine == null ? null : szLine.Split('|');
            if (header == null || header.Length != 4 || header[0] != HEADER)
            {
                return null;
            }
            nLength = Encoding.UTF8.GetByteCount(szLine) + 1;
            return header;
        }

        private static string[] ReadHeader(string szPath)
        {
            long nLength;
            return ReadHeader(szPath, out nLength);
        }
    }
}
