/*
 * Classifies an existing path as a file, a folder, a drive root or a network root, and tells
 * whether a path overlaps the Windows, Program Files or program folders. Both checks first
 * normalize paths through TrimSeparator, so a root keeps its trailing separator ("C:\") and any
 * other folder loses it, which lets plain string comparisons work. IsSystemFolder also reads
 * clsGlobal.g_AppPath, so it only covers the program's own folder once that field has been filled.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace clsComFile
{
    public class main
    {
        /// <summary>
        /// Error is 0, so an unset or default value of this enum reads as Error.
        /// </summary>
        public enum FileFolderType { Error = 0, File = 1, Folder = 2, Drive = 3, NetworkDrive = 4 }

        #region GetFileFolderType
        /// <summary>
        /// kind of an existing path (Error when it does not exist)
        /// </summary>
        public FileFolderType GetFileFolderType(string szPath)
        {
            // Invalid characters, denied access or a failing DriveInfo all end in the catch and
            // return Error instead of throwing.
            try
            {
                if (File.Exists(szPath))
                    return FileFolderType.File;
                if (!Directory.Exists(szPath))
                    return FileFolderType.Error;

                // Example: "C:\Data\" becomes "C:\Data", while "C:\" is trimmed to "C:" and given
                // its separator back, so it stays "C:\".
                string szFull = TrimSeparator(Path.GetFullPath(szPath));
                string szRoot = Path.GetPathRoot(szFull);
                // A path that differs from its own root is an ordinary folder; only the root
                // itself goes on to the drive checks.
                if (!string.Equals(szFull, TrimSeparator(szRoot), StringComparison.OrdinalIgnoreCase))
                    return FileFolderType.Folder;
                // A UNC root such as \\server\share counts as network by its prefix; a drive
                // letter counts as network only when DriveInfo reports a mapped network drive.
                if (szRoot.StartsWith(@"\\") || new DriveInfo(szRoot).DriveType == DriveType.Network)
                    return FileFolderType.NetworkDrive;
                return FileFolderType.Drive;
            }
            catch (Exception)
            {
                return FileFolderType.Error;
            }
        }
        #endregion

        #region IsSystemFolder
        /// <summary>
        /// true when the path is, holds or lies inside a system folder (Windows, Program Files, this program's folder)
        /// </summary>
        public bool IsSystemFolder(string szPath)
        {
            // Unlike GetFileFolderType, nothing here catches exceptions, so a null or malformed
            // path throws to the caller.
            string szFull = TrimSeparator(Path.GetFullPath(szPath));

            List<string> folders = new List<string>();
            foreach (Environment.SpecialFolder special in new Environment.SpecialFolder[] {
                Environment.SpecialFolder.Windows, Environment.SpecialFolder.System, Environment.SpecialFolder.SystemX86,
                Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86,
                Environment.SpecialFolder.CommonProgramFiles, Environment.SpecialFolder.CommonProgramFilesX86 })
            {
                folders.Add(Environment.GetFolderPath(special));
            }
            folders.Add(clsGlobal.clsGlobal.g_AppPath);

            foreach (string szFolder in folders)
            {
                // GetFolderPath returns an empty string for a folder that does not exist on this
                // system, and g_AppPath is empty until it is set; both are skipped.
                if (string.IsNullOrEmpty(szFolder))
                    continue;
                string szSystem = TrimSeparator(Path.GetFullPath(szFolder));
                // The check runs both ways: "C:\Windows\Temp" lies inside a system folder, and
                // "C:\" holds "C:\Windows", so both return true.
                if (IsSameOrInside(szFull, szSystem) || IsSameOrInside(szSystem, szFull))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares case-insensitively, as Windows paths are; both arguments are expected to have
        /// passed through TrimSeparator already.
        /// </summary>
        private bool IsSameOrInside(string szPath, string szFolder)
        {
            if (string.Equals(szPath, szFolder, StringComparison.OrdinalIgnoreCase))
                return true;
            // The added separator keeps "C:\Windows2" from matching "C:\Windows"; a root such as
            // "C:\" already ends in one, so it is not doubled.
            string szPrefix = szFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? szFolder : szFolder + Path.DirectorySeparatorChar;
            return szPath.StartsWith(szPrefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Drops any trailing separators but keeps the one a root needs: "C:\Data\\" gives
        /// "C:\Data", "C:\" gives "C:\", and "\" gives "\".
        /// </summary>
        private string TrimSeparator(string szPath)
        {
            string szTrimmed = szPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (szTrimmed.Length == 0 || szTrimmed.EndsWith(":"))
                return szTrimmed + Path.DirectorySeparatorChar;
            return szTrimmed;
        }
        #endregion
    }
}
