/*
 * Gives every window test a clean registry key, its own temporary dictation root, and a trace log,
 * and removes them again in Dispose, which xUnit calls after each test. The window field is shared
 * by the helpers: Open replaces it, Show pumps its messages, and Get, Item, Work and View read
 * private MainWindow fields through reflection. Settings must be written with Set before a
 * MainWindow is constructed if that constructor is to see them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using DSS.GUIControlLib;
using Xunit;

// The tests share the registry and static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSS.App.DictationModule.Tests
{
    /// <summary>
    /// Each test starts from a removed HKCU\Software\Minoza key and a dictation root of its own
    /// (Done, empty, and Inbox with a.dss, b.dss and c.dss), and leaves neither behind.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected const string ModuleKey = @"Software\Minoza\DSSPlayerPro\DictationModule";
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own random folder
        /// under the temp path.
        /// </summary>
        protected readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Filled by the listener with every message written through Trace while the test runs.
        /// </summary>
        protected readonly List<string> log = new List<string>();
        private readonly LogListener listener;
        protected MainWindow window;

        protected WindowTest()
        {
            // The false argument means no error when the key is missing; this clears whatever an
            // earlier run left behind.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Minoza", false);
            Directory.CreateDirectory(Path.Combine(root, "Done"));
            Directory.CreateDirectory(Path.Combine(root, "Inbox"));
            foreach (string name in new string[] { "a", "bb", "ccc" })
            {
                // The name is the first letter and the content the whole string, so a.dss, b.dss
                // and c.dss hold 1, 2 and 3 bytes.
                File.WriteAllText(Path.Combine(Path.Combine(root, "Inbox"), name.Substring(0, 1) + ".dss"), name);
            }
            // Points the module at the temporary root, so the folder tree shows Done and Inbox.
            Set("UsrOtherSettings", "strDictationFolder", root);
            listener = new LogListener(log);
            Trace.Listeners.Add(listener);
        }

        public void Dispose()
        {
            // Null when a test never created a window.
            if (window != null)
            {
                window.Dispose();
            }
            Trace.Listeners.Remove(listener);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Minoza", false);
            Directory.Delete(root, true);
            // Undoes the static changes that individual tests make, since these values outlive the
            // window.
            CommonMethods.ShowMainWindow = true;
            CommonData.DefaultLanguage = "en";
        }

        /// <summary>
        /// Disposes the window open before, if any, and shows a new one.
        /// </summary>
        protected MainWindow Open()
        {
            if (window != null && !window.IsDisposed)
            {
                window.Dispose();
            }
            window = new MainWindow();
            Show();
            return window;
        }

        protected void Show()
        {
            window.Show();
            // DoEvents runs the pending messages, so handlers triggered by showing the form have
            // run before the asserts.
            Application.DoEvents();
        }

        protected static void Set(string subKey, string name, object value)
        {
            // CreateSubKey opens the key or creates it, so Set works right after the tree was
            // deleted.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ModuleKey + @"\" + subKey))
            {
                key.SetValue(name, value);
            }
        }

        protected static object Stored(string subKey, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ModuleKey + @"\" + subKey))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        /// <summary>
        /// A private field of the window (its controls and settings).
        /// </summary>
        protected T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field shows up as a
            // NullReferenceException here.
            return (T)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        protected ToolStripItem Item(string name)
        {
            return Get<ToolStripItem>(name);
        }

        protected WorkArea Work
        {
            get { return Get<WorkArea>("wkaDataField"); }
        }

        protected DSSDataGridView View
        {
            get { return Work.GetCurrentView(); }
        }

        protected void SelectFolder(string name)
        {
            TreeView tree = Work.ViewEvent.dictationTreeView;
            // Only top-level nodes are compared; setting SelectedNode raises the tree's selection
            // events, which the listing tests rely on to load the folder.
            foreach (TreeNode node in tree.Nodes)
            {
                if (node.Text == name)
                {
                    tree.SelectedNode = node;
                }
            }
        }

        protected void SelectRows(params int[] rows)
        {
            // Clearing first means SelectRows() with no arguments leaves nothing selected.
            View.ClearSelection();
            foreach (int row in rows)
            {
                View.Rows[row].Selected = true;
            }
        }

        /// <summary>
        /// Raises an event of source the way its owner does, through the event's delegate.
        /// </summary>
        protected static void Raise(object source, string eventName, params object[] args)
        {
            // A field-like event keeps its delegate in a private field of the same name, which
            // must be declared on the runtime type itself; with no subscribers the field is null.
            Delegate handlers = (Delegate)source.GetType().GetField(eventName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source);
            handlers.DynamicInvoke(args);
        }

        /// <summary>
        /// Write and WriteLine each add a separate entry, so a Write followed by WriteLine produces
        /// two items in the list.
        /// </summary>
        private class LogListener : TraceListener
        {
            private readonly List<string> lines;

            public LogListener(List<string> lines)
            {
                this.lines = lines;
            }

            public override void Write(string message)
            {
                lines.Add(message);
            }

            public override void WriteLine(string message)
            {
                lines.Add(message);
            }
        }
    }
}
