// Stand-ins for the parts of the maker's product that are another program or a device here:
// the recorder device controller (DeviceOperation), the linked playback window (WorkflowLib),
// the file-command engine (AppCoreModule, FileOperationLib) and the player's device types.
using System;
using System.Windows.Forms;

namespace DSS.DeviceOperation
{
    /// <summary>
    /// The recorder device controller: one instance, no device attached.
    /// </summary>
    public class DeviceController
    {
        private static readonly DeviceController instance = new DeviceController();

        public static DeviceController GetInstance()
        {
            return instance;
        }
    }
}

namespace DSS.WorkflowLib
{
    /// <summary>
    /// The link to the playback window of another module, which asks this window to show or hide.
    /// </summary>
    public class ConnectionPlaybackControl
    {
        public event EventHandler DemandedShowWindow;
        public event EventHandler DemandedHideWindow;

        public void RequestCloseWindow()
        {
            DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "ConnectionPlaybackControl", "RequestCloseWindow", "close the playback window");
        }
    }
}

namespace DSS.FileOperationLib
{
    public class AsyncCommandCompletedEventArgs : EventArgs
    {
    }

    public class SyncCommandErrorEventArgs : EventArgs
    {
    }

    public class ItemStatusChangedEventArgs : EventArgs
    {
    }

    public delegate void AsyncCommandCompletedEventHandler(object sender, AsyncCommandCompletedEventArgs e);

    public delegate void SyncCommandErrorEventHandler(object sender, SyncCommandErrorEventArgs e);

    public delegate void ItemStatusChangedEventHandler(object sender, ItemStatusChangedEventArgs e);

    /// <summary>
    /// The file-command engine, which reports its finished commands.
    /// </summary>
    public class FileOperation
    {
        public event AsyncCommandCompletedEventHandler AsyncCommandConmpleted;
        public event SyncCommandErrorEventHandler SyncCommandError;
    }
}

namespace DSS.PlayerLib
{
    public enum DeviceType
    {
        DEVICE_TYPE_DIRECTSOUND,
        DEVICE_TYPE_MINOZA
    }
}

namespace DSS.GUIControlLib
{
    public static class AppCoreModule
    {
        private static DSS.FileOperationLib.FileOperation fileOperation;

        public static DSS.FileOperationLib.FileOperation GetFileOperation()
        {
            if (fileOperation == null)
            {
                fileOperation = new DSS.FileOperationLib.FileOperation();
            }
            return fileOperation;
        }

        public static void Dispose()
        {
            fileOperation = null;
        }
    }

    /// <summary>
    /// A user-defined tool in the tools menu.
    /// </summary>
    public class CustomToolStlipMenuItem : ToolStripMenuItem
    {
    }
}
