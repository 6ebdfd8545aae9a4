namespace Q1
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonRead = new System.Windows.Forms.ToolStripButton();
            this.toolButtonComm = new System.Windows.Forms.ToolStripButton();
            this.toolButtonWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStatusModel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStatusCom = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStatusDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStatusTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModelInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEditChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEditSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolEditFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEditKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProgramRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProgramWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSettingCom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSettingLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolViewToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolViewStatusbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolHelpAboue = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonNew,
            this.toolButtonOpen,
            this.toolButtonSave,
            this.toolStripSeparator1,
            this.toolButtonRead,
            this.toolButtonComm,
            this.toolButtonWrite,
            this.toolStripSeparator2,
            this.toolButtonHelp});
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(975, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolButtonNew
            // 
            this.toolButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonNew.Image")));
            this.toolButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonNew.Name = "toolButtonNew";
            this.toolButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolButtonNew.Text = "toolStripButton1";
            this.toolButtonNew.Click += new System.EventHandler(this.toolButtonNew_Click);
            // 
            // toolButtonOpen
            // 
            this.toolButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonOpen.Image")));
            this.toolButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonOpen.Name = "toolButtonOpen";
            this.toolButtonOpen.Size = new System.Drawing.Size(23, 22);
            this.toolButtonOpen.Text = "toolStripButton2";
            this.toolButtonOpen.Click += new System.EventHandler(this.toolButtonOpen_Click);
            // 
            // toolButtonSave
            // 
            this.toolButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonSave.Image")));
            this.toolButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonSave.Name = "toolButtonSave";
            this.toolButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolButtonSave.Text = "toolStripButton3";
            this.toolButtonSave.Click += new System.EventHandler(this.toolButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolButtonRead
            // 
            this.toolButtonRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonRead.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonRead.Image")));
            this.toolButtonRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonRead.Name = "toolButtonRead";
            this.toolButtonRead.Size = new System.Drawing.Size(23, 22);
            this.toolButtonRead.Text = "toolStripButton4";
            this.toolButtonRead.Click += new System.EventHandler(this.toolButtonRead_Click);
            // 
            // toolButtonComm
            // 
            this.toolButtonComm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonComm.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonComm.Image")));
            this.toolButtonComm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonComm.Name = "toolButtonComm";
            this.toolButtonComm.Size = new System.Drawing.Size(23, 22);
            this.toolButtonComm.Text = "toolStripButton5";
            this.toolButtonComm.Click += new System.EventHandler(this.toolButtonComm_Click);
            // 
            // toolButtonWrite
            // 
            this.toolButtonWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonWrite.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonWrite.Image")));
            this.toolButtonWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonWrite.Name = "toolButtonWrite";
            this.toolButtonWrite.Size = new System.Drawing.Size(23, 22);
            this.toolButtonWrite.Text = "toolStripButton6";
            this.toolButtonWrite.Click += new System.EventHandler(this.toolButtonWrite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolButtonHelp
            // 
            this.toolButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonHelp.Image")));
            this.toolButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonHelp.Name = "toolButtonHelp";
            this.toolButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.toolButtonHelp.Text = "toolStripButton7";
            this.toolButtonHelp.Click += new System.EventHandler(this.toolButtonHelp_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStatusModel,
            this.toolStatusCom,
            this.toolStatusDate,
            this.toolStatusTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 572);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(975, 26);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStatusModel
            // 
            this.toolStatusModel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStatusModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStatusModel.Name = "toolStatusModel";
            this.toolStatusModel.Size = new System.Drawing.Size(4, 21);
            // 
            // toolStatusCom
            // 
            this.toolStatusCom.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStatusCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStatusCom.Name = "toolStatusCom";
            this.toolStatusCom.Size = new System.Drawing.Size(71, 21);
            this.toolStatusCom.Text = "通信端口 1";
            // 
            // toolStatusDate
            // 
            this.toolStatusDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStatusDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStatusDate.Name = "toolStatusDate";
            this.toolStatusDate.Size = new System.Drawing.Size(71, 21);
            this.toolStatusDate.Text = "2016-1-13";
            // 
            // toolStatusTime
            // 
            this.toolStatusTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStatusTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStatusTime.Name = "toolStatusTime";
            this.toolStatusTime.Size = new System.Drawing.Size(60, 21);
            this.toolStatusTime.Text = "22:14:25";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolFile,
            this.toolModel,
            this.toolEdit,
            this.toolProgram,
            this.toolSetting,
            this.toolView,
            this.toolWindow,
            this.toolHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.toolWindow;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(975, 25);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "menuStrip1";
            // 
            // toolFile
            // 
            this.toolFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolFileNew,
            this.toolFileOpen,
            this.toolFileSave,
            this.toolFileSaveAs,
            this.toolFileSeparator1,
            this.toolFileExit});
            this.toolFile.Name = "toolFile";
            this.toolFile.Size = new System.Drawing.Size(39, 21);
            this.toolFile.Text = "&File";
            // 
            // toolFileNew
            // 
            this.toolFileNew.Name = "toolFileNew";
            this.toolFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolFileNew.Size = new System.Drawing.Size(155, 22);
            this.toolFileNew.Text = "&New";
            this.toolFileNew.Click += new System.EventHandler(this.toolFileNew_Click);
            // 
            // toolFileOpen
            // 
            this.toolFileOpen.Name = "toolFileOpen";
            this.toolFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolFileOpen.Size = new System.Drawing.Size(155, 22);
            this.toolFileOpen.Text = "&Open";
            this.toolFileOpen.Click += new System.EventHandler(this.toolFileOpen_Click);
            // 
            // toolFileSave
            // 
            this.toolFileSave.Name = "toolFileSave";
            this.toolFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolFileSave.Size = new System.Drawing.Size(155, 22);
            this.toolFileSave.Text = "&Save";
            this.toolFileSave.Click += new System.EventHandler(this.toolFileSave_Click);
            // 
            // toolFileSaveAs
            // 
            this.toolFileSaveAs.Name = "toolFileSaveAs";
            this.toolFileSaveAs.Size = new System.Drawing.Size(155, 22);
            this.toolFileSaveAs.Text = "Save &As";
            this.toolFileSaveAs.Click += new System.EventHandler(this.toolFileSaveAs_Click);
            // 
            // toolFileSeparator1
            // 
            this.toolFileSeparator1.Name = "toolFileSeparator1";
            this.toolFileSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // toolFileExit
            // 
            this.toolFileExit.Name = "toolFileExit";
            this.toolFileExit.Size = new System.Drawing.Size(155, 22);
            this.toolFileExit.Text = "&Exit";
            this.toolFileExit.Click += new System.EventHandler(this.toolFileExit_Click);
            // 
            // toolModel
            // 
            this.toolModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolModelInformation});
            this.toolModel.Name = "toolModel";
            this.toolModel.Size = new System.Drawing.Size(58, 21);
            this.toolModel.Text = "&Model";
            // 
            // toolModelInformation
            // 
            this.toolModelInformation.Name = "toolModelInformation";
            this.toolModelInformation.Size = new System.Drawing.Size(186, 22);
            this.toolModelInformation.Text = "&Model Information";
            this.toolModelInformation.Click += new System.EventHandler(this.toolModelInformation_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEditChannel,
            this.toolEditSeparator1,
            this.toolEditFunction,
            this.toolEditKey});
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(42, 21);
            this.toolEdit.Text = "&Edit";
            // 
            // toolEditChannel
            // 
            this.toolEditChannel.Name = "toolEditChannel";
            this.toolEditChannel.Size = new System.Drawing.Size(194, 22);
            this.toolEditChannel.Text = "&Channel Information";
            this.toolEditChannel.Click += new System.EventHandler(this.toolEditChannel_Click);
            // 
            // toolEditSeparator1
            // 
            this.toolEditSeparator1.Name = "toolEditSeparator1";
            this.toolEditSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // toolEditFunction
            // 
            this.toolEditFunction.Name = "toolEditFunction";
            this.toolEditFunction.Size = new System.Drawing.Size(194, 22);
            this.toolEditFunction.Text = "&Function Setup";
            this.toolEditFunction.Click += new System.EventHandler(this.toolEditFunction_Click);
            // 
            // toolEditKey
            // 
            this.toolEditKey.Enabled = false;
            this.toolEditKey.Name = "toolEditKey";
            this.toolEditKey.Size = new System.Drawing.Size(194, 22);
            this.toolEditKey.Text = "&Key Setting";
            this.toolEditKey.Visible = false;
            this.toolEditKey.Click += new System.EventHandler(this.toolEditKey_Click);
            // 
            // toolProgram
            // 
            this.toolProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolProgramRead,
            this.toolProgramWrite});
            this.toolProgram.Name = "toolProgram";
            this.toolProgram.Size = new System.Drawing.Size(71, 21);
            this.toolProgram.Text = "&Program";
            // 
            // toolProgramRead
            // 
            this.toolProgramRead.Name = "toolProgramRead";
            this.toolProgramRead.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.toolProgramRead.Size = new System.Drawing.Size(223, 22);
            this.toolProgramRead.Text = "&Read From Radio";
            this.toolProgramRead.Click += new System.EventHandler(this.toolProgramRead_Click);
            // 
            // toolProgramWrite
            // 
            this.toolProgramWrite.Name = "toolProgramWrite";
            this.toolProgramWrite.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.toolProgramWrite.Size = new System.Drawing.Size(223, 22);
            this.toolProgramWrite.Text = "&Write To Radio";
            this.toolProgramWrite.Click += new System.EventHandler(this.toolProgramWrite_Click);
            // 
            // toolSetting
            // 
            this.toolSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSettingCom,
            this.toolSettingLanguage});
            this.toolSetting.Name = "toolSetting";
            this.toolSetting.Size = new System.Drawing.Size(60, 21);
            this.toolSetting.Text = "&Setting";
            // 
            // toolSettingCom
            // 
            this.toolSettingCom.Name = "toolSettingCom";
            this.toolSettingCom.Size = new System.Drawing.Size(155, 22);
            this.toolSettingCom.Text = "Set &Com";
            this.toolSettingCom.Click += new System.EventHandler(this.toolSettingCom_Click);
            // 
            // toolSettingLanguage
            // 
            this.toolSettingLanguage.Enabled = false;
            this.toolSettingLanguage.Name = "toolSettingLanguage";
            this.toolSettingLanguage.Size = new System.Drawing.Size(155, 22);
            this.toolSettingLanguage.Text = "Set &Language";
            this.toolSettingLanguage.Click += new System.EventHandler(this.toolSettingLanguage_Click);
            // 
            // toolView
            // 
            this.toolView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolViewToolbar,
            this.toolViewStatusbar});
            this.toolView.Name = "toolView";
            this.toolView.Size = new System.Drawing.Size(47, 21);
            this.toolView.Text = "&View";
            // 
            // toolViewToolbar
            // 
            this.toolViewToolbar.Checked = true;
            this.toolViewToolbar.CheckOnClick = true;
            this.toolViewToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolViewToolbar.Name = "toolViewToolbar";
            this.toolViewToolbar.Size = new System.Drawing.Size(131, 22);
            this.toolViewToolbar.Text = "&Toolbar";
            this.toolViewToolbar.Click += new System.EventHandler(this.toolViewToolbar_Click);
            // 
            // toolViewStatusbar
            // 
            this.toolViewStatusbar.Checked = true;
            this.toolViewStatusbar.CheckOnClick = true;
            this.toolViewStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolViewStatusbar.Name = "toolViewStatusbar";
            this.toolViewStatusbar.Size = new System.Drawing.Size(131, 22);
            this.toolViewStatusbar.Text = "&Statusbar";
            this.toolViewStatusbar.Click += new System.EventHandler(this.toolViewStatusbar_Click);
            // 
            // toolWindow
            // 
            this.toolWindow.Name = "toolWindow";
            this.toolWindow.Size = new System.Drawing.Size(67, 21);
            this.toolWindow.Text = "&Window";
            // 
            // toolHelp
            // 
            this.toolHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolHelpAboue});
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Size = new System.Drawing.Size(47, 21);
            this.toolHelp.Text = "&Help";
            // 
            // toolHelpAboue
            // 
            this.toolHelpAboue.Name = "toolHelpAboue";
            this.toolHelpAboue.Size = new System.Drawing.Size(111, 22);
            this.toolHelpAboue.Text = "&About";
            this.toolHelpAboue.Click += new System.EventHandler(this.toolHelpAboue_Click);
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // timerInit
            // 
            this.timerInit.Interval = 200;
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 598);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lorbevia";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolFile;
        private System.Windows.Forms.ToolStripMenuItem toolModel;
        private System.Windows.Forms.ToolStripMenuItem toolEdit;
        private System.Windows.Forms.ToolStripMenuItem toolProgram;
        private System.Windows.Forms.ToolStripMenuItem toolSetting;
        private System.Windows.Forms.ToolStripMenuItem toolView;
        private System.Windows.Forms.ToolStripMenuItem toolWindow;
        private System.Windows.Forms.ToolStripMenuItem toolHelp;
        private System.Windows.Forms.ToolStripMenuItem toolHelpAboue;
        private System.Windows.Forms.ToolStripMenuItem toolViewToolbar;
        private System.Windows.Forms.ToolStripMenuItem toolViewStatusbar;
        private System.Windows.Forms.ToolStripMenuItem toolProgramRead;
        private System.Windows.Forms.ToolStripMenuItem toolProgramWrite;
        private System.Windows.Forms.ToolStripMenuItem toolSettingCom;
        private System.Windows.Forms.ToolStripMenuItem toolSettingLanguage;
        private System.Windows.Forms.ToolStripMenuItem toolFileNew;
        private System.Windows.Forms.ToolStripMenuItem toolFileOpen;
        private System.Windows.Forms.ToolStripMenuItem toolFileSave;
        private System.Windows.Forms.ToolStripMenuItem toolFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolFileExit;
        private System.Windows.Forms.ToolStripMenuItem toolModelInformation;
        private System.Windows.Forms.ToolStripMenuItem toolEditChannel;
        private System.Windows.Forms.ToolStripSeparator toolEditSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolEditFunction;
        private System.Windows.Forms.ToolStripMenuItem toolEditKey;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusModel;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusCom;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusDate;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusTime;
        private System.Windows.Forms.Timer timerStatus;
        private System.Windows.Forms.ToolStripButton toolButtonNew;
        private System.Windows.Forms.ToolStripButton toolButtonOpen;
        private System.Windows.Forms.ToolStripButton toolButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolButtonRead;
        private System.Windows.Forms.ToolStripButton toolButtonComm;
        private System.Windows.Forms.ToolStripButton toolButtonWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolButtonHelp;
        private System.Windows.Forms.Timer timerInit;
    }
}
