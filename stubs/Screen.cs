// Stand-in for the maker's utility library (UtilityLib) and the window-system helpers the window
// calls: screen areas, window messages, Windows AutoPlay and the start-up splash.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DSS.UtilityLib
{
    public static class ScreenInformation
    {
        /// <summary>
        /// The bounding rectangle of every screen's working area.
        /// </summary>
        public static void GetVisibleShowRectangle(out Rectangle rect)
        {
            rect = Rectangle.Empty;
            foreach (Screen screen in Screen.AllScreens)
            {
                rect = rect.IsEmpty ? screen.WorkingArea : Rectangle.Union(rect, screen.WorkingArea);
            }
        }

        /// <summary>
        /// The size cut to the visible area, then the position moved so the window lies inside it.
        /// </summary>
        public static void AjustVisibleShowPosition(Point position, Size size, out Point newPosition, out Size newSize)
        {
            Rectangle rect;
            GetVisibleShowRectangle(out rect);
            newSize = new Size(Math.Min(size.Width, rect.Width), Math.Min(size.Height, rect.Height));
            newPosition = new Point(
                Math.Max(rect.Left, Math.Min(position.X, rect.Right - newSize.Width)),
                Math.Max(rect.Top, Math.Min(position.Y, rect.Bottom - newSize.Height)));
        }
    }

    /// <summary>
    /// Windows AutoPlay: there is none here, so nothing is cancelled.
    /// </summary>
    public class AutoPlayCanceler
    {
    }
}

namespace DSS.GUIControlLib.OptionDialog
{
    public static class Win32Api
    {
        private static readonly Dictionary<string, uint> messages = new Dictionary<string, uint>();

        /// <summary>
        /// The same id for the same name, a new one from 0xC000 up for a new name.
        /// </summary>
        public static uint RegisterWindowMessage(string name)
        {
            uint id;
            if (!messages.TryGetValue(name, out id))
            {
                id = (uint)(0xC000 + messages.Count);
                messages[name] = id;
            }
            return id;
        }
    }
}

namespace DSS.GUIControlLib
{
    /// <summary>
    /// The start-up splash: a borderless form with a progress bar that closes at 100.
    /// </summary>
    public class Splush : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public Splush()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Size = new Size(400, 60);
            progressBar.Dock = DockStyle.Bottom;
            Controls.Add(progressBar);
        }

        public void StepUpProgress(int progress)
        {
            progressBar.Value = progress;
            Refresh();
            if (progress >= 100)
            {
                Close();
            }
        }
    }
}
