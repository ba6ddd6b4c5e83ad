/*
 * Builds the dictation module's main window in one long constructor. It loads shared settings and
 * the UI language, then shows a splash form whose progress advances in fixed steps from 0 to 100.
 * Along the way it checks licensing and automatic updates, localizes the menu and toolbar items,
 * and wires the work area (wkaDataField) and its event-operation objects to this form's handlers.
 * Settings come from the UtilDataManager singleton, which is created first and read through
 * GetInstance afterwards. Startup ends early, closing the form, when a glossary probe string is
 * empty, when main-window or other-settings data is missing, or when the auto-updater asks for a
 * restart. Order matters throughout: designer controls must exist before captions are set, and
 * handlers are attached before the calls that may raise their events.
 */
namespace DSS.App.DictationModule
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Callers get a form that may already be closed, because three paths below call Close and
        /// return before the form is fully built. Code that creates MainWindow therefore cannot
        /// assume the menus, toolbars or event wiring exist.
        /// </summary>
        public MainWindow()
        {
            // nowProcess is set before anything else, so it holds NonProcess even when startup
            // ends early.
            nowProcess = MainWindow.WaitProcess.NonProcess;

            // Creates the shared data manager for this module type. Every later GetInstance call
            // in this constructor reads settings from the instance made here, so this call has to
            // stay ahead of them.
            DSS.GUIControlLib.UtilDataManager.CreateInstance(OptionManagement.ModuleType.DictationModule);

            // アプリケーション起動時の言語を取得
            string strUseLanguage = DSS.GUIControlLib.CommonData.DefaultLanguage;
            // CfgGeneral may be null. In that case the language stays at whatever
            // CommonData.DefaultLanguage held on entry.
            OptionManagement.CfgUsGeneral generalData = DSS.GUIControlLib.UtilDataManager.GetInstance().CfgGeneral;

            if (generalData != null)
            {
                //ログ
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "DictationModule.MainWindow", "MainWindow", "言語取得（{0}）", generalData.strLanguageSelectionLanguage);
                // The configured language replaces the default and is written back to
                // CommonData.DefaultLanguage. Code that reads the default later then sees the same
                // language used to initialize the glossary below.
                strUseLanguage = generalData.strLanguageSelectionLanguage;

                DSS.GUIControlLib.CommonData.DefaultLanguage = strUseLanguage;
            }

            // Loads the glossary for the chosen language. Every GetString and GetStringReplace
            // call below reads from it, so it must run before any caption is set.
            DSS.GUIResourceLib.Glossary.Initialize("app", strUseLanguage);
            // One entry is fetched as a probe. If it comes back null or empty, the error is logged
            // and startup stops before the splash, settings fields or any UI are created.
            if (string.IsNullOrEmpty(DSS.GUIResourceLib.Glossary.GetString(1028)))
            {
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.ERROR, "DictationModule.MainWindow", "MainWindow", "取得した文字列が空文字。アプリを起動しない");
                this.Close();
                return;
            }

            toolBarInfo = new DSS.GUIControlLib.ToolBarInfo();

            // Both the main-window record and the other-settings record are required. The splash
            // placement reads optionMainData, while the update check and icon size read
            // OptionOtherData, so a null for either ends startup here.
            optionMainData = DSS.GUIControlLib.UtilDataManager.GetInstance().UserMainWindow;
            OptionOtherData = DSS.GUIControlLib.UtilDataManager.GetInstance().UserOtherSettings;

            if (optionMainData == null || OptionOtherData == null)
            {
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.ERROR, "DictationModule.MainWindow", "MainWindow", "OptionManager情報を取得できない。アプリを起動しない");
                this.Close();
                return;
            }

            //2012/09/19 スプラッシュ移動
            splush = new DSS.GUIControlLib.Splush();
            // The splash is placed on the display where the main window was last positioned. The
            // saved uiPositionX and uiPositionY offsets are added to the visible rectangle's
            // origin, clamped into that rectangle, and the display containing the resulting point
            // is chosen.
            System.Drawing.Rectangle rect;
            DSS.UtilityLib.ScreenInformation.GetVisibleShowRectangle(out rect);
            // Example: for a visible rectangle with Left 0 and Right 1920 and a saved X of 2500,
            // rectLeft becomes 2500, which is beyond Right, so it is clamped to 1920. An offset
            // giving -300 is raised to 0.
            int rectLeft = rect.Left + (int)optionMainData.uiPositionX;
            int rectTop = rect.Top + (int)optionMainData.uiPositionY;

            if (rectLeft < rect.Left)
            {
                rectLeft = rect.Left;
            }
            else if (rect.Right < rectLeft)
            {
                rectLeft = rect.Right;
            }

            // The vertical coordinate is clamped the same way, against Top and Bottom.
            if (rectTop < rect.Top)
            {
                rectTop = rect.Top;
            }
            else if (rect.Bottom < rectTop)
            {
                rectTop = rect.Bottom;
            }

            // Screen.FromPoint returns the display that contains the point, or the nearest display
            // if none does. The splash therefore always gets a real monitor's bounds to center in.
            System.Windows.Forms.Screen setscreen = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point(rectLeft, rectTop));
            splush.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // The splash is centered in that display's full bounds. Example: with bounds Left 1920
            // and Width 1920 and a splash 400 wide, Left = (960 - 200) + 1920 = 2680.
            // StartPosition is set to Manual first so Windows Forms keeps these coordinates when
            // the splash is shown.
            splush.Left = ((setscreen.Bounds.Width / 2) - (splush.Width / 2)) + setscreen.Bounds.Left;
            splush.Top = ((setscreen.Bounds.Height / 2) - (splush.Height / 2)) + setscreen.Bounds.Top;

            // The splash stays open through the rest of the constructor. Later StepUpProgress
            // calls advance it at fixed points (0, 5, 10, 45, 60, 65, 70, 90, 100), and only the
            // auto-update exit closes it here.
            splush.Show();

            // A null OptionManager skips the warning entirely. Otherwise a failed repository load
            // shows one warning, using the second glossary message when
            // RepositoryPathChangeSuccess is also false. Startup continues in every case.
            optionManager = DSS.GUIControlLib.UtilDataManager.GetInstance().OptionManager;
            if (optionManager != null && !optionManager.RepositorySuccess)
            {
                string message = DSS.GUIResourceLib.Glossary.GetString(3080);
                if (!optionManager.RepositoryPathChangeSuccess)
                {
                    message = DSS.GUIResourceLib.Glossary.GetString(3108);
                }
                System.Windows.Forms.MessageBox.Show(message, DSS.GUIResourceLib.Glossary.GetString(2804), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            // The download configuration is read here but only consulted when the caller is
            // RecorderFromWebSite.
            OptionManagement.CfgWfDownload cfgWfDownloadData = DSS.GUIControlLib.UtilDataManager.GetInstance().CfgDownload;

            DSS.GUIControlLib.CommonMethods.CallingModule callingModule = DSS.GUIControlLib.CommonMethods.GetCallingModule();
            // Hiding the main window needs three conditions: the module was launched as
            // RecorderFromWebSite, the do-not-display flag equals exactly 1, and
            // StorageExistenceCheck returns true. Only then is ShowMainWindow cleared; any other
            // flag value keeps the window.
            if (callingModule == DSS.GUIControlLib.CommonMethods.CallingModule.RecorderFromWebSite) //呼び出し元がバージョンアップガイド   
            {                                           //Do not display the Main Window設定されていた何もしない
                if (cfgWfDownloadData.uiAutoDownloadOptionDoNotDisplayTheMainWindow == 1
                    && DSS.GUIControlLib.CommonMethods.StorageExistenceCheck())
                {
                    DSS.GUIControlLib.CommonMethods.ShowMainWindow = false;
                }
            }

            // ShowMainWindow is read as it stands, whether it was cleared just above or before
            // this constructor ran. When it is false, the form starts minimized with no taskbar
            // button, and RestoreOptionManagerData further down is skipped.
            if (false == DSS.GUIControlLib.CommonMethods.ShowMainWindow)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                this.ShowInTaskbar = false;
            }

            splush.StepUpProgress(0);

            //ライセンスチェック
            DSS.GUIControlLib.CommonMethods.LicenseType = DSS.GUIControlLib.CommonMethods.LicenseCheck();

            // The license result is stored in CommonMethods.LicenseType for use elsewhere. Only
            // the UDP type triggers work: LicenseInit is skipped when the static InitCheck flag is
            // already set. A missing license file is accepted silently, and any other type is
            // logged as an error without stopping startup.
            if (DSS.GUIControlLib.CommonMethods.LicenseType == DSS.GUIControlLib.CommonMethods.LicenseCheckType.UDP)
            {
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "DictationModule.MainWindow", "MainWindow", "LicenseCheckのタイプがUDP");
                if (!DSS.GUIControlLib.UDPWrapper.InitCheck)
                {
                    DSS.GUIControlLib.UDPWrapper udp = DSS.GUIControlLib.CommonMethods.GetUDPWrapper();

                    udp.LicenseInit(DSS.GUIControlLib.UDPWrapper.ModuleType.DM);
                }
            }
            else if (DSS.GUIControlLib.CommonMethods.LicenseType == DSS.GUIControlLib.CommonMethods.LicenseCheckType.NoExistLicenseFile)
            {
                //何もしない                                   //ライセンスファイルが存在しない場合は何もしない
            }
            else
            {
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.ERROR, "DictationModule.MainWindow", "MainWindow", "LicenseCheckのタイプがUnKnown");
            }

            //2012/09/19 自動アップデートチェック
            splush.StepUpProgress(5);
            DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "DictationModule.MainWindow", "MainWindow", "自動アップデートチェック");
            // ExecuteAutoSoftwareUpdate receives OptionOtherData by ref, so it may replace the
            // settings object this form keeps. A true result means a restart is needed. The splash
            // is closed explicitly because it is a separate form, then this form closes and the
            // constructor returns before any UI is built.
            if (DSS.GUIControlLib.AutoUpdater.ExecuteAutoSoftwareUpdate(OptionManagement.ModuleType.DictationModule, ref OptionOtherData))
            {
                //アプリケーションの再起動が必要なのでアプリケーションを終了する
                DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "DictationModule.MainWindow", "MainWindow", "自動アップデートのためアプリケーション終了");
                splush.Close();
                this.Close();
                return;
            }

            //この位置でMainWindowのWndProc相当の機能を登録する
            _uintRegisterUpdateMessage = DSS.GUIControlLib.OptionDialog.Win32Api.RegisterWindowMessage(cREGISTER_WINDOW_MESSAGE);

            // By this point _uintRegisterUpdateMessage holds the id Win32 returns for the
            // registered string. Every process that registers the same string gets the same id,
            // which is how a separate process can address this window with it.
            splush.StepUpProgress(10);

            // メインウィンドウ目前で初期化する必要性が無かったためメインウィンドウ上で初期化するように変更
            DSS.DeviceOperation.DeviceController deviceControll = DSS.DeviceOperation.DeviceController.GetInstance();

            // A null DeviceController only produces a warning and startup continues. The local
            // deviceControll reference is not stored in any field.
            if (null == deviceControll)
            {
                System.Windows.Forms.MessageBox.Show(DSS.GUIResourceLib.Glossary.GetString(3112), DSS.GUIResourceLib.Glossary.GetString(2784), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            this.CustomToolList = new System.Collections.Generic.List<DSS.GUIControlLib.CustomToolStlipMenuItem>();

            DSS.GUIControlLib.UnitDebug.Write("MainWindow", "MainWindow", "コンストラクタコールチェック", true);

            // InitializeComponent creates the designer controls used from here on. All caption,
            // image and handler setup below must stay after this call.
            InitializeComponent();

            splush.StepUpProgress(45);

            this.isDebugMode = IsDebugMode();

            this.Text = GetTitleBaseString();

            DSS.GUIControlLib.CommonMethods.CreateErrorMessages();

            // Some menu captions get "..." appended to the glossary text while others use it
            // unchanged. Icons are loaded by resource name from the shared Accessor.
            fileMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1610);

            //ファイルメニュー項目
            //FXM0400101--start--
            this.newDictationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1211) + "...";
            //FXM0400101--end--
            this.newDictationMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_NewDictation_22");
            // Pixels of exactly RGB 192,192,192 in this item's image are drawn transparent. The
            // loops further down apply the same key color to the direct items of each top-level
            // menu.
            this.newDictationMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);

            this.editDictationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1043) + "...";
            this.editDictationMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_EditDictation_22");

            this.convertDictationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1071) + "...";
            this.convertDictationMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_ConvertFileFormat_22");

            this.startVoiceRecognitionMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1101);
            this.startVoiceRecognitionMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_StartVoiceRecognition_22");

            this.importDictationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1086) + "...";
            this.importDictationMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Import_22");
            this.exportDictationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1082);
            this.exportDictationMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Export_22");

            this.splitMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1098) + "...";
            this.splitMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Split_22");
            this.joinMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1089) + "...";
            this.joinMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Join_22");

            this.encryptMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1081);
            this.encryptMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Encrypt_22");
            this.decryptMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1075);
            this.decryptMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Decrypt_22");

            this.openDocumentMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1627) + "...";
            this.openDocumentMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_OpenDocumet_22");

            this.associateWithDocumentMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1589) + "...";
            this.associateWithDocumentMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_AssociateDocument_22");
            this.removeAssociationWithDocumentMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1636);
            this.removeAssociationWithDocumentMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_RemoveAssosiation_22");
            this.editJobDataMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1034);
            this.editJobDataMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_EditJobData_22");
            this.changeStatusMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1069) + "...";
            this.changeStatusMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_ChangeStatus_22");
            this.exitMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1608);
            // Folder actions sit in their own folderMenuItem drop-down, whose items get the same
            // transparent color in the loops below.
            this.folderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1563);
            this.newFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1621) + "...";
            this.newFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_NewFolder_22");
            this.addFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1588) + "...";
            this.addFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_AddFolder_22");
            this.removeFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1637);
            this.removeFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_RemoveFolder_22");
            this.renameFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1639);
            this.renameFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_RenameFolder_22");
            this.folderSettingsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1083) + "...";
            this.folderSettingsMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_FolderSettings_22");

            //編集メニュー項目
            this.editMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1079);
            this.cutMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1074);
            this.cutMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Cut_22");
            this.copyMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1072);
            this.copyMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Copy_22");
            this.pasteMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1093);
            this.pasteMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Paste_22");
            this.deleteMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1076);
            this.deleteMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Delete_22");

            //FXA_04000037--start--
            this.selectAllMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1642);

            this.copyToFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1073);
            this.copyToFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_CopyToFolder_22");
            this.moveToFolderMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1091) + "...";
            this.moveToFolderMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_MoveToFolder_22");
            this.viewMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1652);
            this.switchToPlaybackControlWindowMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1168);
            this.switchToPlaybackControlWindowMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_ViewPlaybackWindow_22");

            this.folderNavigationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1612);
            this.propertyWindowMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1634);
            this.informationWindowMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1615);
            this.toolBarMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1648);
            this.statusBarMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1645);
            this.playbackControlBarMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1631);
            this.gridlinesMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1613);
            this.columnToDisplayMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1070) + "...";
            this.sortByMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1643);
            this.filterOnOffMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1611);
            this.filterOnOffMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("FilterOnOff");
            this.inlineEditMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1616);
            this.inlineEditMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_InlineEditOn_22");
            this.refreshMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1094);
            this.refreshMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Refresh_22");

            // The toolbar submenu reuses glossary ids: editToolbarMenuItem shares its caption id
            // with editMenuItem.
            this.standardMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1099);

            this.editToolbarMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1079);
            this.emailFTPMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1080);

            this.toolBarCustomizeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1593) + "...";

            //プレイバックメニュー項目
            this.playMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1629);
            this.playStopMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1630);
            this.fastForwardMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1609);
            this.rewindMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1640);
            this.nextIndexMarkMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1622);
            this.previousIndexMarkMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1632);
            this.volumeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1653);
            this.speedMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1644);
            this.toneMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1647);
            this.noiseCancellationMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1624);
            this.insertIndexMarkMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1087);
            this.insertIndexMarkMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_AddIndex_22");
            this.deleteIndexMarkMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1077);
            this.deleteIndexMarkMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_DeleteIndex_22");
            this.viewAllIndexMarkMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1103);
            this.viewAllIndexMarkMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("View_All_Index_Mark");
            this.nextVerbalCommentMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1623);
            this.previousVerbalCommentMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1633);
            this.dictationInstructionCommentModeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1596);
            this.dictationInstructionCommentModeMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_DeleteInstructionComment_22");
            this.introScanMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1088);
            this.introScanMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_IntroScan_22");

            //ボリューム、スピードメニュー
            this.volumeupMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3276);
            // The up and down items for volume, speed and tone all use the same two glossary ids.
            // The three submenus therefore show identical captions, and only their parent item
            // tells them apart.
            this.volumedownMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3277);
            this.speedupMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3276);
            this.speeddownMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3277);

            //isv300337
            this.toneupMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3276);
            this.tonedownMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3277);

            //ノイズキャンセレーションメニュー
            this.noiseOffMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1734);
            // Noise cancellation offers four items, off through three, each with its own caption
            // id.
            this.noiseOneMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1735);
            this.noiseTwoMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1736);
            this.noiseThreeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1737);

            //ツールメニュー
            this.toolsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1649);
            this.selectSpeakerMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1095);

            this.submitForEmailMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1102);
            this.submitForEmailMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_SubmitEmail_22");
            this.submitForFTPMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1212);
            this.submitForFTPMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_SubmitFTP_22");
            this.sendAndReceiveMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1097);
            this.sendAndReceiveMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_SendReceive_22");
            this.hotkeyOnOffMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1085);
            this.hotkeyOnOffMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("HotkeysOnOFF");
            this.keyboardSettingMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1090) + "...";
            this.keyboardSettingMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("KeyboardSettings");
            this.oleSettingsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1625);
            this.optionsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1092) + "...";
            this.optionsMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_OptionSettings_22");

            this.pCSpeakerMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1628);
            this.pCSpeakerMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_PCSpeaker_22");
            this.minozaDeviceSpeakerMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1626);
            this.minozaDeviceSpeakerMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_DeviceSpeaker_22");

            // This send-and-receive drop-down and the toolbar split button below use the same
            // three glossary ids for their choices.
            this.dropDownsendAndReceiveMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1692);
            this.sendMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1096);
            this.receiveStripMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1635);
            this.linkedMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1618);
            this.embeddedMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1607);
            this.deviceToolStripMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1594);
            // Seven download-folder items, A through G, each get their own caption id.
            this.downloadFolderAMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1599);
            this.downloadFolderBMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1600);
            this.downloadFolderCMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1601);
            this.downloadFolderDMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1602);
            this.downloadFolderEMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1603);
            this.downloadFolderFMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1604);
            this.downloadFolderGMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1605);
            this.downloadSelectedFilesMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1606);
            this.downloadSelectedFilesMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("Download_Selected_Files");
            this.downloadAllMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1598);
            this.downloadAllMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_DownladAll_22");
            this.uploadSelectedFilesMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1651);
            this.uploadSelectedFilesMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_Upload_22");
            this.changeDeviceModeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1460);
            this.changeDeviceModeMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("Change_Device_Mode");
            this.changeStorageMedia.Text = DSS.GUIResourceLib.Glossary.GetString(1729);
            this.changeStorageMedia.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_ChangeMedia_22");
            this.syncronizeDateTimeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1689) + "...";
            this.syncronizeDateTimeMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_SyncDateTime_22");
            this.deviceSettingsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1546) + "...";
            this.deviceSettingsMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_TB_DeviceSettings_22");
            //ヘルプメニュー
            this.helpMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1614);
            this.contentsMenuItem.Image = DSS.GUIResourceLib.Accessor.GetImage("Contents");
            this.contentsMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(1592);
            this.aboutDictationModuleMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(2691);
            this.helpCheckUpdate.Text = DSS.GUIResourceLib.Glossary.GetString(1591);
            this.helpCheckUpdate.Image = DSS.GUIResourceLib.Accessor.GetImage("DM_TM_Icon_Updates_22");
            this.helpDictationModule.Text = DSS.GUIResourceLib.Glossary.GetString(1597);
            this.legalNoticeMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3416);
            this.trademarksMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3417);
            this.thirdPartySoftwareMenuItem.Text = DSS.GUIResourceLib.Glossary.GetString(3418);

            //ツールバー
            this.NewDictationButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1211);
            // Toolbar captions come from GetStringReplace instead of GetString and never carry the
            // trailing "..." of the matching menu items. Each button here shares its glossary id
            // with its menu counterpart.
            this.EditDictationButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1043);
            this.ConvertDictationButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1071);
            this.StartVoiceRecognitionButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1101);

            this.ImportDictationButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1086);
            this.ExportDictationButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1082);
            this.SpritButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1098);
            this.JoinButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1089);
            this.EncryptButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1081);
            this.DecryptButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1075);
            this.InsertIndexButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1087);
            this.DeleteIndexButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1077);
            this.ViewAllIndexButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1103);
            this.introscanButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1088);
            this.editJobDataButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1034);
            this.ChangeStatusButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1069);
            this.RefreshButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1094);
            this.SwichPlaybackButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1168);
            this.HotKeyButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1085);
            this.SelectSperkerButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1095);
            this.openDocumentButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1627);
            this.associateDocumentButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1589);
            this.removeAssociateDocumentButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1636);

            this.CutButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1074);
            this.CopyButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1072);
            this.PasteButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1093);
            this.DeleteButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1076);
            this.CopyToFolderButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1073);
            this.MoveToFolderButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1091);

            this.SubmitEMailSplitButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1102);
            this.SubmitFTPButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1212);
            this.SendRecerveSplitButton.Text = DSS.GUIResourceLib.Glossary.GetStringReplace(1097);
            // Three items are added to the split button, all routed to sendAndReceiveCheck_Click.
            // The cast of item 0 relies on Add having created a ToolStripMenuItem. Index 0 is the
            // first of these three only if the designer put no items on the split button. That
            // first choice starts checked.
            this.SendRecerveSplitButton.DropDownItems.Add(DSS.GUIResourceLib.Glossary.GetString(1692), null, new System.EventHandler(sendAndReceiveCheck_Click));
            this.SendRecerveSplitButton.DropDownItems.Add(DSS.GUIResourceLib.Glossary.GetString(1096), null, new System.EventHandler(sendAndReceiveCheck_Click));
            this.SendRecerveSplitButton.DropDownItems.Add(DSS.GUIResourceLib.Glossary.GetString(1635), null, new System.EventHandler(sendAndReceiveCheck_Click));
            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)this.SendRecerveSplitButton.DropDownItems[0];
            item.Checked = true;

            // Work-area refresh events are routed back to this form: ToolbarRefresh goes to
            // ToolItem_Enable, and the view's toolbarRefresh goes to ChangeIconSize.
            wkaDataField.ToolbarRefresh += new DSS.GUIControlLib.PaneBase.ToolbarRefreshEvent(ToolItem_Enable);

            wkaDataField.ViewEvent.toolbarRefresh += new DSS.GUIControlLib.ViewEventOperation.ToolbarRefresh(this.ChangeIconSize);

            // The filter and inline-edit controls inside the contents list are wired to this
            // form's click handlers.
            wkaDataField.ContentsListsGridlines.ContentsFilter.Click += new System.EventHandler(this.ContentsFilter_Click);
            wkaDataField.ContentsListsGridlines.ContentsInline.Click += new System.EventHandler(this.ContentsInline_Click);

            // The sort menu's DropDownOpening handler runs once directly, with this form as
            // sender. Whatever it builds therefore exists before the user first opens the menu.
            sortByMenuItem_DropDownOpening(this, new System.EventArgs());

            // ListPaneにデリゲートを設定する
            wkaDataField.ContentsListsGridlines.EditDictationHandler = new System.EventHandler(this.EditDictationMenuItem_Click);

            // SetMailProfile runs now and is also attached to ProfileRefresh and XMLChange further
            // down. The mail profile is thus set at startup and again whenever either event fires.
            this.SetMailProfile();

            // Each loop covers only the direct items of one drop-down or toolbar. Items in deeper
            // submenus keep their own transparent color unless handled separately, as
            // selectSpeakerMenuItem's items are.
            for (int i = 0; i < this.folderMenuItem.DropDown.Items.Count; i++)
            {
                this.folderMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.fileMenuItem.DropDown.Items.Count; i++)
            {
                this.fileMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.editMenuItem.DropDown.Items.Count; i++)
            {
                this.editMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.viewMenuItem.DropDown.Items.Count; i++)
            {
                this.viewMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.playMenuItem.DropDown.Items.Count; i++)
            {
                this.playMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.toolsMenuItem.DropDown.Items.Count; i++)
            {
                this.toolsMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.deviceToolStripMenuItem.DropDown.Items.Count; i++)
            {
                this.deviceToolStripMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.helpMenuItem.DropDown.Items.Count; i++)
            {
                this.helpMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.selectSpeakerMenuItem.DropDown.Items.Count; i++)
            {
                this.selectSpeakerMenuItem.DropDown.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            // The three toolbars get the same key color as the menus.
            for (int i = 0; i < this.StandardToolbar.Items.Count; i++)
            {
                this.StandardToolbar.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.editToolbar.Items.Count; i++)
            {
                this.editToolbar.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            for (int i = 0; i < this.MailToolbar.Items.Count; i++)
            {
                this.MailToolbar.Items[i].ImageTransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }

            // A uiIconSize of 0 selects small icons. Any other value, not only 1, selects large
            // ones.
            if (OptionOtherData.uiIconSize == 0)
            {
                IconSize = DSS.GUIControlLib.CommonMethods.IconSize.IconSmall;
            }
            else
            {
                IconSize = DSS.GUIControlLib.CommonMethods.IconSize.IconLarge;
            }

            this.Create_Context();

            // All twelve Show flags set below are false, hiding those buttons on the control panel
            // held by _tspiControlPanel.
            controlPanel = this._tspiControlPanel.ControlPanelControl;
            controlPanel.ShowInsertOverButton = false;
            controlPanel.ShowMicButton = false;
            controlPanel.ShowToolButton = false;
            controlPanel.ShowStatusButton = false;
            controlPanel.ShowRecodeButton = false;
            controlPanel.ShowRecodeVerbalButton = false;
            controlPanel.ShowFinifshedButton = false;
            controlPanel.ShowPendingButton = false;
            controlPanel.ShowUserCustomizeButton = false; //ISV300156 IXM0500007 FlowControlの画面カスタマイズを非表示にする
            controlPanel.ShowTransciribeBarButton = false;//ISV300157 IXM0500009 FlowControlのTrsnscibe barを非表示にする
            controlPanel.ShowInstructionCommentButton = false;
            controlPanel.ShowStopButton = false;
            // The panel receives a delegate to this form's ProcessCmdKey, so command keys the
            // panel gets can go through the form's key handling.
            controlPanel.ProcessCmdKeyToDivert = new DSS.GUIControlLib.ControlPanel.ProcessCmdKeyToDivertDelegate(ProcessCmdKey);
            this.Icon = DSS.GUIResourceLib.Accessor.GetIcon("Icon_DM");

            // The play, file and view event objects share this one controlPanel instance, so
            // changes any of them make apply to the same panel.
            wkaDataField.PlayEvent.ControlPanel = controlPanel;
            wkaDataField.FileEvent.ControlPanel = controlPanel;
            wkaDataField.ViewEvent.ControlPanel = controlPanel;

            // Progress goes from 60 to 65 with no work in between.
            splush.StepUpProgress(60);

            splush.StepUpProgress(65);

            // AfterSelectEvent is assigned rather than added, so it replaces any handler the work
            // area held. ToolBarCustomized is attached before RestoreToolBar, so a customization
            // event raised while restoring reaches wkaDataField_ToolBarCustomized.
            wkaDataField.AfterSelectEvent = new System.Windows.Forms.TreeViewEventHandler(this.DSSTreeView_AfterSelect);
            wkaDataField.ToolBarCustomized += new System.EventHandler(wkaDataField_ToolBarCustomized);
            RestoreToolBar();
            this.SetContextMenuHandler();

            //オプションデータを復元
            if (DSS.GUIControlLib.CommonMethods.ShowMainWindow)
            {
                // Saved option data is restored only when the main window is to be shown. A hidden
                // start keeps the state InitializeComponent produced.
                this.RestoreOptionManagerData();
            }

            // From here down, work-area events for speaker selection, recognition availability,
            // new and edit dictation, selection changes and device add/remove are bound to this
            // form's handlers. Selection changes in both grids go to ToolItemDummy.
            wkaDataField.FileEvent.SelectSpeaekerEvent += new System.EventHandler(selectSpeakerEvent);

            wkaDataField.FileEvent.DragonNaturaly += new DSS.GUIControlLib.FileEventOperation.EnableCheck(dragonNatularyEvent);
            wkaDataField.StatusStripBar = this.dmStatusbar;

            // NewDictationEvent, and DirectRecordingEvent further down, both run
            // newDictationMenuItem_Click, the same handler as the New Dictation menu item.
            wkaDataField.NewDictationEvent += new System.EventHandler(newDictationMenuItem_Click);
            wkaDataField.EditDictationEvent += new System.EventHandler(EditDictationMenuItem_Click);
            wkaDataField.ContentsListsGridlines.selectionChangedEvent += new System.EventHandler(this.ToolItemDummy);
            wkaDataField.InformationGridlines.selectionChangedEvent += new System.EventHandler(this.ToolItemDummy);
            wkaDataField.AddDevice += new System.EventHandler(MainWindow_AddDevice);//FXM0500131 ドキュメント同期インディケータ
            wkaDataField.DeleteDevice += new System.EventHandler(MainWindow_DeleteDevice);//FXM0500131 ドキュメント同期インディケータ

            //Invoke用コントロールを作成
            invokeControl = new System.Windows.Forms.Control("DictationModule", 0, 0, 0, 0);
            //率連動現時表示のイベント作成
            this.connectionPlayBack = new DSS.WorkflowLib.ConnectionPlaybackControl();
            // The playback connection's show and hide requests are attached before
            // RequestCloseWindow is called below, so any hide request that call raises is handled.
            connectionPlayBack.DemandedShowWindow += new System.EventHandler(connectionPlayBack_DemandedShowWindow);
            connectionPlayBack.DemandedHideWindow += new System.EventHandler(connectionPlayBack_DemandedHideWindow);

            //FXA1900344--start--
            wkaDataField.StartVoiceRecognition += new System.EventHandler(this.StartVoiceRecognitionMenuItem_Click);
            //FXA1900344--end--

            wkaDataField.HotkeysOnOffEvent += new System.EventHandler(this.hotkeyOnOffMenuItem_Click);

            //FXA1900339--start--
            wkaDataField.DownloadAllEvent += new System.EventHandler(this.downloadAllMenuItem_Click);

            wkaDataField.GetPCTimeEvent += new System.EventHandler(this.syncronizeDateTimeMenuItem_Click);

            wkaDataField.DirectRecordingEvent += new System.EventHandler(this.newDictationMenuItem_Click);

            wkaDataField.PlayBackFormClose += new System.EventHandler(playback_FormClose);
            wkaDataField.ToolsEvent.toolItemRefreshEvent += new DSS.GUIControlLib.ToolsEventOperation.ToolItemEvent(this.ToolItem_Enable);

            splush.StepUpProgress(70);

            this.connectionPlayBack.RequestCloseWindow();
            wkaDataField.ParentFormMain = this;
            // NetworkAvailabilityChanged is a static event. It keeps ToolsEvent reachable for the
            // life of the process, and it may be raised on a thread other than the UI thread.
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(wkaDataField.ToolsEvent.ChangeNetWork);

            wkaDataField.ToolsEvent.MailStart += new DSS.GUIControlLib.ToolsEventOperation.MailEvent(MailStartControl);
            wkaDataField.ToolsEvent.MailEnd += new DSS.GUIControlLib.ToolsEventOperation.MailEvent(MailEndControl);

            // The file operation object comes from AppCoreModule. When it is null, none of the
            // handlers below are attached, and the event-operation objects get no command results
            // from it.
            fileOperation = DSS.GUIControlLib.AppCoreModule.GetFileOperation();
            if (fileOperation != null)
            {
                // All seven event-operation objects are attached to AsyncCommandConmpleted in the
                // order file, edit, view, tools, device, folder, help. Only FileEvent handles
                // SyncCommandError.
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.FileEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.EditEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.ViewEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.ToolsEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.DeviceEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.FolderEvent.ComandSpecEvent);
                fileOperation.AsyncCommandConmpleted += new DSS.FileOperationLib.AsyncCommandCompletedEventHandler(this.wkaDataField.HelpEvent.ComandSpecEvent);
                fileOperation.SyncCommandError += new DSS.FileOperationLib.SyncCommandErrorEventHandler(this.wkaDataField.FileEvent.SyncComandErrorEvent);
            }

            // Folder changes in the work area re-run ToolItem_Enable. Handlers attached above
            // wkaDataField.Initialize receive any events it raises, while the tree-view
            // ChangeFolder handler attached after it does not.
            wkaDataField.ChangeFolder += new DSS.GUIControlLib.WorkArea.ChangeFolderEvent(ToolItem_Enable);

            //FXA1900341--start--
            wkaDataField.ToolsEvent.ProfileRefresh += new DSS.GUIControlLib.ToolsEventOperation.MailEvent(SetMailProfile);
            //ISVCHU設定画面初期化on/off設定　start
            wkaDataField.Initialize();
            //ISVCHU設定画面初期化on/off設定　end
            wkaDataField.ViewEvent.dictationTreeView.ChangeFolder += new DSS.GUIControlLib.WorkArea.ChangeFolderEvent(dictationTreeView_ChangeFolder);

            // The device tree's add and delete events share DropDownCancell. Both are attached
            // after wkaDataField.Initialize, so events raised during initialization do not reach
            // it.
            wkaDataField.ViewEvent.deviceTreeView.DeleteDeviceEvent += new DSS.GUIControlLib.DeviceTreeView.DeleteDeviceEventHandler(this.DropDownCancell);
            wkaDataField.ViewEvent.deviceTreeView.AddDeviceEvent += new DSS.GUIControlLib.DeviceTreeView.AddDeviceEventHandler(this.DropDownCancell);
            wkaDataField.mainHide += new System.EventHandler(wkaDataField_MainHide);

            //ISV300612 IXM0500097,IXM0500098 ツールバーとメニューを開いたときの挙動をExplorerに準拠させる
            this.StandardToolbar.AllowItemReorder = true;
            this.editToolbar.AllowItemReorder = true;
            this.MailToolbar.AllowItemReorder = true;

            splush.StepUpProgress(90);

            //ヘルプファイル名取得処理
            wkaDataField.HelpEvent.GetHelpTextPath();

            // The current network state is pushed to FolderNetWorkCheck once at startup. Later
            // changes arrive through the NetworkAvailabilityChanged subscription above.
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                //FXA1900336--start--
                wkaDataField.ToolsEvent.FolderNetWorkCheck(true);
            }
            else
            {
                wkaDataField.ToolsEvent.FolderNetWorkCheck(false);
            }

            // FormClosing is attached only here, so a Close on any early-exit path above does not
            // run MainWindow_FormClosing.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainWindow_FormClosing);
            wkaDataField.PlayEvent.resetCheck += new DSS.GUIControlLib.PlayEventOperation.resetCommandCheck(this.ToolItem_Enable);//Alt+再生対応

            //何か知らんが書き換え。セットされてない？
            wkaDataField.PlayEvent.PlayButtonEventOperation.ParentControl = this.playbackControlPanel;

            //ISV300398
            wkaDataField.StatusBarChange += new DSS.FileOperationLib.ItemStatusChangedEventHandler(wkaDataField_StatusBarChange);
            wkaDataField.PlayEvent.PlayButtonEventOperation.InformationWindow_Closed += new System.EventHandler(PlayButtonEventOperation_InformationWindowClosed);
            wkaDataField.ToolsEvent.toolItemRefreshEvent += new DSS.GUIControlLib.ToolsEventOperation.ToolItemEvent(this.ToolItem_Enable);

            //snmp対応 2012/09/26
            this.dmStatusbar.IDWrite();
            // Reading this.Handle creates the window handle if it does not exist yet, even when
            // the form starts minimized. The handle is then published through the data manager.
            DSS.GUIControlLib.UtilDataManager.GetInstance().WriteMainWindowHandle(this.Handle);

            //マルチディスプレイ転送操作管理ウインドウ対応 2012/10/17
            //スピーカー切替時表示
            wkaDataField.PlayEvent.PlayButtonEventOperation.UpdateStateWrapper += new System.EventHandler(MainWindow_SelectSpeakerDisplaySwitch);//ただのイベント呼び出しメゾット切り替えね MainWindow.cs

            // 2013/08/2
            wkaDataField.PlayEvent.PlayButtonEventOperation.UpdateInstructionCommentPlay += new System.EventHandler(playButtonEvent_UpdateInstructionCommentPlay);

            //ISVCHU ドック対応 2012/10/23
            wkaDataField.XMLChange += new DSS.GUIControlLib.WorkArea.xmlChange(SetMailProfile);   //プロファイルを入れ替え
            // Profile selection changes and send/receive completion re-run
            // ToolsEvent_SelectProfileChange and SendAndReceiveCheckOn. Both are also called
            // directly below to set their initial state without waiting for an event.
            wkaDataField.ToolsEvent.SelectProfileChange += new DSS.GUIControlLib.ToolsEventOperation.ToolItemEvent(this.ToolsEvent_SelectProfileChange);//ISVCHN ドック対応のイベント起こす
            wkaDataField.ToolsEvent.SendAndreceiveCompEvent += new DSS.GUIControlLib.ToolsEventOperation.ToolItemEvent(this.SendAndReceiveCheckOn);

            //FXA_04000037--end--プロパティウインドウイベント
            wkaDataField.ViewEvent.PropertyViewEvent += new System.EventHandler(propertyWindowMenuItem_Click);
            //2011.08.30 [IXM0200196対応]選択されている項目の編集やアップロードを行い、
            //                              プロパティを更新後に、ファイルリスト内の当該アイテムを選択状態にする
            wkaDataField.UpdateDevcieEvent += new DSS.GUIControlLib.WorkArea.UpdateDevice(this.SelectSpeakerButtonEnable);

            // OLE_Setting_ItemClick is called with a null sender and null arguments, so that
            // handler must not depend on either. It runs once here, before the form is shown.
            OLE_Setting_ItemClick(null, null);

            SendAndReceiveCheckOn();

            ToolsEvent_SelectProfileChange();

            // Cut, copy and paste end startup disabled, whatever earlier calls in this constructor
            // did to them.
            this.cutMenuItem.Enabled = false;
            this.copyMenuItem.Enabled = false;
            this.pasteMenuItem.Enabled = false;

            splush.StepUpProgress(100);

            // SetStartHotkey and Init run after the splash reaches 100, so progress shows complete
            // while they work.
            this.wkaDataField.ToolsEvent.SetStartHotkey();

            Init(); // ISV300241_220

            //メニューにフォルダナビゲーション等のを追加する
            wkaDataField.FolderNavigationVisibleChange += new DSS.GUIControlLib.WorkArea.VisibleChangeEventHandler(WorkArea_FolderNavigationVisibleChange);
            // The three visibility-change events are attached last, after Init, so visibility
            // changes made during startup do not reach these handlers.
            wkaDataField.PropertyWindowVisibleChange += new DSS.GUIControlLib.WorkArea.VisibleChangeEventHandler(WorkArea_PropertyWindowVisibleChange);
            wkaDataField.InformationWindowVisibleChange += new DSS.GUIControlLib.WorkArea.VisibleChangeEventHandler(WorkArea_InformationWindowVisibleChange);

            // This entry is written only when the constructor completes; none of the three
            // early-exit paths reach it.
            DSS.GUIControlLib.Log.Output(DSS.GUIControlLib.Log.LogType.HIGH, "DictationModule.MainWindow", "MainWindow", "メインコンストラクタ終了");
        }
    }
}
