/*
 * Checks how the program starts, in two ways. The first test runs the built executable in a
 * separate process and expects it to exit with code 0 before the main window exists. The second
 * test opens the window in-process and checks its texts, its shared images, which playback buttons
 * are visible, and that the splash form has been disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSS.GUIControlLib;
using Xunit;

namespace DSS.App.DictationModule.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void TheProgramStopsAtTheLicenceCheckAndExitsWithoutAWindow()
        {
            // The executable is started as a child process under mono, so none of this test
            // process's static state or open windows take part.
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DictationModule.exe"));
            start.UseShellExecute = false;
            using (Process program = Process.Start(start))
            {
                // WaitForExit returns false after 60 seconds, so a program that never exits fails
                // the test instead of hanging it.
                Assert.True(program.WaitForExit(60000));
                Assert.Equal(0, program.ExitCode);
            }
            // Main returned before the main window's constructor, which records its handle.
            Assert.Null(Stored("", "MainWindowHandle"));
        }

        [Fact]
        public void TheMainWindowOpensWithItsTextsImagesAndPlaybackButtons()
        {
            Open();

            Assert.False(window.IsDisposed);
            Assert.True(window.Visible);
            Assert.Equal("MINOZA Dictation Module", window.Text);
            Assert.Equal("&File", Item("fileMenuItem").Text);
            Assert.Equal("New Dictation...", Item("newDictationMenuItem").Text);
            Assert.Equal("Up", Item("volumeupMenuItem").Text);
            Assert.Equal("New Dictation", Item("NewDictationButton").Text);
            Assert.NotNull(Item("newDictationMenuItem").Image);
            // Assert.Same compares references, so the menu item and the toolbar button must hold
            // one shared Image instance.
            Assert.Same(Item("newDictationMenuItem").Image, Item("NewDictationButton").Image);
            Assert.Same(Item("cutMenuItem").Image, Item("CutButton").Image);

            ControlPanel panel = Get<ControlPanelHost>("_tspiControlPanel").ControlPanelControl;
            // The buttons sit inside the panel's first child; only the visible ones are kept, in
            // control order, to compare their texts.
            string[] shown = panel.Controls[0].Controls.Cast<Control>().Where(button => button.Visible).Select(button => button.Text).ToArray();
            Assert.Equal(new string[] { "Rewind", "Play", "Fast forward" }, shown);
            Assert.True(Get<Splush>("splush").IsDisposed);
        }
    }
}
