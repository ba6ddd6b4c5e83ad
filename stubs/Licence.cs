// Stand-ins for the maker's licence, update and start-up services: the software-key licence
// (ExecuteAuthorize, always refuses), the licence file (CommonMethods.LicenseCheck, no file here),
// the UDP licence wrapper, and the update server (AutoUpdater, no update).
using System;
using System.IO;

namespace DSS.ApplicationBlockLib
{
    /// <summary>
    /// Software-key licence. No key is held here, so every request is refused.
    /// </summary>
    public class ExecuteAuthorize : IDisposable
    {
        private ExecuteAuthorize()
        {
        }

        public static ExecuteAuthorize GetAuthorize(string productKey)
        {
            DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.ERROR, "ExecuteAuthorize", "GetAuthorize", "no licence for {0}", productKey);
            return null;
        }

        public void Dispose()
        {
        }
    }
}

namespace DSS.GUIControlLib
{
    /// <summary>
    /// UDP licence wrapper.
    /// </summary>
    public class UDPWrapper
    {
        public enum ModuleType
        {
            DM
        }

        public static bool InitCheck;

        public void LicenseInit(ModuleType module)
        {
            InitCheck = true;
            Log.Output(Log.LogType.HIGH, "UDPWrapper", "LicenseInit", "{0}", module);
        }
    }

    public static class CommonMethods
    {
        public enum IconSize
        {
            IconSmall,
            IconLarge
        }

        public enum LicenseCheckType
        {
            UDP,
            NoExistLicenseFile
        }

        public enum CallingModule
        {
            Normal,
            RecorderFromWebSite
        }

        private static bool showMainWindow = true;

        public static bool ShowMainWindow
        {
            get { return showMainWindow; }
            set { showMainWindow = value; }
        }

        public static LicenseCheckType LicenseType;

        /// <summary>
        /// No licence file exists on this machine.
        /// </summary>
        public static LicenseCheckType LicenseCheck()
        {
            return LicenseCheckType.NoExistLicenseFile;
        }

        /// <summary>
        /// The caller named by the first command-line argument; otherwise a normal start.
        /// </summary>
        public static CallingModule GetCallingModule()
        {
            string[] args = Environment.GetCommandLineArgs();
            CallingModule module;
            if (args.Length > 1 && Enum.TryParse(args[1], out module))
            {
                return module;
            }
            return CallingModule.Normal;
        }

        /// <summary>
        /// Whether the dictation root folder exists.
        /// </summary>
        public static bool StorageExistenceCheck()
        {
            return Directory.Exists(UtilDataManager.GetInstance().UserOtherSettings.strDictationFolder);
        }

        /// <summary>
        /// Whether the administrator locked the settings.
        /// </summary>
        public static bool IsOptionDisable()
        {
            OptionManagement.CfgMnPermission permission;
            UtilDataManager.GetInstance().OptionManager.GetCfgMnPermission(out permission);
            return permission.uiLockAdministrator != 0;
        }

        public static void CreateErrorMessages()
        {
            Log.Output(Log.LogType.METHOD, "CommonMethods", "CreateErrorMessages", "error messages in {0}", CommonData.DefaultLanguage);
        }

        public static UDPWrapper GetUDPWrapper()
        {
            return new UDPWrapper();
        }
    }

    /// <summary>
    /// Update server. None is reachable, so there is never an update to install.
    /// </summary>
    public static class AutoUpdater
    {
        public static bool ExecuteAutoSoftwareUpdate(OptionManagement.ModuleType module, ref OptionManagement.UsrOtherSettings settings)
        {
            Log.Output(Log.LogType.HIGH, "AutoUpdater", "ExecuteAutoSoftwareUpdate", "no update for {0}", module);
            return false;
        }
    }
}
