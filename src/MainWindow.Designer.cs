namespace DSS.App.DictationModule
{
    partial class MainWindow
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.playbackControlPanel = new System.Windows.Forms.ToolStrip();
            this._tspiControlPanel = new DSS.GUIControlLib.ControlPanelHost();
            this.wkaDataField = new DSS.GUIControlLib.WorkArea();
            this.dmStatusbar = new DSS.GUIControlLib.DSSStatusStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.newDictationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDictationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertDictationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startVoiceRecognitionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDictationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDictationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decryptMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.associateWithDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAssociationWithDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editJobDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.switchToPlaybackControlWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderNavigationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.standardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailFTPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarCustomizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackControlBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridlinesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnToDisplayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterOnOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inlineEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.playStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fastForwardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rewindMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextIndexMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousIndexMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumedownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speeddownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tonedownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseCancellationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseOneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseThreeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertIndexMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteIndexMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAllIndexMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextVerbalCommentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousVerbalCommentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictationInstructionCommentModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.introScanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.selectSpeakerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCSpeakerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minozaDeviceSpeakerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.submitForEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.submitForFTPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendAndReceiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropDownsendAndReceiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotkeyOnOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyboardSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oleSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.embeddedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadFolderAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderCMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderDMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderEMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderFMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFolderGMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadSelectedFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadSelectedFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDeviceModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStorageMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.syncronizeDateTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.contentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDictationModule = new System.Windows.Forms.ToolStripMenuItem();
            this.helpCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.legalNoticeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trademarksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thirdPartySoftwareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutDictationModuleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StandardToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.NewDictationButton = new System.Windows.Forms.ToolStripButton();
            this.EditDictationButton = new System.Windows.Forms.ToolStripButton();
            this.ConvertDictationButton = new System.Windows.Forms.ToolStripButton();
            this.StartVoiceRecognitionButton = new System.Windows.Forms.ToolStripButton();
            this.ImportDictationButton = new System.Windows.Forms.ToolStripButton();
            this.ExportDictationButton = new System.Windows.Forms.ToolStripButton();
            this.SpritButton = new System.Windows.Forms.ToolStripButton();
            this.JoinButton = new System.Windows.Forms.ToolStripButton();
            this.EncryptButton = new System.Windows.Forms.ToolStripButton();
            this.DecryptButton = new System.Windows.Forms.ToolStripButton();
            this.InsertIndexButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteIndexButton = new System.Windows.Forms.ToolStripButton();
            this.ViewAllIndexButton = new System.Windows.Forms.ToolStripButton();
            this.introscanButton = new System.Windows.Forms.ToolStripButton();
            this.editJobDataButton = new System.Windows.Forms.ToolStripButton();
            this.ChangeStatusButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshButton = new System.Windows.Forms.ToolStripButton();
            this.SwichPlaybackButton = new System.Windows.Forms.ToolStripButton();
            this.HotKeyButton = new System.Windows.Forms.ToolStripButton();
            this.SelectSperkerButton = new System.Windows.Forms.ToolStripButton();
            this.openDocumentButton = new System.Windows.Forms.ToolStripButton();
            this.associateDocumentButton = new System.Windows.Forms.ToolStripButton();
            this.removeAssociateDocumentButton = new System.Windows.Forms.ToolStripButton();
            this.editToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.CutButton = new System.Windows.Forms.ToolStripButton();
            this.CopyButton = new System.Windows.Forms.ToolStripButton();
            this.PasteButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.CopyToFolderButton = new System.Windows.Forms.ToolStripButton();
            this.MoveToFolderButton = new System.Windows.Forms.ToolStripButton();
            this.MailToolbar = new System.Windows.Forms.ToolStrip();
            this.SubmitEMailSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SubmitFTPButton = new System.Windows.Forms.ToolStripButton();
            this.SendRecerveSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.StandardToolbar.SuspendLayout();
            this.editToolbar.SuspendLayout();
            this.MailToolbar.SuspendLayout();
            this.playbackControlPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDictationMenuItem,
            this.editDictationMenuItem,
            this.convertDictationMenuItem,
            this.startVoiceRecognitionMenuItem,
            this.toolStripSeparator1,
            this.importDictationMenuItem,
            this.exportDictationMenuItem,
            this.toolStripSeparator2,
            this.splitMenuItem,
            this.joinMenuItem,
            this.encryptMenuItem,
            this.decryptMenuItem,
            this.toolStripSeparator3,
            this.openDocumentMenuItem,
            this.associateWithDocumentMenuItem,
            this.removeAssociationWithDocumentMenuItem,
            this.toolStripSeparator4,
            this.editJobDataMenuItem,
            this.changeStatusMenuItem,
            this.toolStripSeparator5,
            this.folderMenuItem,
            this.toolStripSeparator6,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            // 
            // newDictationMenuItem
            // 
            this.newDictationMenuItem.Click += new System.EventHandler(this.newDictationMenuItem_Click);
            // 
            // editDictationMenuItem
            // 
            this.editDictationMenuItem.Click += new System.EventHandler(this.EditDictationMenuItem_Click);
            // 
            // startVoiceRecognitionMenuItem
            // 
            this.startVoiceRecognitionMenuItem.Click += new System.EventHandler(this.StartVoiceRecognitionMenuItem_Click);
            // 
            // folderMenuItem
            // 
            this.folderMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFolderMenuItem,
            this.addFolderMenuItem,
            this.removeFolderMenuItem,
            this.renameFolderMenuItem,
            this.folderSettingsMenuItem});
            this.folderMenuItem.Name = "folderMenuItem";
            // 
            // editMenuItem
            // 
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutMenuItem,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.deleteMenuItem,
            this.toolStripSeparator7,
            this.selectAllMenuItem,
            this.toolStripSeparator8,
            this.copyToFolderMenuItem,
            this.moveToFolderMenuItem});
            this.editMenuItem.Name = "editMenuItem";
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Enabled = false;
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.switchToPlaybackControlWindowMenuItem,
            this.toolStripSeparator9,
            this.folderNavigationMenuItem,
            this.propertyWindowMenuItem,
            this.informationWindowMenuItem,
            this.toolBarMenuItem,
            this.statusBarMenuItem,
            this.playbackControlBarMenuItem,
            this.toolStripSeparator10,
            this.gridlinesMenuItem,
            this.columnToDisplayMenuItem,
            this.sortByMenuItem,
            this.filterOnOffMenuItem,
            this.inlineEditMenuItem,
            this.toolStripSeparator11,
            this.refreshMenuItem});
            this.viewMenuItem.Name = "viewMenuItem";
            // 
            // propertyWindowMenuItem
            // 
            this.propertyWindowMenuItem.Click += new System.EventHandler(this.propertyWindowMenuItem_Click);
            // 
            // toolBarMenuItem
            // 
            this.toolBarMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardMenuItem,
            this.editToolbarMenuItem,
            this.emailFTPMenuItem,
            this.toolStripSeparator12,
            this.toolBarCustomizeMenuItem});
            this.toolBarMenuItem.Name = "toolBarMenuItem";
            // 
            // filterOnOffMenuItem
            // 
            this.filterOnOffMenuItem.Click += new System.EventHandler(this.ContentsFilter_Click);
            // 
            // inlineEditMenuItem
            // 
            this.inlineEditMenuItem.Click += new System.EventHandler(this.ContentsInline_Click);
            // 
            // playMenuItem
            // 
            this.playMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playStopMenuItem,
            this.fastForwardMenuItem,
            this.rewindMenuItem,
            this.toolStripSeparator13,
            this.nextIndexMarkMenuItem,
            this.previousIndexMarkMenuItem,
            this.toolStripSeparator14,
            this.volumeMenuItem,
            this.speedMenuItem,
            this.toneMenuItem,
            this.noiseCancellationMenuItem,
            this.toolStripSeparator15,
            this.insertIndexMarkMenuItem,
            this.deleteIndexMarkMenuItem,
            this.viewAllIndexMarkMenuItem,
            this.toolStripSeparator16,
            this.nextVerbalCommentMenuItem,
            this.previousVerbalCommentMenuItem,
            this.dictationInstructionCommentModeMenuItem,
            this.introScanMenuItem});
            this.playMenuItem.Name = "playMenuItem";
            // 
            // volumeMenuItem
            // 
            this.volumeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.volumeupMenuItem,
            this.volumedownMenuItem});
            this.volumeMenuItem.Name = "volumeMenuItem";
            // 
            // speedMenuItem
            // 
            this.speedMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speedupMenuItem,
            this.speeddownMenuItem});
            this.speedMenuItem.Name = "speedMenuItem";
            // 
            // toneMenuItem
            // 
            this.toneMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toneupMenuItem,
            this.tonedownMenuItem});
            this.toneMenuItem.Name = "toneMenuItem";
            // 
            // noiseCancellationMenuItem
            // 
            this.noiseCancellationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noiseOffMenuItem,
            this.noiseOneMenuItem,
            this.noiseTwoMenuItem,
            this.noiseThreeMenuItem});
            this.noiseCancellationMenuItem.Name = "noiseCancellationMenuItem";
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectSpeakerMenuItem,
            this.toolStripSeparator17,
            this.submitForEmailMenuItem,
            this.submitForFTPMenuItem,
            this.sendAndReceiveMenuItem,
            this.toolStripSeparator18,
            this.hotkeyOnOffMenuItem,
            this.keyboardSettingMenuItem,
            this.oleSettingsMenuItem,
            this.toolStripSeparator19,
            this.optionsMenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            // 
            // selectSpeakerMenuItem
            // 
            this.selectSpeakerMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pCSpeakerMenuItem,
            this.minozaDeviceSpeakerMenuItem});
            this.selectSpeakerMenuItem.Name = "selectSpeakerMenuItem";
            // 
            // sendAndReceiveMenuItem
            // 
            this.sendAndReceiveMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropDownsendAndReceiveMenuItem,
            this.sendMenuItem,
            this.receiveStripMenuItem});
            this.sendAndReceiveMenuItem.Name = "sendAndReceiveMenuItem";
            // 
            // dropDownsendAndReceiveMenuItem
            // 
            this.dropDownsendAndReceiveMenuItem.Click += new System.EventHandler(this.sendAndReceiveCheck_Click);
            // 
            // sendMenuItem
            // 
            this.sendMenuItem.Click += new System.EventHandler(this.sendAndReceiveCheck_Click);
            // 
            // receiveStripMenuItem
            // 
            this.receiveStripMenuItem.Click += new System.EventHandler(this.sendAndReceiveCheck_Click);
            // 
            // hotkeyOnOffMenuItem
            // 
            this.hotkeyOnOffMenuItem.Click += new System.EventHandler(this.hotkeyOnOffMenuItem_Click);
            // 
            // oleSettingsMenuItem
            // 
            this.oleSettingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkedMenuItem,
            this.embeddedMenuItem});
            this.oleSettingsMenuItem.Name = "oleSettingsMenuItem";
            // 
            // linkedMenuItem
            // 
            this.linkedMenuItem.Click += new System.EventHandler(this.OLE_Setting_ItemClick);
            // 
            // embeddedMenuItem
            // 
            this.embeddedMenuItem.Click += new System.EventHandler(this.OLE_Setting_ItemClick);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadFolderAMenuItem,
            this.downloadFolderBMenuItem,
            this.downloadFolderCMenuItem,
            this.downloadFolderDMenuItem,
            this.downloadFolderEMenuItem,
            this.downloadFolderFMenuItem,
            this.downloadFolderGMenuItem,
            this.toolStripSeparator20,
            this.downloadSelectedFilesMenuItem,
            this.downloadAllMenuItem,
            this.uploadSelectedFilesMenuItem,
            this.toolStripSeparator21,
            this.changeDeviceModeMenuItem,
            this.changeStorageMedia,
            this.syncronizeDateTimeMenuItem,
            this.toolStripSeparator22,
            this.deviceSettingsMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            // 
            // downloadAllMenuItem
            // 
            this.downloadAllMenuItem.Click += new System.EventHandler(this.downloadAllMenuItem_Click);
            // 
            // syncronizeDateTimeMenuItem
            // 
            this.syncronizeDateTimeMenuItem.Click += new System.EventHandler(this.syncronizeDateTimeMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsMenuItem,
            this.helpDictationModule,
            this.toolStripSeparator23,
            this.helpCheckUpdate,
            this.toolStripSeparator24,
            this.legalNoticeMenuItem,
            this.trademarksMenuItem,
            this.thirdPartySoftwareMenuItem,
            this.toolStripSeparator25,
            this.aboutDictationModuleMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            // 
            // StandardToolbar
            // 
            this.StandardToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewDictationButton,
            this.EditDictationButton,
            this.ConvertDictationButton,
            this.StartVoiceRecognitionButton,
            this.toolStripSeparator26,
            this.ImportDictationButton,
            this.ExportDictationButton,
            this.toolStripSeparator27,
            this.SpritButton,
            this.JoinButton,
            this.EncryptButton,
            this.DecryptButton,
            this.toolStripSeparator28,
            this.InsertIndexButton,
            this.DeleteIndexButton,
            this.ViewAllIndexButton,
            this.introscanButton,
            this.toolStripSeparator29,
            this.editJobDataButton,
            this.ChangeStatusButton,
            this.RefreshButton,
            this.SwichPlaybackButton,
            this.HotKeyButton,
            this.SelectSperkerButton,
            this.toolStripSeparator30,
            this.openDocumentButton,
            this.associateDocumentButton,
            this.removeAssociateDocumentButton});
            this.StandardToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.StandardToolbar.Location = new System.Drawing.Point(3, 0);
            this.StandardToolbar.Size = new System.Drawing.Size(575, 25);
            this.StandardToolbar.Name = "StandardToolbar";
            // 
            // NewDictationButton
            // 
            this.NewDictationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewDictationButton.Click += new System.EventHandler(this.newDictationMenuItem_Click);
            // 
            // EditDictationButton
            // 
            this.EditDictationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDictationButton.Click += new System.EventHandler(this.EditDictationMenuItem_Click);
            // 
            // ConvertDictationButton
            // 
            this.ConvertDictationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // StartVoiceRecognitionButton
            // 
            this.StartVoiceRecognitionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StartVoiceRecognitionButton.Click += new System.EventHandler(this.StartVoiceRecognitionMenuItem_Click);
            // 
            // ImportDictationButton
            // 
            this.ImportDictationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // ExportDictationButton
            // 
            this.ExportDictationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // SpritButton
            // 
            this.SpritButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // JoinButton
            // 
            this.JoinButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // EncryptButton
            // 
            this.EncryptButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // DecryptButton
            // 
            this.DecryptButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // InsertIndexButton
            // 
            this.InsertIndexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // DeleteIndexButton
            // 
            this.DeleteIndexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // ViewAllIndexButton
            // 
            this.ViewAllIndexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // introscanButton
            // 
            this.introscanButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // editJobDataButton
            // 
            this.editJobDataButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // ChangeStatusButton
            // 
            this.ChangeStatusButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // RefreshButton
            // 
            this.RefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // SwichPlaybackButton
            // 
            this.SwichPlaybackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // HotKeyButton
            // 
            this.HotKeyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HotKeyButton.Click += new System.EventHandler(this.hotkeyOnOffMenuItem_Click);
            // 
            // SelectSperkerButton
            // 
            this.SelectSperkerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // openDocumentButton
            // 
            this.openDocumentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // associateDocumentButton
            // 
            this.associateDocumentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // removeAssociateDocumentButton
            // 
            this.removeAssociateDocumentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // editToolbar
            // 
            this.editToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CutButton,
            this.CopyButton,
            this.PasteButton,
            this.DeleteButton,
            this.toolStripSeparator31,
            this.CopyToFolderButton,
            this.MoveToFolderButton});
            this.editToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.editToolbar.Location = new System.Drawing.Point(3, 25);
            this.editToolbar.Size = new System.Drawing.Size(156, 25);
            this.editToolbar.Name = "editToolbar";
            // 
            // CutButton
            // 
            this.CutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // CopyButton
            // 
            this.CopyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // PasteButton
            // 
            this.PasteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // DeleteButton
            // 
            this.DeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // CopyToFolderButton
            // 
            this.CopyToFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // MoveToFolderButton
            // 
            this.MoveToFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // MailToolbar
            // 
            this.MailToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubmitEMailSplitButton,
            this.SubmitFTPButton,
            this.SendRecerveSplitButton});
            this.MailToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.MailToolbar.Location = new System.Drawing.Point(162, 25);
            this.MailToolbar.Size = new System.Drawing.Size(99, 25);
            this.MailToolbar.Name = "MailToolbar";
            // 
            // SubmitEMailSplitButton
            // 
            this.SubmitEMailSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // SubmitFTPButton
            // 
            this.SubmitFTPButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // SendRecerveSplitButton
            // 
            this.SendRecerveSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.editMenuItem,
            this.viewMenuItem,
            this.playMenuItem,
            this.toolsMenuItem,
            this.deviceToolStripMenuItem,
            this.helpMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 24);
            // 
            // playbackControlPanel
            // 
            this.playbackControlPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tspiControlPanel});
            this.playbackControlPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.playbackControlPanel.Location = new System.Drawing.Point(264, 25);
            this.playbackControlPanel.Size = new System.Drawing.Size(275, 25);
            this.playbackControlPanel.Name = "playbackControlPanel";
            // 
            // _tspiControlPanel
            // 
            this._tspiControlPanel.Name = "_tspiControlPanel";
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.wkaDataField);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.StandardToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.editToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.MailToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.playbackControlPanel);
            // 
            // wkaDataField
            // 
            this.wkaDataField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkaDataField.Name = "wkaDataField";
            // 
            // dmStatusbar
            // 
            this.dmStatusbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dmStatusbar.Name = "dmStatusbar";
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.dmStatusbar);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.sortByMenuItem.DropDownOpening += new System.EventHandler(this.sortByMenuItem_DropDownOpening);
            this.StandardToolbar.ResumeLayout(false);
            this.StandardToolbar.PerformLayout();
            this.editToolbar.ResumeLayout(false);
            this.editToolbar.PerformLayout();
            this.MailToolbar.ResumeLayout(false);
            this.MailToolbar.PerformLayout();
            this.playbackControlPanel.ResumeLayout(false);
            this.playbackControlPanel.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip playbackControlPanel;
        private DSS.GUIControlLib.ControlPanelHost _tspiControlPanel;
        private DSS.GUIControlLib.WorkArea wkaDataField;
        private DSS.GUIControlLib.DSSStatusStrip dmStatusbar;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem newDictationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDictationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertDictationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startVoiceRecognitionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDictationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDictationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem splitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joinMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encryptMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decryptMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDocumentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem associateWithDocumentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAssociationWithDocumentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editJobDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem folderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem folderSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem switchToPlaybackControlWindowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem folderNavigationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyWindowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationWindowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem standardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailFTPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarCustomizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playbackControlBarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gridlinesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnToDisplayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterOnOffMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inlineEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem playStopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastForwardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rewindMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextIndexMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousIndexMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumedownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speeddownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toneupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tonedownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseCancellationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseOffMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseOneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseTwoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noiseThreeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertIndexMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteIndexMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewAllIndexMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextVerbalCommentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousVerbalCommentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dictationInstructionCommentModeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem introScanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem selectSpeakerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pCSpeakerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minozaDeviceSpeakerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem submitForEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem submitForFTPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendAndReceiveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dropDownsendAndReceiveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hotkeyOnOffMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyboardSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oleSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem embeddedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderAMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderBMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderCMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderDMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderEMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderFMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFolderGMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadSelectedFilesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadSelectedFilesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeDeviceModeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeStorageMedia;
        private System.Windows.Forms.ToolStripMenuItem syncronizeDateTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem contentsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDictationModule;
        private System.Windows.Forms.ToolStripMenuItem helpCheckUpdate;
        private System.Windows.Forms.ToolStripMenuItem legalNoticeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trademarksMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thirdPartySoftwareMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutDictationModuleMenuItem;
        private System.Windows.Forms.ToolStrip StandardToolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripButton NewDictationButton;
        private System.Windows.Forms.ToolStripButton EditDictationButton;
        private System.Windows.Forms.ToolStripButton ConvertDictationButton;
        private System.Windows.Forms.ToolStripButton StartVoiceRecognitionButton;
        private System.Windows.Forms.ToolStripButton ImportDictationButton;
        private System.Windows.Forms.ToolStripButton ExportDictationButton;
        private System.Windows.Forms.ToolStripButton SpritButton;
        private System.Windows.Forms.ToolStripButton JoinButton;
        private System.Windows.Forms.ToolStripButton EncryptButton;
        private System.Windows.Forms.ToolStripButton DecryptButton;
        private System.Windows.Forms.ToolStripButton InsertIndexButton;
        private System.Windows.Forms.ToolStripButton DeleteIndexButton;
        private System.Windows.Forms.ToolStripButton ViewAllIndexButton;
        private System.Windows.Forms.ToolStripButton introscanButton;
        private System.Windows.Forms.ToolStripButton editJobDataButton;
        private System.Windows.Forms.ToolStripButton ChangeStatusButton;
        private System.Windows.Forms.ToolStripButton RefreshButton;
        private System.Windows.Forms.ToolStripButton SwichPlaybackButton;
        private System.Windows.Forms.ToolStripButton HotKeyButton;
        private System.Windows.Forms.ToolStripButton SelectSperkerButton;
        private System.Windows.Forms.ToolStripButton openDocumentButton;
        private System.Windows.Forms.ToolStripButton associateDocumentButton;
        private System.Windows.Forms.ToolStripButton removeAssociateDocumentButton;
        private System.Windows.Forms.ToolStrip editToolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripButton CutButton;
        private System.Windows.Forms.ToolStripButton CopyButton;
        private System.Windows.Forms.ToolStripButton PasteButton;
        private System.Windows.Forms.ToolStripButton DeleteButton;
        private System.Windows.Forms.ToolStripButton CopyToFolderButton;
        private System.Windows.Forms.ToolStripButton MoveToFolderButton;
        private System.Windows.Forms.ToolStrip MailToolbar;
        private System.Windows.Forms.ToolStripSplitButton SubmitEMailSplitButton;
        private System.Windows.Forms.ToolStripButton SubmitFTPButton;
        private System.Windows.Forms.ToolStripSplitButton SendRecerveSplitButton;
    }
}
