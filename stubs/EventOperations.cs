// Stand-in for the command objects of the maker's work area (GUIControlLib): each tells from the
// work area's selection whether a command is available, and the recorder, speech program, device,
// hotkey and mail operations only report through Log what they were asked to do.
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DSS.FileOperationLib;

namespace DSS.GUIControlLib
{
    /// <summary>
    /// What every command object shares: its work area and the finished-command handler.
    /// </summary>
    public class EventOperationBase
    {
        protected readonly WorkArea workArea;
        public ControlPanel ControlPanel;

        internal EventOperationBase(WorkArea workArea)
        {
            this.workArea = workArea;
        }

        /// <summary>
        /// Handles a finished file command; the engine here finishes none.
        /// </summary>
        public void ComandSpecEvent(object sender, AsyncCommandCompletedEventArgs e)
        {
        }

        protected bool ItemSelected()
        {
            return workArea.GetCurrentView().SelectedRows.Count > 0;
        }

        protected bool FolderSelected()
        {
            return workArea.SelectedFolder != null;
        }

        protected void Report(string methodName, string what)
        {
            Log.Output(Log.LogType.HIGH, GetType().Name, methodName, "{0}", what);
        }
    }

    public class FileEventOperation : EventOperationBase
    {
        public delegate void EnableCheck(bool enable);

        public event EnableCheck DragonNaturaly;
        public event EventHandler SelectSpeaekerEvent;

        internal FileEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public ContentsList ContentList
        {
            get { return workArea.ContentsListsGridlines; }
        }

        public void SyncComandErrorEvent(object sender, SyncCommandErrorEventArgs e)
        {
        }

        /// <summary>
        /// Starts the recorder for a new dictation in the selected folder.
        /// </summary>
        public void NewDictation()
        {
            Report("NewDictation", workArea.SelectedFolder);
        }

        /// <summary>
        /// Opens the selected dictations in the recorder.
        /// </summary>
        public void EditDictation()
        {
            Report("EditDictation", workArea.SelectedFiles());
        }

        /// <summary>
        /// Hands the selected dictations to the speech recognition program.
        /// </summary>
        public void StartVoiceRecognition()
        {
            Report("StartVoiceRecognition", workArea.SelectedFiles());
        }

        public bool NewDictationCheck() { return FolderSelected(); }
        public bool ImportDictationCheck() { return FolderSelected(); }
        public bool EditDictationCheck() { return ItemSelected(); }
        public bool ConvertDictationCheck() { return ItemSelected(); }
        public bool StartVoiceRecognitionCheck() { return ItemSelected(); }
        public bool ExportDictationCheck() { return ItemSelected(); }
        public bool SplitCheck() { return ItemSelected(); }
        public bool EncryptCheck() { return ItemSelected(); }
        public bool DecryptCheck() { return ItemSelected(); }
        public bool EditJobDataCheck() { return ItemSelected(); }
        public bool ChangeStatusCheck() { return ItemSelected(); }
        public bool OpenDocumentCheck() { return ItemSelected(); }
        public bool AssociateWithDocumentCheck(bool toolbar) { return ItemSelected(); }
        public bool RemoveAssociationWithDocumentCheck(bool toolbar) { return ItemSelected(); }

        public bool joinCheck()
        {
            return workArea.GetCurrentView().SelectedRows.Count >= 2;
        }
    }

    public class EditEventOperation : EventOperationBase
    {
        internal EditEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public bool CutCheck() { return ItemSelected(); }
        public bool CopyCheck() { return ItemSelected(); }
        public bool DeleteCheck() { return ItemSelected(); }
        public bool CopyToFolderCheck() { return ItemSelected(); }
        public bool MoveToFolderCheck() { return ItemSelected(); }
        public bool PasteCheck() { return FolderSelected(); }
    }

    public class ViewEventOperation : EventOperationBase
    {
        public delegate void ToolbarRefresh();

        public event ToolbarRefresh toolbarRefresh;
        public event EventHandler PropertyViewEvent;
        public readonly DictationTreeView dictationTreeView = new DictationTreeView();
        public readonly DeviceTreeView deviceTreeView = new DeviceTreeView();

        internal ViewEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public bool SwitchToPlaybackControlWindowCheck() { return ItemSelected(); }
    }

    /// <summary>
    /// System-wide hotkeys, which this machine does not register.
    /// </summary>
    public class GuiHotkey : IDisposable
    {
        public void Dispose()
        {
            Log.Output(Log.LogType.HIGH, "GuiHotkey", "Dispose", "hotkeys released");
        }
    }

    public class ToolsEventOperation : EventOperationBase
    {
        public delegate void ToolItemEvent();
        public delegate void MailEvent();

        public event MailEvent MailStart;
        public event MailEvent MailEnd;
        public event MailEvent ProfileRefresh;
        public event ToolItemEvent SelectProfileChange;
        public event ToolItemEvent SendAndreceiveCompEvent;
        public event ToolItemEvent toolItemRefreshEvent;
        public readonly GuiHotkey GuiHotkey = new GuiHotkey();
        private bool networkAvailable;

        internal ToolsEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public void ChangeNetWork(object sender, NetworkAvailabilityEventArgs e)
        {
            networkAvailable = e.IsAvailable;
        }

        public void FolderNetWorkCheck(bool available)
        {
            networkAvailable = available;
        }

        /// <summary>
        /// Registers the hotkeys, or releases them, as the stored value says.
        /// </summary>
        public void SetStartHotkey()
        {
            Report("SetStartHotkey", UtilDataManager.GetInstance().UserOtherSettings.uiHotKey == 1 ? "hotkeys on" : "hotkeys off");
        }

        /// <summary>
        /// The stored playback device.
        /// </summary>
        public DSS.PlayerLib.DeviceType SelectSpearkerCheck()
        {
            return UtilDataManager.GetInstance().UserOtherSettings.uiPlaybackDevice == 1 ? DSS.PlayerLib.DeviceType.DEVICE_TYPE_MINOZA : DSS.PlayerLib.DeviceType.DEVICE_TYPE_DIRECTSOUND;
        }

        public bool SendAndReceiveCheck() { return networkAvailable; }
        public bool SubmitForEmailCheck() { return ItemSelected(); }
        public bool SubmitForFTPCheck() { return ItemSelected(); }
        public bool hotKeysOnOffCheck() { return true; }
    }

    public class DeviceEventOperation : EventOperationBase
    {
        internal DeviceEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        /// <summary>
        /// Downloads every dictation of the recorder into the selected folder.
        /// </summary>
        public void DownloadAll()
        {
            Report("DownloadAll", workArea.SelectedFolder);
        }

        /// <summary>
        /// Sets the recorder's clock to this computer's.
        /// </summary>
        public void SynchronizeDateTime()
        {
            Report("SynchronizeDateTime", DateTime.Now.ToString("s"));
        }
    }

    public class FolderEventOperation : EventOperationBase
    {
        internal FolderEventOperation(WorkArea workArea) : base(workArea)
        {
        }
    }

    public class HelpEventOperation : EventOperationBase
    {
        internal HelpEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public string GetHelpTextPath()
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
        }
    }

    /// <summary>
    /// The playback buttons' events.
    /// </summary>
    public class PlayButtonEventOperation
    {
        public Control ParentControl;
        public event EventHandler InformationWindow_Closed;
        public event EventHandler UpdateInstructionCommentPlay;
        public event EventHandler UpdateStateWrapper;
    }

    public class PlayEventOperation : EventOperationBase
    {
        public delegate void resetCommandCheck();

        public event resetCommandCheck resetCheck;
        public readonly PlayButtonEventOperation PlayButtonEventOperation = new PlayButtonEventOperation();

        internal PlayEventOperation(WorkArea workArea) : base(workArea)
        {
        }

        public bool InsertIndexMarkCheck() { return ItemSelected(); }
        public bool DeleteIndexMarkCheck() { return ItemSelected(); }
        public bool ViewAllIndexMarkCheck() { return ItemSelected(); }
        public bool IntroScanCheck() { return ItemSelected(); }
    }
}
