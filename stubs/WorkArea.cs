// Stand-in for the window's body from the maker's GUI control library (GUIControlLib): a tree of
// the subfolders of the dictation root folder, the list of the selected folder's files, and the
// property and information panes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DSS.GUIControlLib
{
    public class PaneBase : UserControl
    {
        public delegate void ToolbarRefreshEvent();
    }

    /// <summary>
    /// The file list.
    /// </summary>
    public class DSSDataGridView : DataGridView
    {
    }

    /// <summary>
    /// The folder tree; raises ChangeFolder after a folder is selected.
    /// </summary>
    public class DictationTreeView : TreeView
    {
        public event WorkArea.ChangeFolderEvent ChangeFolder;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (ChangeFolder != null)
            {
                ChangeFolder();
            }
        }
    }

    /// <summary>
    /// The recorder devices; none is attached here.
    /// </summary>
    public class DeviceTreeView : TreeView
    {
        public delegate void AddDeviceEventHandler();
        public delegate void DeleteDeviceEventHandler();

        public event AddDeviceEventHandler AddDeviceEvent;
        public event DeleteDeviceEventHandler DeleteDeviceEvent;
        public bool DeviceSettingsEnable;
    }

    /// <summary>
    /// A list with its filter and inline-edit buttons.
    /// </summary>
    public class ContentsList : UserControl
    {
        public readonly ToolStripButton ContentsFilter = new ToolStripButton("Filter");
        public readonly ToolStripButton ContentsInline = new ToolStripButton("Inline edit");
        public EventHandler EditDictationHandler;
        public event EventHandler selectionChangedEvent;
        internal readonly DSSDataGridView view = new DSSDataGridView();

        public ContentsList()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.ReadOnly = true;
            view.RowHeadersVisible = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.Columns.Add("Name", "Name");
            view.Columns.Add("Size", "Size");
            view.Columns.Add("Date", "Date");
            view.SelectionChanged += new EventHandler(view_SelectionChanged);
            view.CellDoubleClick += new DataGridViewCellEventHandler(view_CellDoubleClick);
            Controls.Add(view);
            ToolStrip bar = new ToolStrip();
            bar.Items.AddRange(new ToolStripItem[] { ContentsFilter, ContentsInline });
            Controls.Add(bar);
        }

        public bool GridLines
        {
            set { view.CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; }
        }

        /// <summary>
        /// The cells can be edited while the stored inline-edit value is 1.
        /// </summary>
        public void inlineEditButton_Click(object sender, EventArgs e)
        {
            view.ReadOnly = UtilDataManager.GetInstance().UserOtherSettings.uiInlineEdit != 1;
        }

        /// <summary>
        /// Lists the files of a folder, none selected.
        /// </summary>
        internal void ShowFiles(string folder)
        {
            view.Rows.Clear();
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files);
            foreach (string file in files)
            {
                FileInfo info = new FileInfo(file);
                view.Rows[view.Rows.Add(info.Name, info.Length, info.LastWriteTime)].Tag = file;
            }
            view.ClearSelection();
        }

        private void view_SelectionChanged(object sender, EventArgs e)
        {
            // Mono's grid clears its selection while it is disposed; nobody is told of that.
            if (selectionChangedEvent != null && !Disposing)
            {
                selectionChangedEvent(this, e);
            }
        }

        private void view_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && EditDictationHandler != null)
            {
                EditDictationHandler(this, e);
            }
        }
    }

    public class WorkArea : PaneBase
    {
        public delegate void ChangeFolderEvent();
        public delegate void xmlChange();
        public delegate void UpdateDevice();
        public delegate void VisibleChangeEventHandler(bool visible);

        public event EventHandler AddDevice;
        public event EventHandler DeleteDevice;
        public event EventHandler NewDictationEvent;
        public event EventHandler EditDictationEvent;
        public event EventHandler StartVoiceRecognition;
        public event EventHandler HotkeysOnOffEvent;
        public event EventHandler DownloadAllEvent;
        public event EventHandler GetPCTimeEvent;
        public event EventHandler DirectRecordingEvent;
        public event EventHandler PlayBackFormClose;
        public event EventHandler mainHide;
        public event EventHandler ToolBarCustomized;
        public event ChangeFolderEvent ChangeFolder;
        public event xmlChange XMLChange;
        public event UpdateDevice UpdateDevcieEvent;
        public event VisibleChangeEventHandler FolderNavigationVisibleChange;
        public event VisibleChangeEventHandler PropertyWindowVisibleChange;
        public event VisibleChangeEventHandler InformationWindowVisibleChange;
        public event ToolbarRefreshEvent ToolbarRefresh;
        public event DSS.FileOperationLib.ItemStatusChangedEventHandler StatusBarChange;

        public TreeViewEventHandler AfterSelectEvent;
        public DataGridViewCellEventHandler CellClickEvent;
        public EventHandler SelectionChangedEvent;
        public StatusStrip StatusStripBar;
        public Form ParentFormMain;

        public readonly ContentsList ContentsListsGridlines = new ContentsList();
        public readonly ContentsList InformationGridlines = new ContentsList();
        public readonly FileEventOperation FileEvent;
        public readonly EditEventOperation EditEvent;
        public readonly ViewEventOperation ViewEvent;
        public readonly ToolsEventOperation ToolsEvent;
        public readonly DeviceEventOperation DeviceEvent;
        public readonly FolderEventOperation FolderEvent;
        public readonly HelpEventOperation HelpEvent;
        public readonly PlayEventOperation PlayEvent;
        private readonly Panel propertyPane = new Panel();
        private bool navigationPaneVisible = true;
        private bool propertyPaneVisible = true;
        private bool informationPaneVisible = true;

        public WorkArea()
        {
            FileEvent = new FileEventOperation(this);
            EditEvent = new EditEventOperation(this);
            ViewEvent = new ViewEventOperation(this);
            ToolsEvent = new ToolsEventOperation(this);
            DeviceEvent = new DeviceEventOperation(this);
            FolderEvent = new FolderEventOperation(this);
            HelpEvent = new HelpEventOperation(this);
            PlayEvent = new PlayEventOperation(this);

            ContentsListsGridlines.Dock = DockStyle.Fill;
            InformationGridlines.Dock = DockStyle.Bottom;
            InformationGridlines.Height = 120;
            propertyPane.Dock = DockStyle.Right;
            propertyPane.Width = 200;
            ViewEvent.dictationTreeView.Dock = DockStyle.Left;
            ViewEvent.dictationTreeView.Width = 200;
            ViewEvent.dictationTreeView.HideSelection = false;
            Controls.AddRange(new Control[] { ContentsListsGridlines, InformationGridlines, propertyPane, ViewEvent.dictationTreeView });

            ViewEvent.dictationTreeView.AfterSelect += new TreeViewEventHandler(dictationTreeView_AfterSelect);
            ContentsListsGridlines.selectionChangedEvent += new EventHandler(ContentsListsGridlines_SelectionChanged);
            ContentsListsGridlines.view.CellClick += new DataGridViewCellEventHandler(view_CellClick);
        }

        /// <summary>
        /// The folder selected in the tree, or null.
        /// </summary>
        internal string SelectedFolder { get; private set; }

        public DeviceTreeView DeviceTreeObj
        {
            get { return ViewEvent.deviceTreeView; }
        }

        public bool DisplayNavigationPane
        {
            get { return navigationPaneVisible; }
            set { navigationPaneVisible = ShowPane(ViewEvent.dictationTreeView, value, FolderNavigationVisibleChange); }
        }

        public bool DisplayPropertyPane
        {
            get { return propertyPaneVisible; }
            set { propertyPaneVisible = ShowPane(propertyPane, value, PropertyWindowVisibleChange); }
        }

        public bool DisplayInformationPane
        {
            get { return informationPaneVisible; }
            set { informationPaneVisible = ShowPane(InformationGridlines, value, InformationWindowVisibleChange); }
        }

        /// <summary>
        /// Lists the subfolders of the dictation root folder, then asks for the toolbar state.
        /// </summary>
        public void Initialize()
        {
            ViewEvent.dictationTreeView.Nodes.Clear();
            string root = UtilDataManager.GetInstance().UserOtherSettings.strDictationFolder;
            if (Directory.Exists(root))
            {
                AddFolders(ViewEvent.dictationTreeView.Nodes, root);
            }
            if (ToolbarRefresh != null)
            {
                ToolbarRefresh();
            }
        }

        /// <summary>
        /// Applies the stored information pane setting (0 shown).
        /// </summary>
        public void RestoreOptionManagerData()
        {
            DisplayInformationPane = UtilDataManager.GetInstance().UserMainWindow.uiInformationPane == 0;
        }

        public string GetVirtualSelectedItmPath(object sender, TreeViewEventArgs e)
        {
            return (string)e.Node.Tag;
        }

        public DSSDataGridView GetCurrentView()
        {
            return ContentsListsGridlines.view;
        }

        /// <summary>
        /// The paths of the selected files, separated by ", ".
        /// </summary>
        internal string SelectedFiles()
        {
            List<string> files = new List<string>();
            foreach (DataGridViewRow row in GetCurrentView().SelectedRows)
            {
                files.Add((string)row.Tag);
            }
            files.Sort();
            return string.Join(", ", files.ToArray());
        }

        private static void AddFolders(TreeNodeCollection nodes, string path)
        {
            string[] folders = Directory.GetDirectories(path);
            Array.Sort(folders);
            foreach (string folder in folders)
            {
                TreeNode node = nodes.Add(Path.GetFileName(folder));
                node.Tag = folder;
                AddFolders(node.Nodes, folder);
            }
        }

        private static bool ShowPane(Control pane, bool visible, VisibleChangeEventHandler visibleChange)
        {
            pane.Visible = visible;
            if (visibleChange != null)
            {
                visibleChange(visible);
            }
            return visible;
        }

        private void dictationTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectedFolder = (string)e.Node.Tag;
            ContentsListsGridlines.ShowFiles(SelectedFolder);
            if (AfterSelectEvent != null)
            {
                AfterSelectEvent(sender, e);
            }
            if (ChangeFolder != null)
            {
                ChangeFolder();
            }
        }

        private void ContentsListsGridlines_SelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChangedEvent != null)
            {
                SelectionChangedEvent(sender, e);
            }
            if (StatusBarChange != null)
            {
                StatusBarChange(this, new DSS.FileOperationLib.ItemStatusChangedEventArgs());
            }
        }

        private void view_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CellClickEvent != null)
            {
                CellClickEvent(sender, e);
            }
        }
    }
}
