using System;
using System.Security.Principal;

namespace CSUACSelfElevation
{
    public class Main
    {
        #region IsUserInAdminGroup
        /// <summary>
        /// true when the user belongs to the Administrators group (even if this process is not elevated)
        /// </summary>
        public bool IsUserInAdminGroup()
        {
            try
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    SecurityIdentifier admins = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                    if (identity.Groups != null && identity.Groups.Contains(admins))
                        return true;
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region IsRunAsAdmin
        /// <summary>
        /// true when this process runs as administrator
        /// </summary>
        public bool IsRunAsAdmin()
        {
            try
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Is64BitOperatingSystem / Is64BitApplication
        /// <summary>
        /// bitness of the operating system and of this process
        /// </summary>
        public bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        public bool Is64BitApplication()
        {
            return Environment.Is64BitProcess;
        }
        #endregion
    }
}
