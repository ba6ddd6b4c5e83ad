/*
 * Drives the main dictation window through its menu items, toolbar buttons and the work area's
 * events. Each test checks that a command reaches the log, the stored settings, or the check marks
 * and images it should. Every test starts with Open. Tests that need a target then pick the Inbox
 * folder, so that commands have a folder and a file to act on. The window's private fields are
 * read by name with Get, and events a user cannot trigger directly are fired with Raise. Some
 * tests call Open a second time to check that a stored choice is applied to a fresh window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSS.GUIControlLib;
using Xunit;

namespace DSS.App.DictationModule.Tests
{
    public class HandlerTests : WindowTest
    {
        /// <summary>
        /// Read through the window's OptionOtherData field on each access, so the values seen after
        /// a click are the ones the window holds at that moment.
        /// </summary>
        private OptionManagement.UsrOtherSettings Other
        {
            get { return Get<OptionManagement.UsrOtherSettings>("OptionOtherData"); }
        }

        /// <summary>
        /// The named item is cast to a menu item, so a name that belongs to a plain toolbar button
        /// throws InvalidCastException here.
        /// </summary>
        private bool Checked(string name)
        {
            return ((ToolStripMenuItem)Item(name)).Checked;
        }

        /// <summary>
        /// Any one log line may match, but the expected text must come last on it. For example, the
        /// EditDictation line must end with the full path of Inbox\b.dss.
        /// </summary>
        private void AssertLogged(string method, string what)
        {
            Assert.Contains(log, line => line.Contains(method) && line.EndsWith(what));
        }

        [Fact]
        public void CommandsReachTheWorkAreaWithTheSelectedFolderOrFiles()
        {
            Open();
            SelectFolder("Inbox");
            SelectRows(1);
            string inbox = Path.Combine(root, "Inbox");
            // The file expected in row 1 of the Inbox listing, the row chosen by SelectRows(1)
            // above.
            string file = Path.Combine(inbox, "b.dss");

            // Folder commands (new dictation, download all) are expected to log the selected
            // folder, and file commands the selected file's path.
            Item("newDictationMenuItem").PerformClick();
            AssertLogged("NewDictation", inbox);
            Item("EditDictationButton").PerformClick();
            AssertLogged("EditDictation", file);
            Item("startVoiceRecognitionMenuItem").PerformClick();
            AssertLogged("StartVoiceRecognition", file);
            Item("downloadAllMenuItem").PerformClick();
            AssertLogged("DownloadAll", inbox);
            Item("syncronizeDateTimeMenuItem").PerformClick();
            Assert.Contains(log, line => line.Contains("SynchronizeDateTime"));

            // The log is cleared before each of the two remaining routes, so the earlier
            // EditDictation line cannot satisfy the next assert.
            log.Clear();
            View.ContextMenuStrip.Items[1].PerformClick();
            AssertLogged("EditDictation", file);
            log.Clear();
            // OnCellDoubleClick is protected, so it is invoked by reflection to stand in for a
            // double click on column 0, row 1. A row index below 0, such as a header, would not be
            // passed on to the edit handler.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(View, new object[] { new DataGridViewCellEventArgs(0, 1) });
            AssertLogged("EditDictation", file);
        }

        [Fact]
        public void TogglesFlipTheirStoredValueAndTheIconsFollow()
        {
            Open();
            SelectFolder("Inbox");
            // ToolBarInfo caches one image per type and size, so asking it again returns the very
            // object the button should now hold.
            ToolBarInfo info = Get<ToolBarInfo>("toolBarInfo");

            // The menu item and the toolbar button share one stored value, and each click flips it
            // between 0 and 1.
            Item("hotkeyOnOffMenuItem").PerformClick();
            Assert.Equal(1u, Other.uiHotKey);
            Assert.Same(info.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_SMALL), Item("HotKeyButton").Image);
            Assert.Contains(log, line => line.EndsWith("hotkeys on"));
            Item("HotKeyButton").PerformClick();
            Assert.Equal(0u, Other.uiHotKey);

            Item("filterOnOffMenuItem").PerformClick();
            Assert.Equal(1u, Other.uiFilter);
            // Accessor keeps one image per name, so Assert.Same proves the filter button received
            // exactly that image.
            Assert.Same(DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22"), Work.ContentsListsGridlines.ContentsFilter.Image);
            Work.ContentsListsGridlines.ContentsFilter.PerformClick();
            Assert.Equal(0u, Other.uiFilter);

            Item("inlineEditMenuItem").PerformClick();
            Assert.Equal(1u, Other.uiInlineEdit);
            // A stored value of 1 makes the grid editable, and any other value makes it read-only
            // again.
            Assert.False(View.ReadOnly);
            Work.ContentsListsGridlines.ContentsInline.PerformClick();
            Assert.Equal(0u, Other.uiInlineEdit);
            Assert.True(View.ReadOnly);

            // Disposing the window is expected to write the settings, so the registry holds the
            // last toggled state, 0.
            window.Dispose();
            Assert.Equal(0, Stored("UsrOtherSettings", "uiInlineEdit"));
        }

        [Fact]
        public void PaneMenuChecksFollowThePanes()
        {
            Open();

            // A checked pane item marks its pane as hidden: the first click hides the property
            // pane and checks the item.
            Item("propertyWindowMenuItem").PerformClick();
            Assert.False(Work.DisplayPropertyPane);
            Assert.True(Checked("propertyWindowMenuItem"));
            Item("propertyWindowMenuItem").PerformClick();
            Assert.True(Work.DisplayPropertyPane);
            Assert.False(Checked("propertyWindowMenuItem"));

            // Setting a pane through the work area raises its visibility event, which the window
            // must turn into the matching check mark.
            Work.DisplayNavigationPane = false;
            Assert.True(Checked("folderNavigationMenuItem"));
            Work.DisplayInformationPane = false;
            Assert.True(Checked("informationWindowMenuItem"));
        }

        [Fact]
        public void OneSendAndReceiveChoiceIsCheckedStoredAndRestored()
        {
            Open();
            ToolStripItemCollection split = ((ToolStripSplitButton)Item("SendRecerveSplitButton")).DropDownItems;

            Item("sendMenuItem").PerformClick();
            Assert.Equal(1u, Other.uiSendAndReceive);
            // uiSendAndReceive 1 picks the second of the three entries, send, and only that entry
            // is checked.
            Assert.Equal(new bool[] { false, true, false }, split.Cast<ToolStripMenuItem>().Select(item => item.Checked).ToArray());
            split[2].PerformClick();
            // The third split entry corresponds to receiveStripMenuItem, and the menu items must
            // follow the split button's choice.
            Assert.Equal(new bool[] { false, false, true }, new string[] { "dropDownsendAndReceiveMenuItem", "sendMenuItem", "receiveStripMenuItem" }.Select(Checked).ToArray());

            // The second window must restore the receive choice from the stored value in both the
            // split button and the menu.
            Open();
            Assert.True(((ToolStripMenuItem)((ToolStripSplitButton)Item("SendRecerveSplitButton")).DropDownItems[2]).Checked);
            Assert.True(Checked("receiveStripMenuItem"));
            Assert.False(Checked("dropDownsendAndReceiveMenuItem"));
        }

        [Fact]
        public void TheOleChoiceIsStoredAndAppliedAtStart()
        {
            Open();
            // Linked is the starting choice; clicking embedded stores 1 and moves the check mark.
            Assert.True(Checked("linkedMenuItem"));

            Item("embeddedMenuItem").PerformClick();
            Assert.Equal(1u, Other.uiOleSetting);
            Assert.False(Checked("linkedMenuItem"));

            Open();
            Assert.True(Checked("embeddedMenuItem"));
            Assert.False(Checked("linkedMenuItem"));
        }

        [Fact]
        public void SortByListsTheColumnsAndSortsByTheClickedOne()
        {
            Open();
            SelectFolder("Inbox");
            ToolStripMenuItem sortBy = (ToolStripMenuItem)Item("sortByMenuItem");
            // The entries repeat the file list's column headers in order.
            Assert.Equal(new string[] { "Name", "Size", "Date" }, sortBy.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray());

            // Clicking the second entry sorts the grid by its Size column.
            sortBy.DropDownItems[1].PerformClick();
            Assert.Same(View.Columns[1], View.SortedColumn);

            // Opening the drop-down is expected to refresh the check marks, so it is shown before
            // they are read.
            sortBy.ShowDropDown();
            Assert.Equal(new bool[] { false, true, false }, sortBy.DropDownItems.Cast<ToolStripMenuItem>().Select(item => item.Checked).ToArray());
        }

        [Fact]
        public void TheEMailButtonListsTheStoredProfilesWithTheSelectedOneChecked()
        {
            // Profiles are stored as one string separated by semicolons, and the selected profile
            // is matched by its name.
            Set("UsrOtherSettings", "strMailProfiles", "Office;Home");
            Set("UsrOtherSettings", "strMailProfile", "Home");
            Open();

            ToolStripItemCollection profiles = ((ToolStripSplitButton)Item("SubmitEMailSplitButton")).DropDownItems;
            Assert.Equal(new string[] { "Office", "Home" }, profiles.Cast<ToolStripItem>().Select(item => item.Text).ToArray());
            Assert.Equal(new bool[] { false, true }, profiles.Cast<ToolStripMenuItem>().Select(item => item.Checked).ToArray());
        }

        [Fact]
        public void TheIconSizeGivesTheToolbarsSmallOrLargeImages()
        {
            Open();
            Assert.Equal(16, Get<ToolStrip>("StandardToolbar").ImageScalingSize.Width);

            // uiIconSize 1 asks for large icons. The toolbars change only once the view's
            // toolbarRefresh event is raised here.
            Other.uiIconSize = 1;
            Raise(Work.ViewEvent, "toolbarRefresh");

            Assert.All(new string[] { "StandardToolbar", "editToolbar", "MailToolbar" }, name => Assert.Equal(32, Get<ToolStrip>(name).ImageScalingSize.Width));
            // The button is expected to share the menu item's image object, not to hold a separate
            // copy.
            Assert.Same(Item("joinMenuItem").Image, Item("JoinButton").Image);
            // ToolBarInfo hands out 32-pixel images for IS_LARGE.
            Assert.Equal(32, Item("HotKeyButton").Image.Width);
        }

        [Fact]
        public void ThePlaybackWindowAndTheWorkAreaShowAndHideTheWindow()
        {
            Open();
            object playback = Get<object>("connectionPlayBack");

            // The playback link's hide and show requests, and the work area's mainHide and
            // PlayBackFormClose events, form two hide and show pairs.
            Raise(playback, "DemandedHideWindow", null, EventArgs.Empty);
            Assert.False(window.Visible);
            Raise(playback, "DemandedShowWindow", null, EventArgs.Empty);
            Assert.True(window.Visible);
            Raise(Work, "mainHide", null, EventArgs.Empty);
            Assert.False(window.Visible);
            Raise(Work, "PlayBackFormClose", null, EventArgs.Empty);
            Assert.True(window.Visible);
        }

        [Fact]
        public void TheUpdatersMessageClosesTheWindow()
        {
            Open();
            // The message id comes from the window's own field. RegisterWindowMessage gives the
            // same id for the same name, so this matches what WndProc compares against.
            Message message = Message.Create(window.Handle, (int)Get<uint>("_uintRegisterUpdateMessage"), IntPtr.Zero, IntPtr.Zero);

            // WndProc is protected, so reflection delivers the message as if another program had
            // posted it.
            typeof(MainWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { message });

            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void WhileSendingAndReceivingTheMailToolbarIsOffAndTheWindowStaysOpen()
        {
            Open();

            // While sending and receiving, the mail toolbar is disabled and Close is refused.
            // After MailEnd the same Close disposes the window.
            Raise(Work.ToolsEvent, "MailStart");
            Assert.False(Get<ToolStrip>("MailToolbar").Enabled);
            window.Close();
            Assert.False(window.IsDisposed);

            Raise(Work.ToolsEvent, "MailEnd");
            Assert.True(Get<ToolStrip>("MailToolbar").Enabled);
            window.Close();
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void VoiceRecognitionIsShownOnlyWhileTheSpeechProgramIsThere()
        {
            Open();

            // The flag says whether the speech program is present. Available also removes the item
            // from layout, not just from view.
            Raise(Work.FileEvent, "DragonNaturaly", false);
            Assert.False(Item("startVoiceRecognitionMenuItem").Available);
            Assert.False(Item("StartVoiceRecognitionButton").Available);

            Raise(Work.FileEvent, "DragonNaturaly", true);
            Assert.True(Item("startVoiceRecognitionMenuItem").Available);
            Assert.True(Item("StartVoiceRecognitionButton").Available);
        }

        [Fact]
        public void ADeviceChangeClosesOpenDropDowns()
        {
            Open();
            ToolStripMenuItem file = (ToolStripMenuItem)Item("fileMenuItem");
            file.ShowDropDown();
            Assert.True(file.DropDown.Visible);

            // Raising the device tree's delete event stands in for a recorder being unplugged.
            Raise(Work.ViewEvent.deviceTreeView, "DeleteDeviceEvent");

            Assert.False(file.DropDown.Visible);
        }
    }
}
