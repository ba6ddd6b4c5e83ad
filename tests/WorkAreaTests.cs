/*
 * Exercises the work area inside the main window on the seeded root: the folder tree, the file
 * list, the window title and the status bar counts. It also checks which commands are enabled for
 * a given selection and network state. Further tests check how the stored icon size, hot key,
 * filter, inline edit, playback device and gridline values choose images, checked menu items and
 * grid styles. Folders and rows are picked with the base class's SelectFolder and SelectRows,
 * which trigger the same updates a user's click does.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSS.GUIControlLib;
using DSS.GUIResourceLib;
using Xunit;

namespace DSS.App.DictationModule.Tests
{
    public class WorkAreaTests : WindowTest
    {
        [Fact]
        public void SelectingAFolderListsItsFilesTitlesTheWindowAndCountsThem()
        {
            Open();
            // The tree lists the two folders made by the base class, in this order.
            Assert.Equal(new string[] { "Done", "Inbox" }, Work.ViewEvent.dictationTreeView.Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray());

            SelectFolder("Inbox");

            Assert.Equal(new object[] { "a.dss", "b.dss", "c.dss" }, View.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value).ToArray());
            // The second cell holds the size of b.dss; the boxed value must be a long, because an
            // int 2 would not be equal to it.
            Assert.Equal(2L, View.Rows[1].Cells[1].Value);
            // The title carries the full path of the selected folder after the product name.
            Assert.Equal("MINOZA Dictation Module - " + Path.Combine(root, "Inbox"), window.Text);
            Assert.Equal("3 items, 0 selected", Get<StatusStrip>("dmStatusbar").Items[0].Text);

            SelectRows(0, 2);

            // Selecting rows 0 and 2 changes only the selected count; the item count stays 3.
            Assert.Equal("3 items, 2 selected", Get<StatusStrip>("dmStatusbar").Items[0].Text);
        }

        [Fact]
        public void CommandsAreAvailableForTheSelection()
        {
            // Stored as 1, the playback device is expected to check the device speaker item
            // instead of the PC one.
            Set("UsrOtherSettings", "uiPlaybackDevice", 1);
            window = new MainWindow();
            string[] itemButtons = { "EditDictationButton", "ConvertDictationButton", "StartVoiceRecognitionButton", "ExportDictationButton", "SpritButton",
                "EncryptButton", "DecryptButton", "InsertIndexButton", "DeleteIndexButton", "ViewAllIndexButton", "introscanButton", "editJobDataButton",
                "ChangeStatusButton", "SwichPlaybackButton", "CutButton", "CopyButton", "DeleteButton", "CopyToFolderButton", "MoveToFolderButton",
                "SubmitEMailSplitButton", "SubmitFTPButton", "openDocumentButton", "associateDocumentButton", "removeAssociateDocumentButton" };
            string[] editMenu = { "cutMenuItem", "copyMenuItem", "deleteMenuItem" };
            // Before any folder is chosen, even paste, join, new and import are disabled.
            Assert.All(editMenu.Concat(itemButtons).Concat(new string[] { "pasteMenuItem", "JoinButton", "NewDictationButton", "ImportDictationButton", "PasteButton" }), name => Assert.False(Item(name).Enabled, name));
            Assert.True(((ToolStripMenuItem)Item("minozaDeviceSpeakerMenuItem")).Checked);
            Show();

            // With FolderNetWorkCheck given false, Inbox enables only the folder-level commands
            // and leaves every item command and send/receive off.
            Work.ToolsEvent.FolderNetWorkCheck(false);
            SelectFolder("Inbox");
            Assert.All(itemButtons.Concat(new string[] { "JoinButton", "SendRecerveSplitButton" }), name => Assert.False(Item(name).Enabled, name));
            Assert.All(new string[] { "NewDictationButton", "ImportDictationButton", "PasteButton", "HotKeyButton" }, name => Assert.True(Item(name).Enabled, name));

            // After FolderNetWorkCheck with true and one row selected, every item command, the
            // edit menu and send/receive turn on, but Join needs a second row.
            Work.ToolsEvent.FolderNetWorkCheck(true);
            SelectRows(0);
            Assert.All(itemButtons.Concat(editMenu).Concat(new string[] { "pasteMenuItem", "SendRecerveSplitButton" }), name => Assert.True(Item(name).Enabled, name));
            Assert.False(Item("JoinButton").Enabled);

            SelectRows(0, 2);
            Assert.True(Item("JoinButton").Enabled);

            // An empty selection disables cut, copy and delete again.
            SelectRows();
            Assert.All(editMenu, name => Assert.False(Item(name).Enabled, name));
        }

        [Fact]
        public void StateIconsFollowTheStoredValuesAndTheIconSize()
        {
            Open();
            SelectFolder("Inbox");
            // Images are compared by reference, so the ToolBarInfo of the current window is read
            // again after it is reopened.
            ToolBarInfo info = Get<ToolBarInfo>("toolBarInfo");
            // The default is small icons with hot key off, PC speaker, filter off and inline edit
            // off.
            Assert.Same(info.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_SMALL), Item("HotKeyButton").Image);
            Assert.Same(info.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_PC, ToolBarInfo.IconSize.IS_SMALL), Item("SelectSperkerButton").Image);
            Assert.True(((ToolStripMenuItem)Item("pCSpeakerMenuItem")).Checked);
            Assert.Same(Accessor.GetImage("DM_TM_Icon_FilterOff1_22"), Work.ContentsListsGridlines.ContentsFilter.Image);
            Assert.Same(Accessor.GetImage("DM_TM_Icon_InlineEditOff_22"), Work.ContentsListsGridlines.ContentsInline.Image);

            window.Dispose();
            // An icon size of 1 is expected to select the large images, and the other values turn
            // their states on.
            Set("UsrOtherSettings", "uiIconSize", 1);
            Set("UsrOtherSettings", "uiHotKey", 1);
            Set("UsrOtherSettings", "uiFilter", 1);
            Set("UsrOtherSettings", "uiInlineEdit", 1);
            Set("UsrOtherSettings", "uiPlaybackDevice", 1);
            Open();
            SelectFolder("Inbox");
            info = Get<ToolBarInfo>("toolBarInfo");
            Assert.Same(info.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_LARGE), Item("HotKeyButton").Image);
            // Button and menu item must share the very same hot key image.
            Assert.Same(Item("HotKeyButton").Image, Item("hotkeyOnOffMenuItem").Image);
            Assert.Same(info.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_DVR, ToolBarInfo.IconSize.IS_LARGE), Item("SelectSperkerButton").Image);
            Assert.True(((ToolStripMenuItem)Item("minozaDeviceSpeakerMenuItem")).Checked);
            Assert.False(((ToolStripMenuItem)Item("pCSpeakerMenuItem")).Checked);
            Assert.Same(Accessor.GetImage("DM_TM_Icon_FilterOn1_22"), Item("filterOnOffMenuItem").Image);
            Assert.Same(Accessor.GetImage("DM_TM_Icon_InlineEditOn_22"), Item("inlineEditMenuItem").Image);
            // With large icons the send/receive drop-down items are expected to measure 32 by 32.
            Assert.All(((ToolStripSplitButton)Item("SendRecerveSplitButton")).DropDownItems.Cast<ToolStripItem>(), item => Assert.Equal(new Size(32, 32), item.Size));
        }

        [Fact]
        public void TheListCanBeEditedWhileInlineEditIsOn()
        {
            Set("UsrOtherSettings", "uiInlineEdit", 1);

            Open();

            // The test expects a stored inline edit value of 1 to leave the grid editable.
            Assert.False(View.ReadOnly);
        }

        [Fact]
        public void GridlinesFollowTheStoredValue()
        {
            Open();
            // With no value stored, the grid draws no cell borders and the menu item stays
            // unchecked.
            Assert.Equal(DataGridViewCellBorderStyle.None, View.CellBorderStyle);
            Assert.False(((ToolStripMenuItem)Item("gridlinesMenuItem")).Checked);

            window.Dispose();
            Set("UsrOtherSettings", "uiGridlines", 1);
            Open();
            Assert.Equal(DataGridViewCellBorderStyle.Single, View.CellBorderStyle);
            Assert.True(((ToolStripMenuItem)Item("gridlinesMenuItem")).Checked);
        }
    }
}
