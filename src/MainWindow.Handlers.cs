/*
 * Routes the main window's menu, toolbar and context-menu clicks to the matching actions of
 * wkaDataField's FileEvent, DeviceEvent, ToolsEvent and EditEvent objects. It flips 0/1 flags
 * stored in OptionOtherData and then calls ToolItem_Enable, the shared refresh that most of the
 * handlers here end with. It keeps toolbar button images matched to their menu items at the chosen
 * icon size. It builds the list's context menu and the sort and mail-profile drop-downs. The busy
 * state in nowProcess blocks closing while a send/receive runs, and a registered window message
 * asks the window to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DSS.GUIControlLib;

namespace DSS.App.DictationModule
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// アップデータがウィンドウを閉じさせるメッセージの名前
        /// </summary>
        private const string cREGISTER_WINDOW_MESSAGE = "DSS_DictationModule_Update";

        /// <summary>
        /// Set only by MailStartControl and MailEndControl in this code; MainWindow_FormClosing
        /// cancels any close while it is not NonProcess.
        /// </summary>
        private WaitProcess nowProcess;
        private ToolBarInfo toolBarInfo;
        private OptionManagement.UsrWcMainWindow optionMainData;
        private OptionManagement.UsrOtherSettings OptionOtherData;
        private OptionManagement.OptionManager optionManager;
        private Splush splush;
        /// <summary>
        /// WndProc compares each incoming message id with this value; while it stays 0 the check is
        /// skipped, so no message can close the window that way.
        /// </summary>
        private uint _uintRegisterUpdateMessage;
        private List<CustomToolStlipMenuItem> CustomToolList;
        private bool isDebugMode;
        private CommonMethods.IconSize IconSize;
        private ControlPanel controlPanel;
        private Control invokeControl;
        private DSS.WorkflowLib.ConnectionPlaybackControl connectionPlayBack;
        private DSS.FileOperationLib.FileOperation fileOperation;
        private bool uploadCheck;
        private Point windowNormalLocation;
        private Size windowNormalSize;

        /// <summary>
        /// 新規ディクテーション
        /// </summary>
        private void newDictationMenuItem_Click(object sender, EventArgs e)
        {
            wkaDataField.FileEvent.NewDictation();
        }

        /// <summary>
        /// ディクテーションの編集
        /// </summary>
        private void EditDictationMenuItem_Click(object sender, EventArgs e)
        {
            wkaDataField.FileEvent.EditDictation();
        }

        /// <summary>
        /// 音声認識の開始
        /// </summary>
        private void StartVoiceRecognitionMenuItem_Click(object sender, EventArgs e)
        {
            wkaDataField.FileEvent.StartVoiceRecognition();
        }

        /// <summary>
        /// デバイスからすべてダウンロード
        /// </summary>
        private void downloadAllMenuItem_Click(object sender, EventArgs e)
        {
            wkaDataField.DeviceEvent.DownloadAll();
        }

        /// <summary>
        /// デバイスの日時をPCに合わせる
        /// </summary>
        private void syncronizeDateTimeMenuItem_Click(object sender, EventArgs e)
        {
            wkaDataField.DeviceEvent.SynchronizeDateTime();
        }

        /// <summary>
        /// ホットキーのオン/オフ
        /// </summary>
        private void hotkeyOnOffMenuItem_Click(object sender, EventArgs e)
        {
            // Any stored value other than 1 becomes 1, so 0 becomes 1, 1 becomes 0, and an
            // unexpected 2 also becomes 1. The flag changes before SetStartHotkey and
            // ToolItem_Enable run.
            OptionOtherData.uiHotKey = (OptionOtherData.uiHotKey == 1) ? 0u : 1u;
            wkaDataField.ToolsEvent.SetStartHotkey();
            ToolItem_Enable();
        }

        /// <summary>
        /// フィルタのオン/オフ
        /// </summary>
        private void ContentsFilter_Click(object sender, EventArgs e)
        {
            // Same toggle rule as the hotkey: only an exact 1 turns off.
            OptionOtherData.uiFilter = (OptionOtherData.uiFilter == 1) ? 0u : 1u;
            ToolItem_Enable();
        }

        /// <summary>
        /// インラインエディットのオン/オフ
        /// </summary>
        private void ContentsInline_Click(object sender, EventArgs e)
        {
            // Same toggle rule; the tool items are refreshed afterwards.
            OptionOtherData.uiInlineEdit = (OptionOtherData.uiInlineEdit == 1) ? 0u : 1u;
            ToolItem_Enable();
        }

        /// <summary>
        /// プロパティペインの表示切替
        /// </summary>
        private void propertyWindowMenuItem_Click(object sender, EventArgs e)
        {
            // Flips whatever wkaDataField currently reports, so repeated clicks alternate the
            // pane.
            wkaDataField.DisplayPropertyPane = !wkaDataField.DisplayPropertyPane;
        }

        // The view menu's checks are set as Init sets them: checked while the pane is hidden.
        private void WorkArea_FolderNavigationVisibleChange(bool visible)
        {
            folderNavigationMenuItem.Checked = !visible;
        }

        private void WorkArea_PropertyWindowVisibleChange(bool visible)
        {
            propertyWindowMenuItem.Checked = !visible;
        }

        private void WorkArea_InformationWindowVisibleChange(bool visible)
        {
            informationWindowMenuItem.Checked = !visible;
        }

        /// <summary>
        /// 送受信の種類（0 送受信、1 送信、2 受信）を選んで保存する
        /// </summary>
        private void sendAndReceiveCheck_Click(object sender, EventArgs e)
        {
            // This handler serves items of both the split button's drop-down and the menu's
            // drop-down, so the item's position in its own owner becomes the stored kind.
            ToolStripItem item = (ToolStripItem)sender;
            // If the item is not found, IndexOf gives -1, which the uint cast in the default
            // unchecked context turns into 4294967295. That value matches no index, so
            // SendAndReceiveCheckOn then leaves every item unchecked.
            OptionOtherData.uiSendAndReceive = (uint)item.Owner.Items.IndexOf(item);
            SendAndReceiveCheckOn();
        }

        /// <summary>
        /// 保存された送受信の種類だけをチェックする
        /// </summary>
        private void SendAndReceiveCheckOn()
        {
            // The count comes from the split button only, but the same index is used on the menu's
            // drop-down. Both lists must therefore have the same length and order, and hold only
            // ToolStripMenuItem entries, or the casts and indexing throw.
            for (int i = 0; i < SendRecerveSplitButton.DropDownItems.Count; i++)
            {
                bool check = (i == OptionOtherData.uiSendAndReceive);
                ((ToolStripMenuItem)SendRecerveSplitButton.DropDownItems[i]).Checked = check;
                ((ToolStripMenuItem)sendAndReceiveMenuItem.DropDownItems[i]).Checked = check;
            }
        }

        /// <summary>
        /// OLE設定（リンク/埋め込み）。senderがnullの時は保存された設定を反映するだけ
        /// </summary>
        private void OLE_Setting_ItemClick(object sender, EventArgs e)
        {
            // Any sender other than embeddedMenuItem, including linkedMenuItem, stores 0 (link).
            if (sender != null)
            {
                OptionOtherData.uiOleSetting = (sender == embeddedMenuItem) ? 1u : 0u;
            }
            // A stored value other than 0 or 1 leaves both items unchecked.
            linkedMenuItem.Checked = (OptionOtherData.uiOleSetting == 0);
            embeddedMenuItem.Checked = (OptionOtherData.uiOleSetting == 1);
        }

        /// <summary>
        /// 並べ替えメニューに一覧の列を並べる
        /// </summary>
        private void sortByMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The list is rebuilt each time the menu opens, so it follows the view that is current
            // at that moment and its current sort.
            DSSDataGridView view = wkaDataField.GetCurrentView();
            sortByMenuItem.DropDownItems.Clear();
            foreach (DataGridViewColumn column in view.Columns)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText, null, new EventHandler(sortByColumn_Click));
                item.Checked = (column == view.SortedColumn);
                // The Tag carries the column to sortByColumn_Click, which sorts by it.
                item.Tag = column;
                sortByMenuItem.DropDownItems.Add(item);
            }
        }

        private void sortByColumn_Click(object sender, EventArgs e)
        {
            // Always ascending: choosing the column that is already sorted does not reverse it.
            // The view is looked up again at click time.
            wkaDataField.GetCurrentView().Sort((DataGridViewColumn)((ToolStripItem)sender).Tag, ListSortDirection.Ascending);
        }

        /// <summary>
        /// アイコンサイズの変更
        /// </summary>
        private void ChangeIconSize()
        {
            // 0 means small icons; every other value means large.
            if (OptionOtherData.uiIconSize == 0)
            {
                IconSize = CommonMethods.IconSize.IconSmall;
            }
            else
            {
                IconSize = CommonMethods.IconSize.IconLarge;
            }
            // Images and scaling are reset before ToolItem_Enable refreshes the items.
            RestoreToolBar();
            ToolItem_Enable();
        }

        /// <summary>
        /// ツールバーの画像をアイコンサイズとメニュー項目の画像に合わせる
        /// </summary>
        private void RestoreToolBar()
        {
            // Small icons give 16x16 images, large ones 32x32, applied to all three toolbars.
            Size imageSize = (IconSize == CommonMethods.IconSize.IconSmall) ? new Size(16, 16) : new Size(32, 32);
            StandardToolbar.ImageScalingSize = imageSize;
            editToolbar.ImageScalingSize = imageSize;
            MailToolbar.ImageScalingSize = imageSize;

            // Each row pairs a toolbar item (column 0) with the menu item whose image it takes
            // (column 1). A new toolbar button needs its row here to get an image.
            ToolStripItem[,] buttons = {
                { NewDictationButton, newDictationMenuItem }, { EditDictationButton, editDictationMenuItem },
                { ConvertDictationButton, convertDictationMenuItem }, { StartVoiceRecognitionButton, startVoiceRecognitionMenuItem },
                { ImportDictationButton, importDictationMenuItem }, { ExportDictationButton, exportDictationMenuItem },
                { SpritButton, splitMenuItem }, { JoinButton, joinMenuItem }, { EncryptButton, encryptMenuItem }, { DecryptButton, decryptMenuItem },
                { InsertIndexButton, insertIndexMarkMenuItem }, { DeleteIndexButton, deleteIndexMarkMenuItem },
                { ViewAllIndexButton, viewAllIndexMarkMenuItem }, { introscanButton, introScanMenuItem },
                { editJobDataButton, editJobDataMenuItem }, { ChangeStatusButton, changeStatusMenuItem }, { RefreshButton, refreshMenuItem },
                { SwichPlaybackButton, switchToPlaybackControlWindowMenuItem }, { HotKeyButton, hotkeyOnOffMenuItem },
                { openDocumentButton, openDocumentMenuItem }, { associateDocumentButton, associateWithDocumentMenuItem },
                { removeAssociateDocumentButton, removeAssociationWithDocumentMenuItem },
                { CutButton, cutMenuItem }, { CopyButton, copyMenuItem }, { PasteButton, pasteMenuItem }, { DeleteButton, deleteMenuItem },
                { CopyToFolderButton, copyToFolderMenuItem }, { MoveToFolderButton, moveToFolderMenuItem },
                { SubmitEMailSplitButton, submitForEmailMenuItem }, { SubmitFTPButton, submitForFTPMenuItem }, { SendRecerveSplitButton, sendAndReceiveMenuItem } };
            for (int i = 0; i < buttons.GetLength(0); i++)
            {
                // The menu item's image is assigned as is. The drawn size comes from the bar's
                // ImageScalingSize set above.
                buttons[i, 0].Image = buttons[i, 1].Image;
            }
        }

        private void wkaDataField_ToolBarCustomized(object sender, EventArgs e)
        {
            // Customizing the toolbar calls RestoreToolBar so the buttons get their images again.
            RestoreToolBar();
        }

        /// <summary>
        /// 一覧のコンテキストメニューを作る
        /// </summary>
        private void Create_Context()
        {
            // A new strip replaces the view's old one on each call. Its items carry only text and
            // image and have no click handlers until SetContextMenuHandler runs.
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(newDictationMenuItem.Text, newDictationMenuItem.Image);
            contextMenu.Items.Add(editDictationMenuItem.Text, editDictationMenuItem.Image);
            contextMenu.Items.Add(startVoiceRecognitionMenuItem.Text, startVoiceRecognitionMenuItem.Image);
            wkaDataField.GetCurrentView().ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// コンテキストメニューのイベントを設定する
        /// </summary>
        private void SetContextMenuHandler()
        {
            // Must run after Create_Context. It relies on items 0, 1 and 2 being new, edit and
            // voice recognition in that order. Running it twice on the same strip attaches the
            // handlers twice, so each click would act twice.
            ToolStripItemCollection items = wkaDataField.GetCurrentView().ContextMenuStrip.Items;
            items[0].Click += new EventHandler(newDictationMenuItem_Click);
            items[1].Click += new EventHandler(EditDictationMenuItem_Click);
            items[2].Click += new EventHandler(StartVoiceRecognitionMenuItem_Click);
        }

        /// <summary>
        /// メールのプロファイルを並べる
        /// </summary>
        private void SetMailProfile()
        {
            SubmitEMailSplitButton.DropDownItems.Clear();
            // Profiles are separated by semicolons and empty entries are dropped, so "A;;B;" gives
            // the two items A and B.
            foreach (string profile in OptionOtherData.strMailProfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                SubmitEMailSplitButton.DropDownItems.Add(profile);
            }
            // After the list is rebuilt, the stored selection is checked again.
            ToolsEvent_SelectProfileChange();
        }

        /// <summary>
        /// 選択されたプロファイルをチェックする
        /// </summary>
        private void ToolsEvent_SelectProfileChange()
        {
            foreach (ToolStripMenuItem item in SubmitEMailSplitButton.DropDownItems)
            {
                // Exact, case-sensitive text match; if no profile matches strMailProfile, none is
                // checked.
                item.Checked = (item.Text == OptionOtherData.strMailProfile);
            }
        }

        /// <summary>
        /// 送受信の開始：終わるまでメールツールバーを止め、終了させない
        /// </summary>
        private void MailStartControl()
        {
            // Must be paired with MailEndControl; until then every close request is cancelled and
            // the mail toolbar stays disabled.
            nowProcess = WaitProcess.SendAndReceiving;
            MailToolbar.Enabled = false;
        }

        private void MailEndControl()
        {
            nowProcess = WaitProcess.NonProcess;
            MailToolbar.Enabled = true;
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (nowProcess != WaitProcess.NonProcess)
            {
                // This also cancels the Close that WndProc starts on the updater message, so the
                // window stays open while a process runs.
                e.Cancel = true;
            }
        }

        private void connectionPlayBack_DemandedShowWindow(object sender, EventArgs e)
        {
            // Show alone makes the window visible; Activate also brings it to the front.
            Show();
            Activate();
        }

        private void connectionPlayBack_DemandedHideWindow(object sender, EventArgs e)
        {
            Hide();
        }

        private void wkaDataField_MainHide(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// When the playback form closes, the main window is shown again.
        /// </summary>
        private void playback_FormClose(object sender, EventArgs e)
        {
            Show();
        }

        /// <summary>
        /// 音声認識ソフトが使える時だけ音声認識を表示する
        /// </summary>
        private void dragonNatularyEvent(bool enable)
        {
            // The menu item and the toolbar button are shown or hidden together.
            startVoiceRecognitionMenuItem.Visible = enable;
            StartVoiceRecognitionButton.Visible = enable;
        }

        /// <summary>
        /// 開いているドロップダウンを閉じる
        /// </summary>
        private void DropDownCancell()
        {
            // Only the top-level items of these four strips are visited; each item that owns a
            // drop-down is told to hide it.
            foreach (ToolStrip bar in new ToolStrip[] { menuStrip1, StandardToolbar, editToolbar, MailToolbar })
            {
                foreach (ToolStripItem item in bar.Items)
                {
                    ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                    if (dropDownItem != null)
                    {
                        dropDownItem.HideDropDown();
                    }
                }
            }
        }

        // Each of these refreshes the tool items.
        private void selectSpeakerEvent(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        private void MainWindow_SelectSpeakerDisplaySwitch(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        private void MainWindow_AddDevice(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        private void MainWindow_DeleteDevice(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        private void dictationTreeView_ChangeFolder()
        {
            ToolItem_Enable();
        }

        private void MainWindow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToolItem_Enable();
        }

        private void PlayButtonEventOperation_InformationWindowClosed(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        private void playButtonEvent_UpdateInstructionCommentPlay(object sender, EventArgs e)
        {
            ToolItem_Enable();
        }

        /// <summary>
        /// 行選択時：ツールバーと編集メニューを更新する
        /// </summary>
        private void MainWindow_SelectionChanged(object sender, EventArgs e)
        {
            // The edit-menu items depend on the selected rows, so they are updated here as well as
            // the general tool refresh.
            ToolItem_Enable();
            cutMenuItem.Enabled = wkaDataField.EditEvent.CutCheck();
            copyMenuItem.Enabled = wkaDataField.EditEvent.CopyCheck();
            pasteMenuItem.Enabled = wkaDataField.EditEvent.PasteCheck();
            deleteMenuItem.Enabled = wkaDataField.EditEvent.DeleteCheck();
        }

        /// <summary>
        /// アップデータから登録メッセージが届いたら終了する
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // A value of 0 means nothing was registered, so the check is skipped. A match calls
            // Close, which still goes through MainWindow_FormClosing. The matched message is not
            // passed on to base.WndProc.
            if (_uintRegisterUpdateMessage != 0 && (uint)m.Msg == _uintRegisterUpdateMessage)
            {
                Close();
                return;
            }
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// コントロールをY座標の順に並べる
    /// </summary>
    internal class CompareLocationY : IComparer<Control>
    {
        public int Compare(Control x, Control y)
        {
            // Sorts by ascending Y only. Controls with the same Y compare as equal whatever their
            // X.
            return x.Location.Y.CompareTo(y.Location.Y);
        }
    }
}
