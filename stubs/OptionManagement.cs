// Stand-in for the maker's settings library (OptionManagement): the settings classes the main
// window reads and writes, kept in the registry under
// HKCU\Software\Minoza\DSSPlayerPro\<module>\<class>\<field>. Field initialisers are the defaults.
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace OptionManagement
{
    /// <summary>
    /// The module whose settings are kept.
    /// </summary>
    public enum ModuleType
    {
        DictationModule
    }

    /// <summary>
    /// General settings; absent until the language was saved once.
    /// </summary>
    public class CfgUsGeneral
    {
        public string strLanguageSelectionLanguage = "en";
    }

    /// <summary>
    /// Position and visibility of one toolbar.
    /// </summary>
    public class UsrWcToolbar
    {
        public uint uiPositionX;
        public uint uiPositionY;
        public uint uiEnabled = 1;
    }

    /// <summary>
    /// Layout of the main window.
    /// </summary>
    public class UsrWcMainWindow
    {
        public uint uiPositionX = 40;
        public uint uiPositionY = 40;
        public uint uiSizeWidth = 960;
        public uint uiSizeHeight = 640;
        public uint uiStatusBar = 1;
        public uint uiPlaybackControlBar = 1;
        public uint uiFolderNavigationPane;
        public uint uiInformationPane;
        public uint uiPropertyPane;
        public UsrWcToolbar clsTbStandard = new UsrWcToolbar();
        public UsrWcToolbar clsTbEdit = new UsrWcToolbar();
        public UsrWcToolbar clsTbEmailFtp = new UsrWcToolbar();
    }

    /// <summary>
    /// The user's other settings.
    /// </summary>
    public class UsrOtherSettings
    {
        public uint uiIconSize;
        public uint uiGridlines;
        public uint uiHotKey;
        public uint uiFilter;
        public uint uiInlineEdit;
        // 0 send and receive, 1 send, 2 receive
        public uint uiSendAndReceive;
        // 0 linked, 1 embedded
        public uint uiOleSetting;
        // 0 PC speaker, 1 the recorder's speaker
        public uint uiPlaybackDevice;
        // the mail profiles, separated by ';', and the selected one
        public string strMailProfiles = "";
        public string strMailProfile = "";
        public string strDictationFolder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Minoza"), "Dictation");
    }

    /// <summary>
    /// Download workflow settings.
    /// </summary>
    public class CfgWfDownload
    {
        public uint uiAutoDownloadOptionDoNotDisplayTheMainWindow;
    }

    /// <summary>
    /// Administrator's permissions.
    /// </summary>
    public class CfgMnPermission
    {
        public uint uiPermissionEnabled = 1;
        public uint uiLockAdministrator;
    }

    /// <summary>
    /// Position of the playback control bar.
    /// </summary>
    public class UsrWcPlaybackControlWindow
    {
        public uint uiPositionX;
        public uint uiPositionY;
    }

    /// <summary>
    /// Reads every settings class of a module from the registry and writes it back.
    /// </summary>
    public class OptionManager
    {
        private readonly string rootKey;
        internal CfgUsGeneral general;
        internal UsrWcMainWindow mainWindow;
        internal UsrOtherSettings otherSettings;
        internal CfgWfDownload download;
        internal CfgMnPermission permission;
        internal UsrWcPlaybackControlWindow playbackControlWindow;

        public OptionManager(ModuleType module)
        {
            rootKey = @"Software\Minoza\DSSPlayerPro\" + module;
            RepositorySuccess = true;
            general = Load<CfgUsGeneral>();
            mainWindow = Load<UsrWcMainWindow>() ?? new UsrWcMainWindow();
            otherSettings = Load<UsrOtherSettings>() ?? new UsrOtherSettings();
            download = Load<CfgWfDownload>() ?? new CfgWfDownload();
            permission = Load<CfgMnPermission>() ?? new CfgMnPermission();
            playbackControlWindow = Load<UsrWcPlaybackControlWindow>() ?? new UsrWcPlaybackControlWindow();
        }

        /// <summary>
        /// False when a stored value could not be read.
        /// </summary>
        public bool RepositorySuccess { get; private set; }

        /// <summary>
        /// The registry path never changes, so this never fails.
        /// </summary>
        public bool RepositoryPathChangeSuccess
        {
            get { return true; }
        }

        public void GetCfgMnPermission(out CfgMnPermission target)
        {
            target = permission;
        }

        public void GetUsrWcPlaybackControlWindow(out UsrWcPlaybackControlWindow target)
        {
            target = playbackControlWindow;
        }

        /// <summary>
        /// Writes every settings object to the registry.
        /// </summary>
        internal void Save()
        {
            foreach (object settings in new object[] { general, mainWindow, otherSettings, download, permission, playbackControlWindow })
            {
                if (settings != null)
                {
                    Save(settings, rootKey + @"\" + settings.GetType().Name);
                }
            }
        }

        /// <summary>
        /// The settings class as stored; null when its key does not exist.
        /// </summary>
        private T Load<T>() where T : class, new()
        {
            T target = new T();
            return Load(target, rootKey + @"\" + typeof(T).Name) ? target : null;
        }

        /// <summary>
        /// Fills the fields of target from the key at path; false when the key does not exist.
        /// </summary>
        private bool Load(object target, string path)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null)
                {
                    return false;
                }
                foreach (FieldInfo field in target.GetType().GetFields())
                {
                    if (field.FieldType != typeof(uint) && field.FieldType != typeof(string))
                    {
                        Load(field.GetValue(target), path + @"\" + field.Name);
                        continue;
                    }
                    object value = key.GetValue(field.Name);
                    if (value == null)
                    {
                        continue;
                    }
                    try
                    {
                        if (field.FieldType == typeof(string))
                        {
                            field.SetValue(target, value.ToString());
                        }
                        else
                        {
                            field.SetValue(target, value is int ? unchecked((uint)(int)value) : Convert.ToUInt32(value));
                        }
                    }
                    catch (Exception)
                    {
                        RepositorySuccess = false;
                    }
                }
            }
            return true;
        }

        private static void Save(object settings, string path)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                foreach (FieldInfo field in settings.GetType().GetFields())
                {
                    object value = field.GetValue(settings);
                    if (field.FieldType == typeof(uint))
                    {
                        key.SetValue(field.Name, unchecked((int)(uint)value), RegistryValueKind.DWord);
                    }
                    else if (field.FieldType == typeof(string))
                    {
                        key.SetValue(field.Name, value ?? "");
                    }
                    else
                    {
                        Save(value, path + @"\" + field.Name);
                    }
                }
            }
        }
    }
}
