/*
 * Restores the main window's layout from saved option data at startup, keeps toolbar buttons and
 * menu icons in step with what the data field allows, and writes the layout back on close. Init
 * reads optionMainData and OptionOtherData and turns the saved offset into screen coordinates
 * against the visible area. When toolbar positions were saved, Init re-adds the toolbars through
 * SetControlPanel, which uses ReviceControl to push overlapping bars on the same row to the right.
 * RestoreOptionManagerData reapplies settings from the UtilDataManager instance, enables device
 * settings by permission and wires the data field's callbacks. Terminate stores positions as
 * offsets from the visible area and pane visibility in the same 0/1 form Init reads, then hands
 * optionMainData back to UtilDataManager. ToolItem_Enable asks the data field's event objects
 * whether each action is possible and updates only the buttons whose state differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using DSS.GUIControlLib;
using DSS.UtilityLib;
using DSS.FileOperationLib;

/// <summary>
/// メインウィンドウ
/// </summary>
namespace DSS.App.DictationModule
{
    /// <summary>
    ///　メインウィンドウクラス
    /// </summary>
    public partial class MainWindow : Form
    {
        /// <summary>
        /// OptionManagerからの各情報の読み込みと、設定
        /// </summary>
        private void RestoreOptionManagerData()
        {
            UnitDebug.Write("MainWindow", "RestoreOptionManagerData", "呼ばれた。", true);

            // Both settings objects come from the UtilDataManager singleton, not from the
            // optionMainData and OptionOtherData fields that Init uses. Either may be null, and a
            // null one leaves its related controls as they are.
            OptionManagement.UsrWcMainWindow clsOptionMainData = UtilDataManager.GetInstance().UserMainWindow;
            OptionManagement.UsrOtherSettings clsOptionOtherData = UtilDataManager.GetInstance().UserOtherSettings;

            // Position and size are applied as stored, as absolute screen coordinates, without the
            // visible-area offset and adjustment that Init applies. The uint fields are cast to
            // int, so a stored value above int.MaxValue wraps to a negative number.
            if (clsOptionMainData != null)
            {
                //ウィンドウの位置と大きさ設定
                this.Location = new Point((int)clsOptionMainData.uiPositionX, (int)clsOptionMainData.uiPositionY);
                this.Size = new System.Drawing.Size((int)clsOptionMainData.uiSizeWidth, (int)clsOptionMainData.uiSizeHeight);

                //ステータスバー表示
                if (clsOptionMainData.uiStatusBar == 1)
                {
                    this.statusBarMenuItem.Checked = true;
                    this.dmStatusbar.Visible = true;
                }
                else if (this.statusBarMenuItem.Checked)
                {
                    // When the option is not 1, the bar is hidden only if its menu item is
                    // currently checked. If the item is already unchecked, the status bar's
                    // visibility is left alone.
                    this.statusBarMenuItem.Checked = false;
                    this.dmStatusbar.Visible = false;
                }

                //コントロールバー
                if (clsOptionMainData.uiPlaybackControlBar == 1)
                {
                    // Only the value 1 shows the playback control panel; 0 or any other value
                    // hides it. The playback menu item's check mark is not touched here.
                    playbackControlPanel.Visible = true;
                }
                else
                {
                    playbackControlPanel.Visible = false;
                }
            }

            if (clsOptionOtherData != null)
            {
                //グリッド
                if (clsOptionOtherData.uiGridlines == 1)
                {
                    // Gridlines follow the same rule that 1 means on, and are applied both to the
                    // content list and to its menu item.
                    wkaDataField.ContentsListsGridlines.GridLines = true;
                    gridlinesMenuItem.Checked = true;
                }
                else
                {
                    wkaDataField.ContentsListsGridlines.GridLines = false;
                    gridlinesMenuItem.Checked = false;
                }
            }
            // 「送信先デバイスの設定」の設定時のアクセス制限状態を取得
            bool blLockAdministrator = DSS.GUIControlLib.CommonMethods.IsOptionDisable();
            OptionManagement.CfgMnPermission target;
            optionManager.GetCfgMnPermission(out target);
            // target is used without a null check, so GetCfgMnPermission must always supply a
            // value.
            //送信先デバイスの設定の許可が停止されている場合、または管理者メニューにアクセス制限がある場合には「デバイスの設定」は無効化
            if (target.uiPermissionEnabled == 0 || blLockAdministrator == true)
            {
                // The menu item and the device tree's setting are always set together, so after
                // this method both entry points to device settings agree. Any non-zero permission
                // flag with no administrator lock enables both.
                deviceSettingsMenuItem.Enabled = false;
                wkaDataField.DeviceTreeObj.DeviceSettingsEnable = false;
            }
            else
            {
                deviceSettingsMenuItem.Enabled = true;
                wkaDataField.DeviceTreeObj.DeviceSettingsEnable = true;
            }

            // The data field restores its own saved settings after the main window has set its
            // menus. The cell-click and selection callbacks are attached only after that call.
            this.wkaDataField.RestoreOptionManagerData();

            /// <summary>
            /// テーブルのセルクリック時の実装
            /// </summary>
            this.wkaDataField.CellClickEvent = MainWindow_CellClick;

            /// <summary>
            ///  行選択時の実装
            /// </summary>
            this.wkaDataField.SelectionChangedEvent = MainWindow_SelectionChanged;

            Log.Output(Log.LogType.METHOD, "DictationModule.MainWindow", "RestoreOptionManagerData", "OptionManager情報の読み出し終了");
        }

        /// <summary>
        ///　ツリービューの選択が変わった時に呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DSSTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UnitDebug.Write("DMMainWindow", "DSSTreeView_AfterSelect", "コールされた", true);

            // The path is taken from the data field for the node in e and is appended to the base
            // title. Example: a base title "App" and a path "Folder\Sub" give the caption "App -
            // Folder\Sub".
            String strPath = wkaDataField.GetVirtualSelectedItmPath(sender, e);
     
            StringBuilder sb = new StringBuilder();
            sb.Append(GetTitleBaseString());
            sb.Append(" - ");
            sb.Append(strPath);
            this.Text = sb.ToString();

            DSSDataGridView view = wkaDataField.GetCurrentView();
            // The caption is updated before this check. Selecting a node with no current view
            // still changes the caption, but leaves the status bar and the log untouched.
            if (view == null)
            {
                return;
            }

            dmStatusbar.SetDefaultStatus(view);
            // The log records the whole caption built above, not the path alone.
            Log.Output(Log.LogType.METHOD, "DictationModule.MainWindow", "DSSTreeView_AfterSelect", "ツリービューの選択変更。Path({0})", sb.ToString());

        }

        //ファイルタイプ変更
        private void wkaDataField_StatusBarChange(object sender, ItemStatusChangedEventArgs e)
        {
            // Runs when an item's status changes and recomputes the status bar defaults from
            // whatever view is current. It does nothing when there is no view.
            DSSDataGridView view = wkaDataField.GetCurrentView();
            if (view == null)
            {
                return;
            }

            dmStatusbar.SetDefaultStatus(view);
        }

        /// <summary>
        /// 最初に呼ばれるコンストラクタ内の処理
        /// </summary>
        private void Init()
        {
            if (optionMainData == null || OptionOtherData == null) // 保存されていない項目については、設定ファイルの初期値を使用する。
            {
                // Returning here skips every step below. The window keeps its designer position
                // and size, and all toolbar, pane and menu states stay at their defaults.
                Log.Output(Log.LogType.METHOD, "DictationModule.MainWindow", "Init", "UsrWcMainWindowオブジェクトがNULL。リターン");
                return;
            }

            System.Drawing.Rectangle rcVisibleShow;
            // Saved coordinates are offsets from the visible area's top-left corner, the form
            // Terminate writes, so adding the origin turns them back into screen points. Example:
            // with the visible area at (100, 50) and a saved offset of (200, 150), the window is
            // requested at (300, 200).
            ScreenInformation.GetVisibleShowRectangle(out rcVisibleShow);

            Point optionPosition = new Point(
                rcVisibleShow.Left + (int)optionMainData.uiPositionX,
                rcVisibleShow.Top + (int)optionMainData.uiPositionY);
            Size optionSize = new Size((int)optionMainData.uiSizeWidth, (int)optionMainData.uiSizeHeight);

            Point settingPosition;
            Size settingSize;
            // The requested rectangle is passed to AjustVisibleShowPosition, and the window uses
            // the position and size that call returns.
            ScreenInformation.AjustVisibleShowPosition(optionPosition, optionSize, out settingPosition, out settingSize);

            //初期設定
            this.StartPosition = FormStartPosition.Manual;
            this.Location = settingPosition;
            // The normal bounds are kept in fields because Terminate saves them when the window
            // closes in a state that is neither normal nor maximized.
            this.windowNormalLocation = settingPosition;
            this.Size = settingSize;
            this.windowNormalSize = settingSize;

            // Only the playback panel's position is read from this object here; Terminate writes
            // that position back to UsrPlaybackControlWindow on close.
            OptionManagement.UsrWcPlaybackControlWindow playbackControlData = UtilDataManager.GetInstance().UsrPlaybackControlWindow;

            //ツールバーとPlayBackControllerッ＾位置を変更する場合
            if (optionMainData.clsTbStandard.uiPositionX != 0 || optionMainData.clsTbEdit.uiPositionX != 0 || 
                optionMainData.clsTbStandard.uiPositionY != 0 || optionMainData.clsTbEdit.uiPositionY != 0 )
            {
                //一度コントロールパネル上から削除
                this.toolStripContainer1.TopToolStripPanel.Controls.Remove(this.StandardToolbar);
                // The re-layout runs only when at least one standard or edit toolbar coordinate is
                // non-zero; the playback panel's saved position alone does not trigger it. When
                // all four are zero, the designer layout is kept. All three controls are removed
                // first, so that SetControlPanel can re-add them one at a time against only the
                // controls already placed.
                this.toolStripContainer1.TopToolStripPanel.Controls.Remove(this.editToolbar);
                this.toolStripContainer1.TopToolStripPanel.Controls.Remove(this.playbackControlPanel);

                // すべてのツールバー、PlaybackControllerの位置をあらかじめずらす
                this.StandardToolbar.Location = new Point((int)optionMainData.clsTbStandard.uiPositionX, (int)optionMainData.clsTbStandard.uiPositionY);
                this.editToolbar.Location = new Point((int)optionMainData.clsTbEdit.uiPositionX, (int)optionMainData.clsTbEdit.uiPositionY);
                // The stored uint coordinates are cast to int and used as they are. Overlaps
                // between bars on the same row are resolved later by SetControlPanel.
                this.playbackControlPanel.Location = new Point((int)playbackControlData.uiPositionX, (int)playbackControlData.uiPositionY);

                //コントロールパネルに登録
                Control[] controls = { this.StandardToolbar, this.editToolbar, this.playbackControlPanel };
                // The order of the array does not matter, because SetControlPanel sorts the
                // controls before adding them.
                SetControlPanel(controls);
            }

            //ステータスバー表示
            if (optionMainData.uiStatusBar == 0)
            {
                // Only the values 0 and 1 are acted on. Any other stored value leaves the status
                // bar and its menu item as the designer set them.
                this.dmStatusbar.Visible = false;
                this.statusBarMenuItem.Checked = false;
            }
            else if (optionMainData.uiStatusBar == 1)
            {
                this.dmStatusbar.Visible = true;
                this.statusBarMenuItem.Checked = true;
            }

            //コントロールバー表示
            if (optionMainData.uiPlaybackControlBar == 0)
            {
                // Unlike the status bar, any value other than 0 counts as visible here.
                this.playbackControlPanel.Visible = false;
                this.playbackControlBarMenuItem.Checked = false;
            }
            else
            {
                this.playbackControlPanel.Visible = true;
                this.playbackControlBarMenuItem.Checked = true;
            }

            //フォルダーペイン表示
            if (optionMainData.uiFolderNavigationPane == 0)
            {
                // The folder pane uses an inverted encoding. A value of 0 shows the pane and
                // leaves its menu item unchecked; any other value hides the pane and checks the
                // item. Terminate writes 0 when the pane is displayed, so the setting round-trips.
                this.wkaDataField.DisplayNavigationPane = true;
                this.folderNavigationMenuItem.Checked = false;
            }
            else
            {
                this.wkaDataField.DisplayNavigationPane = false;
                this.folderNavigationMenuItem.Checked = true;
            }

            //プロパティペイン表示
            if (optionMainData.uiPropertyPane == 0)
            {
                // The property pane uses the same inverted encoding as the folder pane, and
                // Terminate writes it back the same way.
                this.wkaDataField.DisplayPropertyPane = true;
                this.propertyWindowMenuItem.Checked = false;
            }
            else
            {
                this.wkaDataField.DisplayPropertyPane = false;
                this.propertyWindowMenuItem.Checked = true;
            }

             //ツールバー表示
            if (optionMainData.clsTbStandard.uiEnabled == 0)
            {
                // The standard, edit and Email/FTP toolbars use the direct encoding. A value of 0
                // hides the bar and unchecks its menu item; any other value shows it.
                this.StandardToolbar.Visible = false;
                this.standardMenuItem.Checked = false;
            }
            else
            {
                this.StandardToolbar.Visible = true;
                this.standardMenuItem.Checked = true;
            }

            //編集ツールバー表示
            if (optionMainData.clsTbEdit.uiEnabled == 0)
            {
                this.editToolbar.Visible = false;
                this.editToolbarMenuItem.Checked = false;
            }
            else
            {
                this.editToolbar.Visible = true;
                this.editToolbarMenuItem.Checked = true;
            }

            //Email/ftpツールバー表示
            if (optionMainData.clsTbEmailFtp.uiEnabled == 0)
            {
                // Only the enabled flag is restored for the Email/FTP toolbar. Terminate also
                // stores this toolbar's position, but this method does not apply it.
                this.MailToolbar.Visible = false;
                this.emailFTPMenuItem.Checked = false;
            }
            else
            {
                this.MailToolbar.Visible = true;
                this.emailFTPMenuItem.Checked = true;
            }

            //グリッド
            if (OptionOtherData.uiGridlines == 1)
            {
                // Only the menu check mark is set here. The content list's grid lines themselves
                // are applied in RestoreOptionManagerData.
                this.gridlinesMenuItem.Checked = true;
            }
            else
            {
                this.gridlinesMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// ツールバーとコントロールバーの位置をすべてぴっちり合わせて、ｺﾝﾄﾛｰﾙﾊﾟﾈﾙに組み込む
        /// </summary>
        /// <param name="controls">控え目な個数にしてください</param>
        private void SetControlPanel(Control[] controls)
        {
            //コントロール配列をリスト化する
            List<Control> pControlsList = new List<Control>();
            // The array is copied into a list so it can be sorted without reordering the caller's
            // array.
            foreach (Control element in controls)
            {
                pControlsList.Add(element);
            }

            //上記のリスト化したツールバーをY軸でソートする
            CompareLocationY panelCompareY = new CompareLocationY();
            // Sorting with CompareLocationY decides the order in which bars are placed, and so
            // which bar keeps its position when two collide. Earlier bars stay put and later ones
            // move.
            pControlsList.Sort(panelCompareY);

            //ツールバーのX軸位置修正
            for (int i = 0; i < pControlsList.Count; i++)
            {
                Control panel = pControlsList[i];
                // The first control is added at its stored position unchanged. Each later one is
                // shifted by ReviceControl against the controls already in the top panel and then
                // added, so it becomes an obstacle for the controls after it. Example: a standard
                // bar at (0, 0) with width 200 is added first, and an edit bar stored at (50, 0)
                // is then moved to (201, 0).
                if (i != 0)
                {
                    ReviceControl(ref panel);
                }
                this.toolStripContainer1.TopToolStripPanel.Controls.Add(panel);
            }
        }

        /// <summary>
        /// 与えられたデータの移動を行う。通常sortするのとは色合いが違うので、酷い名前になりました。
        /// </summary>
        /// <param name="targetObj">位置情報移動</param>
        private void ReviceControl(ref Control targetObj)
        {
            // targetObj must not already be in the top panel. Otherwise it would match itself on
            // every pass, because its X is always at most its own X plus its width, and it would
            // be moved right without end.
            bool reviceFlag = false;

            foreach (Control source in this.toolStripContainer1.TopToolStripPanel.Controls)
            {
                //Y軸の位置が同じコントロールの場合
                if (targetObj.Location.Y == source.Location.Y)
                {
                    //座標位置同士をそろえた時に、リストの水平方向の幅をまたがっている場合
                    if (targetObj.Location.X <= ( source.Location.X + source.Size.Width))
                    {
                        // ソースの右側に配置する
                        targetObj.Location = new Point(source.Location.X + source.Size.Width + 1, targetObj.Location.Y);
                        // Only controls with exactly the same Y are compared. The test looks only
                        // at the target's left edge against the source's right edge, so a target
                        // lying wholly to the left of a source on that row is also moved past it.
                        // Example: with a source at X 300 and width 100, a target at X 10 moves to
                        // X 401.
                        reviceFlag = true;
                    }
                }
            }
            // The pass is repeated after any move, because moving past one control can place the
            // target on top of another that was already checked earlier in the pass. Each source
            // can cause at most one move, since X only grows and stays beyond a right edge once
            // past it. The recursion therefore ends after at most one pass per same-row control,
            // plus a final pass with no move.
            if (reviceFlag == true)     //調整が必要である場合にはもう１回呼んでください。
            {
                ReviceControl(ref targetObj);
            }
        }

        /// <summary>
        /// DM終了処理
        /// </summary>
        private void Terminate()
        {
            System.Drawing.Rectangle rcVisibleShow;
            // The visible area is read again on close so the saved position is relative to its
            // current origin, which is the inverse of the addition in Init.
            ScreenInformation.GetVisibleShowRectangle(out rcVisibleShow);

            int nX = 0;
            int nY = 0;

            // In the Normal state the live Location and Size are saved, in the Maximized state the
            // bounds it restores to, and in any other state (minimized) the remembered normal
            // bounds.
            if (this.WindowState == FormWindowState.Normal)
            {
                nX = this.Location.X;
                nY = this.Location.Y;

                optionMainData.uiSizeWidth = (uint)(Width);
                optionMainData.uiSizeHeight = (uint)(Height);
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                nX = this.RestoreBounds.X;
                nY = this.RestoreBounds.Y;

                optionMainData.uiSizeWidth = (uint)(this.RestoreBounds.Width);
                optionMainData.uiSizeHeight = (uint)(this.RestoreBounds.Height);
            }
            else
            {
                nX = windowNormalLocation.X;
                nY = windowNormalLocation.Y;

                optionMainData.uiSizeWidth = (uint)(windowNormalSize.Width);
                optionMainData.uiSizeHeight = (uint)(windowNormalSize.Height);
            }

            // A position to the left of or above the visible origin is clamped to that origin, so
            // the differences below are never negative and the uint casts cannot wrap. Example:
            // with the visible origin at (0, 0), a window X of -8 is stored as 0.
            if (nX < rcVisibleShow.Location.X)
            {
                nX = rcVisibleShow.Location.X;
            }

            if (nY < rcVisibleShow.Location.Y)
            {
                nY = rcVisibleShow.Location.Y;
            }

            // Positions are saved as offsets from the visible origin, and Init adds the origin
            // back. Example: with the origin at (100, 50), a window at (300, 200) is stored as
            // (200, 150).
            optionMainData.uiPositionX = (uint)(nX - rcVisibleShow.Location.X);
            optionMainData.uiPositionY = (uint)(nY - rcVisibleShow.Location.Y);

            //ツールバー位置情報を保存
            optionMainData.clsTbStandard.uiPositionX = (uint)StandardToolbar.Location.X;
            // Toolbar locations are stored as raw panel coordinates cast to uint, and visibility
            // is stored in uiEnabled as 1 or 0. This matches Init's rule that 0 hides the bar, and
            // Init re-applies the positions only when one of these coordinates is non-zero.
            optionMainData.clsTbStandard.uiPositionY = (uint)StandardToolbar.Location.Y;
            optionMainData.clsTbStandard.uiEnabled = (uint)((StandardToolbar.Visible) ? 1 : 0);
            optionMainData.clsTbEdit.uiPositionX = (uint)editToolbar.Location.X;
            optionMainData.clsTbEdit.uiPositionY = (uint)editToolbar.Location.Y;
            optionMainData.clsTbEdit.uiEnabled = (uint)((editToolbar.Visible) ? 1 : 0);
             
            //playbackControllerの場所を保存
            optionMainData.uiPlaybackControlBar = (uint)((playbackControlPanel.Visible) ? 1 : 0);

            // The playback panel's visibility goes into the main window data, and its position
            // goes into a separate playback window object.
            OptionManagement.UsrWcPlaybackControlWindow target = UtilDataManager.GetInstance().UsrPlaybackControlWindow;
            // The instance read on the previous line is replaced by the one optionManager supplies
            // through the out parameter. Only that object's position fields are changed before it
            // is stored back into UtilDataManager.
            optionManager.GetUsrWcPlaybackControlWindow(out target);
            target.uiPositionX = (uint)playbackControlPanel.Location.X;
            target.uiPositionY = (uint)playbackControlPanel.Location.Y;
            UtilDataManager.GetInstance().UsrPlaybackControlWindow = target;

            //ステータスバー情報を保存
            optionMainData.uiStatusBar = (uint)((dmStatusbar.Visible) ? 1 : 0);

            //email/ftpﾂｰﾙﾊﾞｰ情報を保存
            optionMainData.clsTbEmailFtp.uiPositionX = (uint)MailToolbar.Location.X;
            // The Email/FTP toolbar's position and visibility are both saved, although Init
            // restores only its visibility.
            optionMainData.clsTbEmailFtp.uiPositionY = (uint)MailToolbar.Location.Y;
            optionMainData.clsTbEmailFtp.uiEnabled = (uint)((MailToolbar.Visible) ? 1 : 0);

            //フォルダーペイン情報を保存
            optionMainData.uiFolderNavigationPane = (uint)((wkaDataField.DisplayNavigationPane) ? 0 : 1);

            //情報ペイン情報を保存
            optionMainData.uiInformationPane = (uint)((wkaDataField.DisplayInformationPane) ? 0 : 1);

            //プロパティペイン情報を保存
            optionMainData.uiPropertyPane = (uint)((wkaDataField.DisplayPropertyPane) ? 0 : 1);

            // The pane flags above use the inverted encoding, with 0 meaning the pane is
            // displayed. The hotkey object is disposed here, so ToolsEvent.GuiHotkey must not be
            // used after Terminate.
            wkaDataField.ToolsEvent.GuiHotkey.Dispose();

            // Assigning optionMainData back is what makes all the changes above reach the shared
            // settings. The playback position was already stored on its own object.
            UtilDataManager.GetInstance().UserMainWindow = optionMainData;

            Log.Output(Log.LogType.METHOD, "DictationModule.MainWindow", "Terminate", "オプションマネージャにウィンドウ情報書き込み");
        }

        /// <summary>
        /// ツールバーボタンの有効無効を設定し
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolItemDummy(object sender, EventArgs e)
        {
            // The signature matches EventHandler, so this method can be attached to any event to
            // refresh the toolbar buttons and icons.
            ToolItem_Enable();
        }

        /// <summary>
        /// ボタン
        /// </summary>
        private void ToolItem_Enable()
        {
            //新規ディクテーションボタン
            if (NewDictationButton.Enabled != wkaDataField.FileEvent.NewDictationCheck())
            {
                NewDictationButton.Enabled = wkaDataField.FileEvent.NewDictationCheck();
            }
            
            //編集ディクテーションボタン
            if (EditDictationButton.Enabled != wkaDataField.FileEvent.EditDictationCheck())
            {
                EditDictationButton.Enabled = wkaDataField.FileEvent.EditDictationCheck();
            }
            
            //変換ディクテーションボタン
            if (ConvertDictationButton.Enabled != wkaDataField.FileEvent.ConvertDictationCheck())
            {
                ConvertDictationButton.Enabled = wkaDataField.FileEvent.ConvertDictationCheck();
            }
            
            //音声認識開始ボタン
            if (StartVoiceRecognitionButton.Enabled != wkaDataField.FileEvent.StartVoiceRecognitionCheck())
            {
                StartVoiceRecognitionButton.Enabled = wkaDataField.FileEvent.StartVoiceRecognitionCheck();
            }
            
            //デバイスからディクテーションボタン
            if (ImportDictationButton.Enabled != wkaDataField.FileEvent.ImportDictationCheck())
            {
                ImportDictationButton.Enabled = wkaDataField.FileEvent.ImportDictationCheck();
            }
            
            //デバイスへディクテーションボタン
            if (ExportDictationButton.Enabled != wkaDataField.FileEvent.ExportDictationCheck())
            {
                ExportDictationButton.Enabled = wkaDataField.FileEvent.ExportDictationCheck();
            }
            
            //分割ボタン
            if (SpritButton.Enabled != wkaDataField.FileEvent.SplitCheck())
            {
                SpritButton.Enabled = wkaDataField.FileEvent.SplitCheck();
            }
            
            //結合ボタン
            if (JoinButton.Enabled != wkaDataField.FileEvent.joinCheck())
            {
                JoinButton.Enabled = wkaDataField.FileEvent.joinCheck();
            }
            
            //暗号化ボタン
            if (EncryptButton.Enabled != wkaDataField.FileEvent.EncryptCheck())
            {
                EncryptButton.Enabled = wkaDataField.FileEvent.EncryptCheck();
            }
            
            //暗号解除ボタン
            if (DecryptButton.Enabled != wkaDataField.FileEvent.DecryptCheck())
            {
                DecryptButton.Enabled = wkaDataField.FileEvent.DecryptCheck();
            }
            
            //インデックス挿入ボタン
            if (InsertIndexButton.Enabled != wkaDataField.PlayEvent.InsertIndexMarkCheck())
            {
                InsertIndexButton.Enabled = wkaDataField.PlayEvent.InsertIndexMarkCheck();
            }

            //インデックス消去ボタン
            if (DeleteIndexButton.Enabled != wkaDataField.PlayEvent.DeleteIndexMarkCheck())
            {
                DeleteIndexButton.Enabled = wkaDataField.PlayEvent.DeleteIndexMarkCheck();
            }

            //インデックス全表示ボタン
            if (ViewAllIndexButton.Enabled != wkaDataField.PlayEvent.ViewAllIndexMarkCheck())
            {
                ViewAllIndexButton.Enabled = wkaDataField.PlayEvent.ViewAllIndexMarkCheck();
            }

            //イントロスキャンボタン
            if (introscanButton.Enabled != wkaDataField.PlayEvent.IntroScanCheck())
            {
                introscanButton.Enabled = wkaDataField.PlayEvent.IntroScanCheck();
            }
            
            //「ジョブデータの編集」ボタン
            if (editJobDataButton.Enabled != wkaDataField.FileEvent.EditJobDataCheck())
            {
                editJobDataButton.Enabled = wkaDataField.FileEvent.EditJobDataCheck();
            }
            
            //ステータス変更
            if (ChangeStatusButton.Enabled != wkaDataField.FileEvent.ChangeStatusCheck())
            {
                ChangeStatusButton.Enabled = wkaDataField.FileEvent.ChangeStatusCheck();
            }
            
            //プレイバック・コントロール ウィンドウへの切り替え
            if (SwichPlaybackButton.Enabled != wkaDataField.ViewEvent.SwitchToPlaybackControlWindowCheck())
            {
                // The playback window switch button is the only one here driven by ViewEvent.
                SwichPlaybackButton.Enabled = wkaDataField.ViewEvent.SwitchToPlaybackControlWindowCheck();
            }

            //「ホットキーのオン/オフ」制御
            if (HotKeyButton.Enabled != wkaDataField.ToolsEvent.hotKeysOnOffCheck())
            {
                // The hotkey button's enabled state comes from ToolsEvent; its image is set
                // further down from the stored hotkey flag.
                HotKeyButton.Enabled = wkaDataField.ToolsEvent.hotKeysOnOffCheck();
            }
            
            //切り取り
            if (CutButton.Enabled != wkaDataField.EditEvent.CutCheck())
            {
                // The cut, copy, paste, delete and folder copy/move buttons take their state from
                // EditEvent.
                CutButton.Enabled = wkaDataField.EditEvent.CutCheck();
            }
            
            //コピー
            if (CopyButton.Enabled != wkaDataField.EditEvent.CopyCheck())
            {
                CopyButton.Enabled = wkaDataField.EditEvent.CopyCheck();
            }
            
            //貼り付け
            if (PasteButton.Enabled != wkaDataField.EditEvent.PasteCheck())
            {
                PasteButton.Enabled = wkaDataField.EditEvent.PasteCheck();
            }
            
            //削除
            if (DeleteButton.Enabled != wkaDataField.EditEvent.DeleteCheck())
            {
                DeleteButton.Enabled = wkaDataField.EditEvent.DeleteCheck();
            }
            
            //フォルダにコピー
            if (CopyToFolderButton.Enabled != wkaDataField.EditEvent.CopyToFolderCheck())
            {
                CopyToFolderButton.Enabled = wkaDataField.EditEvent.CopyToFolderCheck();
            }
            
            //フォルダへ移動
            if (MoveToFolderButton.Enabled != wkaDataField.EditEvent.MoveToFolderCheck())
            {
                MoveToFolderButton.Enabled = wkaDataField.EditEvent.MoveToFolderCheck();
            }
            
            //E-mail(分割)へ送信
            if (SubmitEMailSplitButton.Enabled != wkaDataField.ToolsEvent.SubmitForEmailCheck())
            {
                SubmitEMailSplitButton.Enabled = wkaDataField.ToolsEvent.SubmitForEmailCheck();
            }

            //FTPへ送信
            if (SubmitFTPButton.Enabled != wkaDataField.ToolsEvent.SubmitForFTPCheck())
            {
                SubmitFTPButton.Enabled = wkaDataField.ToolsEvent.SubmitForFTPCheck();
            }
            
             //関連文書を開くボタン
            if (openDocumentButton.Enabled != wkaDataField.FileEvent.OpenDocumentCheck())
            {
                openDocumentButton.Enabled = wkaDataField.FileEvent.OpenDocumentCheck();
            }
            
            //関連文書と関係づけるボタン
            if (associateDocumentButton.Enabled != wkaDataField.FileEvent.AssociateWithDocumentCheck(true))
            {
                // Both document association checks are called with true, and the same argument is
                // passed for the comparison and for the assignment.
                associateDocumentButton.Enabled = wkaDataField.FileEvent.AssociateWithDocumentCheck(true);
            }

            //関連文書との関係解除ボタン
            if (removeAssociateDocumentButton.Enabled != wkaDataField.FileEvent.RemoveAssociationWithDocumentCheck(true))
            {
                removeAssociateDocumentButton.Enabled = wkaDataField.FileEvent.RemoveAssociationWithDocumentCheck(true);
            }
                        
            //「送信と受信」ボタン
            if (SendRecerveSplitButton.Enabled != wkaDataField.ToolsEvent.SendAndReceiveCheck())
            {
                SendRecerveSplitButton.Enabled = wkaDataField.ToolsEvent.SendAndReceiveCheck();
            }

            // The three flags default to 0 and are read only when OptionOtherData exists. Any
            // stored value other than 0 or 1 is treated as 0, which means off.
            uint uiHotkeyonoff = 0;
            uint uiFilter = 0;
            uint uiInlineEdit = 0;

            if (OptionOtherData != null)
            {
                uiHotkeyonoff = OptionOtherData.uiHotKey;
                uiFilter = OptionOtherData.uiFilter;
                uiInlineEdit = OptionOtherData.uiInlineEdit;

                if ((uiHotkeyonoff != 0) && (uiHotkeyonoff != 1))
                {
                    uiHotkeyonoff = 0;
                }

                if ((uiFilter != 0) && (uiFilter != 1))
                {
                    uiFilter = 0;
                }

                if ((uiInlineEdit != 0) && (uiInlineEdit != 1))
                {
                    uiInlineEdit = 0;
                }
            }
            else
            {
                // Without option data the method returns here, so none of the image updates below
                // run and the inline edit click at the end is not invoked. The button enable
                // states above have already been applied.
                return;
            }

            //小アイコン表示時
            if (IconSize == CommonMethods.IconSize.IconSmall)
            {
                //「ホットキーのオン」ボタン
                if (uiHotkeyonoff == 1)
                {
                    // In small-icon mode the hotkey images come from toolBarInfo at IS_SMALL. The
                    // menu item's current image reference decides whether both the menu item and
                    // the toolbar button are replaced, so the button is updated only together with
                    // the menu item.
                    if(hotkeyOnOffMenuItem.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_SMALL))
                    {
                        hotkeyOnOffMenuItem.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_SMALL);
                        HotKeyButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_SMALL);
                    }
                }
                //「ホットキーのオフ」ボタン         
                else
                {
                    if (hotkeyOnOffMenuItem.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_SMALL))
                    {
                        hotkeyOnOffMenuItem.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_SMALL);
                        HotKeyButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_SMALL);
                    }
                }

                //「フィルタ」オンオフ
                if (uiFilter == 1)
                {
                    // The filter and inline edit images are loaded by fixed resource names and are
                    // the same in both icon sizes. The filter image goes to the menu item and to
                    // the content list's filter button, and is replaced only when the menu item's
                    // image reference differs.
                    if (filterOnOffMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22"))
                    {
                        filterOnOffMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22");
                        wkaDataField.ContentsListsGridlines.ContentsFilter.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22");
                    }
                }
                else
                {
                    if (filterOnOffMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22"))
                    {
                        filterOnOffMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22");
                        wkaDataField.ContentsListsGridlines.ContentsFilter.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22");
                    }
                }

                //「インラインエディット」オンオフ
                if (uiInlineEdit == 1)
                {
                    if (inlineEditMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22"))
                    {
                        inlineEditMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22");
                        wkaDataField.ContentsListsGridlines.ContentsInline.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22");
                    }
                }
                else
                {
                    if (inlineEditMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22"))
                    {
                        inlineEditMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22");
                        wkaDataField.ContentsListsGridlines.ContentsInline.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22");
                    }
                }

                // レコーダの場合
                if (wkaDataField.ToolsEvent.SelectSpearkerCheck() == PlayerLib.DeviceType.DEVICE_TYPE_MINOZA)
                {
                    // SelectSpearkerCheck reports the playback device. The recorder type shows the
                    // recorder icon and checks its menu item, and DirectSound shows the PC icon
                    // and checks the PC item. Any other type leaves the icon and the check marks
                    // unchanged, and the check marks change only when the image is swapped.
                    if (SelectSperkerButton.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_DVR, ToolBarInfo.IconSize.IS_SMALL))
                    {
                        SelectSperkerButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_DVR, ToolBarInfo.IconSize.IS_SMALL);
                        pCSpeakerMenuItem.Checked = false;
                        minozaDeviceSpeakerMenuItem.Checked = true;
                    }
                }
                // PCスピーカの場合
                else if(wkaDataField.ToolsEvent.SelectSpearkerCheck() == PlayerLib.DeviceType.DEVICE_TYPE_DIRECTSOUND)
                {
                    if (SelectSperkerButton.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_PC, ToolBarInfo.IconSize.IS_SMALL))
                    {
                        SelectSperkerButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_PC, ToolBarInfo.IconSize.IS_SMALL);
                        pCSpeakerMenuItem.Checked = true;
                        minozaDeviceSpeakerMenuItem.Checked = false;
                    }
                }
            }
            //大アイコン表示時
            else if (IconSize == CommonMethods.IconSize.IconLarge)
            {
                //「ホットキーのオン」ボタン
                if (uiHotkeyonoff == 1)
                {
                    // Large-icon mode repeats the small-icon logic with IS_LARGE images for the
                    // hotkey and speaker buttons.
                    if(hotkeyOnOffMenuItem.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_LARGE))
                    {
                        hotkeyOnOffMenuItem.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_LARGE);
                        HotKeyButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_ON, ToolBarInfo.IconSize.IS_LARGE);
                    }
                }
                //「ホットキーのオフ」ボタン
                else
                {
                    if (hotkeyOnOffMenuItem.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_LARGE))
                    {
                        hotkeyOnOffMenuItem.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_LARGE);
                        HotKeyButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_HOTKEY_OFF, ToolBarInfo.IconSize.IS_LARGE);
                    }
                }


                //「フィルタ」オンオフ
                if (uiFilter == 1)
                {
                    if (filterOnOffMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22"))
                    {
                        filterOnOffMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22");
                        wkaDataField.ContentsListsGridlines.ContentsFilter.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOn1_22");
                    }
                }
                else
                {
                    if (filterOnOffMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22"))
                    {
                        filterOnOffMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22");
                        wkaDataField.ContentsListsGridlines.ContentsFilter.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_FilterOff1_22");
                    }
                }

                //「インラインエディット」オンオフ
                if (uiInlineEdit == 1)
                {
                    if (inlineEditMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22"))
                    {
                        inlineEditMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22");
                        wkaDataField.ContentsListsGridlines.ContentsInline.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22");
                    }
                }
                else
                {
                    if (inlineEditMenuItem.Image !=GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22"))
                    {
                        inlineEditMenuItem.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22");
                        wkaDataField.ContentsListsGridlines.ContentsInline.Image = GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOff_22");
                    }
                }

                // レコーダの場合
                if (wkaDataField.ToolsEvent.SelectSpearkerCheck() == PlayerLib.DeviceType.DEVICE_TYPE_MINOZA)
                {
                    if (SelectSperkerButton.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_DVR, ToolBarInfo.IconSize.IS_LARGE))
                    {
                        SelectSperkerButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_DVR, ToolBarInfo.IconSize.IS_LARGE);
                        pCSpeakerMenuItem.Checked = false;
                        minozaDeviceSpeakerMenuItem.Checked = true;
                    }
                }
                // PCスピーカの場合
                else if(wkaDataField.ToolsEvent.SelectSpearkerCheck() == PlayerLib.DeviceType.DEVICE_TYPE_DIRECTSOUND)
                {
                    if (SelectSperkerButton.Image != toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_PC, ToolBarInfo.IconSize.IS_LARGE))
                    {
                        SelectSperkerButton.Image = toolBarInfo.GetImage(ToolBarInfo.ToolBarType.TT_PLAYBACKDEV_PC, ToolBarInfo.IconSize.IS_LARGE);
                        pCSpeakerMenuItem.Checked = true;
                        minozaDeviceSpeakerMenuItem.Checked = false;
                    }
                }
                // Only in large-icon mode is every non-null item in the send/receive drop-down
                // resized to 32 by 32; small-icon mode leaves their sizes alone.
                foreach (ToolStripItem item in SendRecerveSplitButton.DropDownItems)
                {
                    if (item != null)
                    {
                        item.Size = new Size(32, 32);
                    }
                }                
            }
            // Unless the method returned early for missing option data, every call ends by
            // invoking the content list's inline edit click handler, with this form as sender and
            // empty EventArgs. This happens whatever icon size is active, including when IconSize
            // is neither small nor large.
            wkaDataField.FileEvent.ContentList.inlineEditButton_Click(this, new EventArgs());

        }

        /// <summary>
        /// スピーカ選択ボタンの設定
        /// </summary>
        private void SelectSpeakerButtonEnable()
        {
        }
    }
}
