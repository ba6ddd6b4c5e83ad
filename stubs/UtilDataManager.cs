// Stand-in for the maker's GUI control library (GUIControlLib): the shared data manager that
// hands the settings of OptionManagement to the window and writes them back to the registry.
using System;
using Microsoft.Win32;

namespace DSS.GUIControlLib
{
    /// <summary>
    /// Data shared by the whole program.
    /// </summary>
    public static class CommonData
    {
        public static string DefaultLanguage = "en";
    }

    /// <summary>
    /// One settings manager per process, read at CreateInstance.
    /// </summary>
    public class UtilDataManager
    {
        private static UtilDataManager instance;
        private readonly OptionManagement.OptionManager optionManager;

        private UtilDataManager(OptionManagement.ModuleType module)
        {
            optionManager = new OptionManagement.OptionManager(module);
        }

        public static void CreateInstance(OptionManagement.ModuleType module)
        {
            instance = new UtilDataManager(module);
        }

        public static UtilDataManager GetInstance()
        {
            return instance;
        }

        public static void DestoryInstance()
        {
            instance = null;
        }

        public OptionManagement.OptionManager OptionManager
        {
            get { return optionManager; }
        }

        public OptionManagement.CfgUsGeneral CfgGeneral
        {
            get { return optionManager.general; }
        }

        public OptionManagement.UsrWcMainWindow UserMainWindow
        {
            get { return optionManager.mainWindow; }
            set { optionManager.mainWindow = value; }
        }

        public OptionManagement.UsrOtherSettings UserOtherSettings
        {
            get { return optionManager.otherSettings; }
        }

        public OptionManagement.CfgWfDownload CfgDownload
        {
            get { return optionManager.download; }
        }

        public OptionManagement.UsrWcPlaybackControlWindow UsrPlaybackControlWindow
        {
            get { return optionManager.playbackControlWindow; }
            set { optionManager.playbackControlWindow = value; }
        }

        /// <summary>
        /// Writes every setting to the registry.
        /// </summary>
        public void WriteOptionData()
        {
            optionManager.Save();
        }

        /// <summary>
        /// Records the main window's handle where other programs look for it.
        /// </summary>
        public void WriteMainWindowHandle(IntPtr handle)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Minoza\DSSPlayerPro\DictationModule"))
            {
                key.SetValue("MainWindowHandle", handle.ToInt64().ToString());
            }
        }
    }
}
