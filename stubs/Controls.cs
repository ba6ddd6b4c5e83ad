// Stand-in for the maker's playback control panel and status bar (GUIControlLib).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DSS.GUIControlLib
{
    /// <summary>
    /// The status bar: the list's counts and the user's name.
    /// </summary>
    public class DSSStatusStrip : StatusStrip
    {
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel userLabel = new ToolStripStatusLabel();

        public DSSStatusStrip()
        {
            countLabel.Spring = true;
            countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Items.AddRange(new ToolStripItem[] { countLabel, userLabel });
        }

        public void SetDefaultStatus(DSSDataGridView view)
        {
            countLabel.Text = string.Format("{0} items, {1} selected", view.Rows.Count, view.SelectedRows.Count);
        }

        public void IDWrite()
        {
            userLabel.Text = Environment.UserName;
        }
    }

    /// <summary>
    /// The playback buttons and the buttons a module may hide.
    /// </summary>
    public class ControlPanel : UserControl
    {
        public delegate bool ProcessCmdKeyToDivertDelegate(ref Message msg, Keys keyData);

        public ProcessCmdKeyToDivertDelegate ProcessCmdKeyToDivert;
        private readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();

        public ControlPanel()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.WrapContents = false;
            foreach (string name in new string[] { "Rewind", "Play", "Fast forward", "Stop", "Record", "Verbal comment", "Insert/Overwrite", "Mic", "Finished", "Pending", "Instruction comment", "Status", "Tool", "Customize", "Transcribe bar" })
            {
                Button button = new Button();
                button.Text = name;
                button.AutoSize = true;
                button.Margin = Padding.Empty;
                buttons[name] = button;
                panel.Controls.Add(button);
            }
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(panel);
        }

        public bool ShowStopButton { set { buttons["Stop"].Visible = value; } }
        public bool ShowRecodeButton { set { buttons["Record"].Visible = value; } }
        public bool ShowRecodeVerbalButton { set { buttons["Verbal comment"].Visible = value; } }
        public bool ShowInsertOverButton { set { buttons["Insert/Overwrite"].Visible = value; } }
        public bool ShowMicButton { set { buttons["Mic"].Visible = value; } }
        public bool ShowFinifshedButton { set { buttons["Finished"].Visible = value; } }
        public bool ShowPendingButton { set { buttons["Pending"].Visible = value; } }
        public bool ShowInstructionCommentButton { set { buttons["Instruction comment"].Visible = value; } }
        public bool ShowStatusButton { set { buttons["Status"].Visible = value; } }
        public bool ShowToolButton { set { buttons["Tool"].Visible = value; } }
        public bool ShowUserCustomizeButton { set { buttons["Customize"].Visible = value; } }
        public bool ShowTransciribeBarButton { set { buttons["Transcribe bar"].Visible = value; } }

        /// <summary>
        /// The panel handles no keys of its own; they go on to the module's window.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ProcessCmdKeyToDivert != null)
            {
                return ProcessCmdKeyToDivert(ref msg, keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Hosts the control panel in a toolbar.
    /// </summary>
    public class ControlPanelHost : ToolStripControlHost
    {
        public ControlPanelHost() : base(new ControlPanel())
        {
        }

        public ControlPanel ControlPanelControl
        {
            get { return (ControlPanel)Control; }
        }

        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            Control.Size = Control.PreferredSize;
        }
    }
}
