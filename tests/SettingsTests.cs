/*
 * Checks that the main window applies the layout, pane, toolbar, permission, logging and language
 * values seeded in the per-user registry, and writes its layout back when disposed. Each test
 * seeds values with Set before constructing MainWindow, because the constructor already applies
 * bounds and toolbar positions, which are checked before Show. Visibility and pane flags are read
 * after Show, through the private fields that Get and Item reach. The base class clears the
 * registry key and the static flags around every test, so the values seeded here never reach the
 * next test.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DSS.GUIControlLib;
using DSS.UtilityLib;
using Xunit;

namespace DSS.App.DictationModule.Tests
{
    public class SettingsTests : WindowTest
    {
        /// <summary>
        /// Expected bounds are written as offsets from this rectangle's Left and Top, so the
        /// assertions hold whatever the monitor layout is.
        /// </summary>
        private static Rectangle Visible()
        {
            Rectangle rect;
            ScreenInformation.GetVisibleShowRectangle(out rect);
            return rect;
        }

        [Fact]
        public void TheSavedLayoutIsRestoredInsideTheVisibleArea()
        {
            Set("UsrWcMainWindow", "uiPositionX", 100);
            Set("UsrWcMainWindow", "uiPositionY", 30);
            Set("UsrWcMainWindow", "uiSizeWidth", 5000);
            Set("UsrWcMainWindow", "uiSizeHeight", 200);
            // The test expects the bars stored as 0 to be hidden with their menu items unchecked,
            // but the panes stored as 1 to end up with their Display flag false and their menu
            // item checked.
            Set("UsrWcMainWindow", "uiStatusBar", 0);
            Set("UsrWcMainWindow", "uiPlaybackControlBar", 0);
            Set("UsrWcMainWindow", "uiFolderNavigationPane", 1);
            Set("UsrWcMainWindow", "uiPropertyPane", 1);
            // The mail toolbar is switched off through its own subkey and is expected hidden with
            // its menu item unchecked.
            Set(@"UsrWcMainWindow\clsTbEmailFtp", "uiEnabled", 0);
            // all three bars saved at the start of the first row
            Set(@"UsrWcMainWindow\clsTbStandard", "uiPositionX", 3);
            Set(@"UsrWcMainWindow\clsTbEdit", "uiPositionX", 3);
            Set("UsrWcPlaybackControlWindow", "uiPositionX", 3);
            window = new MainWindow();

            // With a visible area of (0, 0, 1920, 1040) the expected bounds are (0, 30, 1920,
            // 200): Y 30 and height 200 fit, so only X and width change.
            Rectangle rect = Visible();
            // too wide: cut to the visible area, so the offset of 100 cannot stay
            Assert.Equal(new Rectangle(rect.Left, rect.Top + 30, rect.Width, 200), window.Bounds);
            // Read before the window is shown: Mono's toolbar panel lays the bars out anew then.
            ToolStrip[] bars = { Get<ToolStrip>("StandardToolbar"), Get<ToolStrip>("editToolbar"), Get<ToolStrip>("playbackControlPanel") };
            // Every bar must sit on row 0 and share no pixels with another bar; bar == other skips
            // the self-comparison, since a rectangle always intersects itself.
            foreach (ToolStrip bar in bars)
            {
                Assert.Equal(0, bar.Location.Y);
                foreach (ToolStrip other in bars)
                {
                    Assert.True(bar == other || !bar.Bounds.IntersectsWith(other.Bounds), bar.Name + " overlaps " + other.Name);
                }
            }

            // In WinForms a control reports Visible false while its form is hidden, so the false
            // checks below only mean something after Show; the standard bar's true result confirms
            // the form is up.
            Show();
            Assert.False(Get<StatusStrip>("dmStatusbar").Visible);
            Assert.False(((ToolStripMenuItem)Item("statusBarMenuItem")).Checked);
            Assert.False(Get<ToolStrip>("playbackControlPanel").Visible);
            Assert.False(((ToolStripMenuItem)Item("playbackControlBarMenuItem")).Checked);
            Assert.False(Work.DisplayNavigationPane);
            Assert.True(((ToolStripMenuItem)Item("folderNavigationMenuItem")).Checked);
            Assert.False(Work.DisplayPropertyPane);
            Assert.True(((ToolStripMenuItem)Item("propertyWindowMenuItem")).Checked);
            Assert.False(Get<ToolStrip>("MailToolbar").Visible);
            Assert.False(((ToolStripMenuItem)Item("emailFTPMenuItem")).Checked);
            Assert.True(Get<ToolStrip>("StandardToolbar").Visible);
        }

        [Fact]
        public void DeviceSettingsAreDisabledByThePermissionOrTheAdministratorLock()
        {
            // With no permission values stored, device settings start enabled both in the menu and
            // in the device tree.
            Open();
            Assert.True(Item("deviceSettingsMenuItem").Enabled);
            Assert.True(Work.DeviceTreeObj.DeviceSettingsEnable);

            // Each step disposes the window and constructs a new one, so that the changed
            // permission values are read again.
            window.Dispose();
            Set("CfgMnPermission", "uiPermissionEnabled", 0);
            Open();
            Assert.False(Item("deviceSettingsMenuItem").Enabled);
            Assert.False(Work.DeviceTreeObj.DeviceSettingsEnable);

            window.Dispose();
            Set("CfgMnPermission", "uiPermissionEnabled", 1);
            // With permission on but the administrator lock set, the menu item is still disabled;
            // only the menu item is checked in this case.
            Set("CfgMnPermission", "uiLockAdministrator", 1);
            Open();
            Assert.False(Item("deviceSettingsMenuItem").Enabled);
        }

        [Fact]
        public void ClosingSavesTheLayoutAndTheNextWindowShowsItAgain()
        {
            Open();
            Rectangle rect = Visible();
            // The test expects the stored position to be 20 and 10, the offset from the visible
            // area's corner, and the reopened window adds the corner back.
            window.Bounds = new Rectangle(rect.Left + 20, rect.Top + 10, 500, 300);
            Get<StatusStrip>("dmStatusbar").Visible = false;
            // Clicking the menu item flips the property pane, which is then stored as 1, the same
            // value the layout test used for a hidden pane.
            Item("propertyWindowMenuItem").PerformClick();
            Work.DisplayInformationPane = false;
            Point standard = Get<ToolStrip>("StandardToolbar").Location;
            Point playback = Get<ToolStrip>("playbackControlPanel").Location;
            // The asserts read the registry only after Dispose, because disposing the window is
            // what writes the layout.
            window.Dispose();

            Assert.Equal(20, Stored("UsrWcMainWindow", "uiPositionX"));
            Assert.Equal(10, Stored("UsrWcMainWindow", "uiPositionY"));
            Assert.Equal(500, Stored("UsrWcMainWindow", "uiSizeWidth"));
            Assert.Equal(0, Stored("UsrWcMainWindow", "uiStatusBar"));
            Assert.Equal(1, Stored("UsrWcMainWindow", "uiPropertyPane"));
            Assert.Equal(1, Stored("UsrWcMainWindow", "uiInformationPane"));
            Assert.Equal(0, Stored("UsrWcMainWindow", "uiFolderNavigationPane"));
            Assert.Equal(1, Stored(@"UsrWcMainWindow\clsTbEdit", "uiEnabled"));
            Assert.Equal(standard.X, Stored(@"UsrWcMainWindow\clsTbStandard", "uiPositionX"));
            Assert.Equal(playback.Y, Stored("UsrWcPlaybackControlWindow", "uiPositionY"));

            // The window is not shown yet, so bounds and toolbar location come from the
            // constructor alone.
            window = new MainWindow();
            Assert.Equal(new Rectangle(rect.Left + 20, rect.Top + 10, 500, 300), window.Bounds);
            Assert.Equal(standard, Get<ToolStrip>("StandardToolbar").Location);
            Assert.Equal(playback.Y, Get<ToolStrip>("playbackControlPanel").Location.Y);
            Show();
            Assert.False(Get<StatusStrip>("dmStatusbar").Visible);
            Assert.False(Work.DisplayPropertyPane);
            Assert.False(Work.DisplayInformationPane);

            // minimized, the normal bounds it started with are saved
            window.Dispose();
            window = new MainWindow();
            window.Size = new Size(400, 250);
            window.WindowState = FormWindowState.Minimized;
            window.Dispose();
            // 500 and 20 come from the earlier save, so the size of 400 set just before minimizing
            // is not what ends up stored.
            Assert.Equal(500, Stored("UsrWcMainWindow", "uiSizeWidth"));
            Assert.Equal(20, Stored("UsrWcMainWindow", "uiPositionX"));
        }

        [Fact]
        public void AHiddenStartIsMinimizedOutOfTheTaskbarAndNeitherRestoresNorSaves()
        {
            Set("CfgMnPermission", "uiPermissionEnabled", 0);
            // This static flag is reset to true by the base class's Dispose.
            CommonMethods.ShowMainWindow = false;
            window = new MainWindow();

            Assert.Equal(FormWindowState.Minimized, window.WindowState);
            Assert.False(window.ShowInTaskbar);
            // Permission is stored as 0, yet the menu item stays enabled, so the test expects the
            // hidden start to skip the stored settings.
            Assert.True(Item("deviceSettingsMenuItem").Enabled);
            window.Dispose();
            // Stored returns null when the key or the value is absent, so null here means nothing
            // was written on dispose.
            Assert.Null(Stored("UsrWcMainWindow", "uiPositionX"));
        }

        [Fact]
        public void EnabledLoggingPutsDebugBeforeTheTitle()
        {
            // The logging key lies outside ModuleKey, so Set cannot reach it; the base class
            // removes it with the whole tree afterwards.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Minoza\DSSPlayerPro\Logging\UILayer"))
            {
                key.SetValue("EnableLogging", 1);
                // Open disposes the previous window, so the second call reads the changed
                // EnableLogging value in a new constructor.
                Assert.Equal("[DEBUG] MINOZA Dictation Module", Open().Text);
                key.SetValue("EnableLogging", 0);
                Assert.Equal("MINOZA Dictation Module", Open().Text);
            }
        }

        [Fact]
        public void TheSavedLanguageIsLoadedAndWithoutItsGlossaryTheWindowEndsDisposed()
        {
            // The base class resets DefaultLanguage to "en" afterwards, because the constructor
            // stores this value in static state.
            Set("CfgUsGeneral", "strLanguageSelectionLanguage", "xx");
            window = new MainWindow();

            Assert.Equal("xx", CommonData.DefaultLanguage);
            Assert.True(window.IsDisposed);
        }
    }
}
