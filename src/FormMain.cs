/*
 * Hosts the program's main MDI window, which loads the ini settings and initial data image at
 * startup, shows the model and frequency band in the caption and status bar, and routes every menu
 * item and its toolbar twin to the same private helpers. Nearly all state lives in the static
 * ShareData class: the English flag, the DataList byte image, the current FileName, the port name
 * and the RadioFreqLow/High band. FormMain_Load must run LoadConfig before LoadLanguage, and must
 * load data before ShowTitle, since GetModelInformation reads DataList and sets the band. At most
 * one child window of each kind is open at a time, tracked in four fields that CloseChild resets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Q1
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each of these four fields holds the single open instance of one MDI child window, or
        /// null when none is open; the Edit handlers reuse a non-null instance instead of creating
        /// a second one.
        /// </summary>
        FormChannel formChannel = null;
        FormFunction formFunction = null;
        FormKey formKey = null;
        FormChannelEdit formChannelEdit = null;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the language and serial port choices from the ini file named by
        /// ShareData.GetIniPath into ShareData; it must run before LoadLanguage and ShowStatus,
        /// which both read these values.
        /// </summary>
        private void LoadConfig()
        {
            string strTemp = "";
            IniFile ini = new IniFile(ShareData.GetIniPath());

            // The default "0" means a missing key selects English; Int32.Parse throws on an entry
            // that is not an integer.
            strTemp = ini.IniReadValue("Setup", "Language", "0");
            // Any value above zero selects Chinese, while zero or a negative value selects
            // English; for example "1" sets English to false.
            if (Int32.Parse(strTemp) > 0)
            {
                ShareData.English = false;
            }
            else
            {
                ShareData.English = true;
            }

            // A missing key leaves CommPort as an empty string, which ShowStatus then displays as
            // is.
            strTemp = ini.IniReadValue("Setup", "ComPort", "");
            ShareData.CommPort = strTemp;

            return;
        }

        /// <summary>
        /// Sets every menu caption and toolbar tooltip to one of two fixed sets chosen by
        /// ShareData.English; the "&amp;" before a letter marks its Alt access key in both sets.
        /// </summary>
        private void LoadLanguage()
        {
            if (ShareData.English == true)
            {
                toolFile.Text = "&File";
                toolFileNew.Text = "&New";
                toolFileOpen.Text = "&Open";
                toolFileSave.Text = "&Save";
                toolFileSaveAs.Text = "Save &As";
                toolFileExit.Text = "&Exit";

                toolModel.Text = "&Model";
                toolModelInformation.Text = "&Model Information";

                toolEdit.Text = "&Edit";
                toolEditChannel.Text = "&Channel Information";
                toolEditFunction.Text = "&Function Setup";
                toolEditKey.Text = "&Key Setting";

                toolProgram.Text = "&Program";
                toolProgramRead.Text = "&Read From Radio";
                toolProgramWrite.Text = "&Write To Radio";

                toolSetting.Text = "&Setting";
                toolSettingCom.Text = "Set &Com";
                toolSettingLanguage.Text = "Set &Language";

                toolView.Text = "&View";
                toolViewToolbar.Text = "&Toolbar";
                toolViewStatusbar.Text = "&Statusbar";

                toolWindow.Text = "&Window";

                toolHelp.Text = "&Help";
                toolHelpAboue.Text = "&About";

                toolButtonNew.ToolTipText = "New";
                toolButtonOpen.ToolTipText = "Open";
                toolButtonSave.ToolTipText = "Save";
                toolButtonRead.ToolTipText = "Read";
                toolButtonComm.ToolTipText = "Set Comm";
                toolButtonWrite.ToolTipText = "Write";
                toolButtonHelp.ToolTipText = "Help";
            }
            else
            {
                toolFile.Text = "文件(&F)";
                toolFileNew.Text = "新建(&N)";
                toolFileOpen.Text = "打开(&O)";
                toolFileSave.Text = "保存(&S)";
                toolFileSaveAs.Text = "另存为(&A)";
                toolFileExit.Text = "退出(&E)";

                toolModel.Text = "机型(&M)";
                toolModelInformation.Text = "机型信息(&M)";

                toolEdit.Text = "编辑(&E)";
                toolEditChannel.Text = "信道信息(&C)";
                toolEditFunction.Text = "功能设定(&F)";
                toolEditKey.Text = "键设置(&K)";

                toolProgram.Text = "编程(&P)";
                toolProgramRead.Text = "从对讲机读出数据(&R)";
                toolProgramWrite.Text = "向对讲机写入数据(&W)";

                toolSetting.Text = "设置(&S)";
                toolSettingCom.Text = "串口设置(&C)";
                toolSettingLanguage.Text = "语言设置(&L)";

                toolView.Text = "视图(&V)";
                toolViewToolbar.Text = "工具栏(&T)";
                toolViewStatusbar.Text = "状态栏(&S)";

                toolWindow.Text = "窗口(&W)";

                toolHelp.Text = "帮助(&H)";
                toolHelpAboue.Text = "关于Klein(&A)";

                toolButtonNew.ToolTipText = "新建";
                toolButtonOpen.ToolTipText = "打开";
                toolButtonSave.ToolTipText = "保存";
                toolButtonRead.ToolTipText = "读频";
                toolButtonComm.ToolTipText = "串口设置";
                toolButtonWrite.ToolTipText = "写频";
                toolButtonHelp.ToolTipText = "帮助";
            }
        }

        /// <summary>
        /// Shows a message box with an OK button, its caption following the current language.
        /// </summary>
        private void ShowInfo(string info)
        {
            if (ShareData.English == true)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Save As path: asks for a target file and writes ShareData to it. ShareData.FileName
        /// changes, and the caption is refreshed, only after WriteFile succeeds, so a failed write
        /// keeps the previous name.
        /// </summary>
        private void ShowSave()
        {
            if (ShareData.English == true)
            {
                saveFileDialog.Title = "Save";
                saveFileDialog.Filter = "Radio data file(*.rdat)|*.rdat";
            }
            else
            {
                saveFileDialog.Title = "保存";
                saveFileDialog.Filter = "对讲机数据文件(*.rdat)|*.rdat";
            }
            // The dialog starts on "new.rdat" each time, the same name ShowTitle shows for unsaved
            // data.
            saveFileDialog.FileName = "new.rdat";
            saveFileDialog.DefaultExt = "*.rdat";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strTemp = "";
                if (ShareData.WriteFile(saveFileDialog.FileName, out strTemp) == false)
                {
                    ShowInfo(strTemp);
                    return;
                }
                ShareData.FileName = saveFileDialog.FileName;
                ShowTitle();
            }

            return;
        }

        /// <summary>
        /// Reloads the default data image from ShareData.GetInitPath into ShareData; on failure it
        /// shows the returned message and returns false, so callers can skip later steps.
        /// </summary>
        private bool LoadInitFile()
        {
            string strTemp = "";
            string filePath = ShareData.GetInitPath();

            if (ShareData.ReadInitFile(filePath, out strTemp) == false)
            {
                ShowInfo(strTemp);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the window caption and the model status label from the model bytes in DataList
        /// and the current file name. With English, VHF data and no file name, the caption becomes
        /// "Lorbevia[VHF: 137 - 176 MHz] [FileName:new.rdat]".
        /// </summary>
        private void ShowTitle()
        {
            string strType = "";
            string strFrequency = "";
            StringBuilder sb = new StringBuilder();

            sb.Append("Lorbevia");
            // This call also stores the band limits in ShareData as a side effect, so every
            // caption refresh keeps RadioFreqLow/High in step with DataList.
            GetModelInformation(out strType, out strFrequency);
            if (ShareData.English == true)
            {
                sb.Append("[");
                sb.Append(strType);
                sb.Append(": ");
                sb.Append(strFrequency);                
                sb.Append("] [FileName:");
                if (string.IsNullOrEmpty(ShareData.FileName) == true)
                {
                    sb.Append("new.rdat");
                }
                else
                {
                    sb.Append(GetFileName());
                }
                sb.Append("]");
            }
            else
            {
                sb.Append("[");
                sb.Append(strType);
                sb.Append(": ");
                sb.Append(strFrequency);                
                sb.Append("] [文件名:");
                if (string.IsNullOrEmpty(ShareData.FileName) == true)
                {
                    sb.Append("new.rdat");
                }
                else
                {
                    sb.Append(GetFileName());
                }
                sb.Append("]");
            }
            this.Text = sb.ToString();

            // The builder is emptied and reused for the status label, e.g. "VHF[137 - 176 MHz]";
            // both language branches produce the same text.
            sb.Remove(0, sb.Length);
            if (ShareData.English == true)
            {
                sb.Append(strType);
                sb.Append("[");
                sb.Append(strFrequency);
                sb.Append("]");
            }
            else
            {
                sb.Append(strType);
                sb.Append("[");
                sb.Append(strFrequency);
                sb.Append("]");
            }
            toolStatusModel.Text = sb.ToString();
        }

        /// <summary>
        /// Derives the band name and range from two bytes of the model block in DataList and stores
        /// the range in ShareData.RadioFreqLow/High. The block starts at cnModelInformationStartH *
        /// 256 + cnModelInformationStartL; for example H = 1 and L = 16 put the type byte at 256 +
        /// 16 + 1 = 273 and the range byte at 277.
        /// </summary>
        private void GetModelInformation(out string strType, out string strFrequency)
        {
            // Only 0x32 at offset +1 gives VHF; any other value counts as UHF, and the range byte
            // at offset +5 is not read for VHF.
            if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 1] == 0x32)
            {
                strType = "VHF";
                strFrequency = "137 - 176 MHz";
                ShareData.RadioFreqLow = 137;
                ShareData.RadioFreqHigh = 176;
            }
            else
            {
                strType = "UHF";
                if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x53)
                {
                    strFrequency = "350 - 370 MHz";
                    ShareData.RadioFreqLow = 350;
                    ShareData.RadioFreqHigh = 370;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x63)
                {
                    strFrequency = "370 - 390 MHz";
                    ShareData.RadioFreqLow = 370;
                    ShareData.RadioFreqHigh = 390;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x43)
                {
                    strFrequency = "400 - 430 MHz";
                    ShareData.RadioFreqLow = 400;
                    ShareData.RadioFreqHigh = 430;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x21)
                {
                    strFrequency = "440 - 480 MHz";
                    ShareData.RadioFreqLow = 440;
                    ShareData.RadioFreqHigh = 480;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x33)
                {
                    strFrequency = "450 - 490 MHz";
                    ShareData.RadioFreqLow = 450;
                    ShareData.RadioFreqHigh = 490;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x73)
                {
                    strFrequency = "400 - 470 MHz";
                    ShareData.RadioFreqLow = 400;
                    ShareData.RadioFreqHigh = 470;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x83)
                {
                    strFrequency = "490 - 512 MHz";
                    ShareData.RadioFreqLow = 490;
                    ShareData.RadioFreqHigh = 512;
                }
                else
                {
                    strFrequency = "400 - 470 MHz";
                    ShareData.RadioFreqLow = 400;
                    ShareData.RadioFreqHigh = 470;
                }
            }
        }

        /// <summary>
        /// Strips the directory from ShareData.FileName, returning an empty string when no file is
        /// set. For "C:\data\a.rdat" the last backslash is at index 7, so Substring(8, 14 - 7 - 1)
        /// yields "a.rdat".
        /// </summary>
        private string GetFileName()
        {
            string strInfo = "";
            Int32 iTemp = 0;

            if (string.IsNullOrEmpty(ShareData.FileName) == true)
            {
                return "";
            }

            strInfo = ShareData.FileName;
            iTemp = strInfo.LastIndexOf('\\');
            // A name with no backslash gives -1 and a backslash at index 0 gives 0; in both cases
            // the string is returned unchanged.
            if (iTemp > 0)
            {
                strInfo = strInfo.Substring(iTemp + 1, strInfo.Length - iTemp - 1);
            }

            return strInfo;
        }

        /// <summary>
        /// With init true it also rebuilds the model and port labels; the once-a-second timer
        /// passes false, so only the date and time are refreshed on each tick.
        /// </summary>
        private void ShowStatus(bool init)
        {
            string strType = "";
            string strFrequency = "";
            DateTime d;
            StringBuilder sb = new StringBuilder();

            if (init == true)
            {
                GetModelInformation(out strType, out strFrequency);
                if (ShareData.English == true)
                {
                    sb.Append(strType);
                    sb.Append("[");
                    sb.Append(strFrequency);
                    sb.Append("]");                 
                }
                else
                {
                    sb.Append(strType);
                    sb.Append("[");
                    sb.Append(strFrequency);
                    sb.Append("]");    
                }
                toolStatusModel.Text = sb.ToString();

                if (ShareData.English == true)
                {
                    toolStatusCom.Text = ShareData.CommPort;
                }
                else
                {
                    // In Chinese mode the "COM" prefix is swapped for a Chinese label, so "COM3"
                    // shows as "通信端口 3"; a name without "COM" is shown unchanged.
                    toolStatusCom.Text = ShareData.CommPort.Replace("COM", "通信端口 ");
                }
            }

            d = DateTime.Now;
            // "M" leaves the month unpadded while "dd" pads the day to two digits.
            toolStatusDate.Text = d.ToString("yyyy-M-dd");
            toolStatusTime.Text = d.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Clears the stored reference for the child with the given index (0 channel list, 1
        /// function, 2 key, 3 channel edit) so the next request creates a new window; any other
        /// index is ignored. It is public so other forms can call it.
        /// </summary>
        public void CloseChild(int index)
        {
            switch (index)
            {
                case 0:
                    formChannel = null;
                    break;
                case 1:
                    formFunction = null;
                    break;
                case 2:
                    formKey = null;
                    break;
                case 3:
                    formChannelEdit = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Calls LoadLanguage on each child window that is open; this runs after a language change
        /// and after the data is replaced by New, Open, Read or a model change.
        /// </summary>
        private void ChildLanguage()
        {
            if (formKey != null)
            {
                formKey.LoadLanguage();
            }
            if (formFunction != null)
            {
                formFunction.LoadLanguage();
            }
            if (formChannel != null)
            {
                formChannel.LoadLanguage();
            }
            if (formChannelEdit != null)
            {
                formChannelEdit.LoadLanguage();
            }
        }

        /// <summary>
        /// Opens or brings forward the single channel edit window; row -1 leaves its CurrentChannel
        /// unchanged, any other value selects that channel. When the window already exists,
        /// LoadLanguage is called again after CurrentChannel is set.
        /// </summary>
        public void ShowChannelEdit(int row)
        {
            if (formChannelEdit == null)
            {
                formChannelEdit = new FormChannelEdit();
                if (row != -1)
                {
                    formChannelEdit.CurrentChannel = row;
                }
                formChannelEdit.MdiParent = this;
                formChannelEdit.Show();
            }
            else
            {
                if (row != -1)
                {
                    formChannelEdit.CurrentChannel = row;
                }
                formChannelEdit.LoadLanguage();
                formChannelEdit.Activate();
            }
        }

        /// <summary>
        /// Replaces the data with the initial image and clears FileName, so the caption shows
        /// "new.rdat" and the next Save goes through the Save As dialog; a failed load changes
        /// nothing else.
        /// </summary>
        private void NewFile()
        {
            string strTemp = "";

            if (ShareData.ReadInitFile(ShareData.GetInitPath(), out strTemp) == false)
            {
                ShowInfo(strTemp);
                return;
            }
            ShareData.FileName = "";
            ShowTitle();
            ChildLanguage();
        }

        /// <summary>
        /// Lets the user pick a data file and, after an OK/Cancel confirmation, loads it over the
        /// current data. Cancelling either dialog leaves data and file name untouched, and FileName
        /// is set only after ReadFile succeeds.
        /// </summary>
        private void OpenFile()
        {
            if (ShareData.English == true)
            {
                openFileDialog.Title = "Open";
                openFileDialog.Filter = "Radio data file(*.rdat)|*.rdat|All file(*.*)|*.*";
            }
            else
            {
                openFileDialog.Title = "打开";
                openFileDialog.Filter = "对讲机数据文件(*.rdat)|*.rdat|所有文件(*.*)|*.*";
            }
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strTemp = "";
                string strInfo = "";
                string strCaption = "";
                if (ShareData.English == true)
                {
                    strInfo = "Do you want to cover current data?";
                    strCaption = "System prompts";
                }
                else
                {
                    strInfo = "覆盖当前数据？";
                    strCaption = "系统提示";
                }
                if (MessageBox.Show(strInfo, strCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (ShareData.ReadFile(openFileDialog.FileName, out strTemp) == false)
                    {
                        ShowInfo(strTemp);
                        return;
                    }
                    ShareData.FileName = openFileDialog.FileName;
                    ShowTitle();
                    ChildLanguage();
                }
            }

            return;
        }

        /// <summary>
        /// Writes to the current file, or falls through to the Save As dialog when no file name is
        /// set yet.
        /// </summary>
        private void SaveFile()
        {
            if (string.IsNullOrEmpty(ShareData.FileName) == true)
            {
                ShowSave();
                return;
            }

            string strTemp = "";
            if (ShareData.WriteFile(ShareData.FileName, out strTemp) == false)
            {
                ShowInfo(strTemp);
                return;
            }
            ShowTitle();

            return;
        }

        /// <summary>
        /// Reading from the radio happens in the modal FormRead; only an OK result refreshes the
        /// caption, the status bar and the open children, since the data may have changed.
        /// </summary>
        private void ReadChannel()
        {
            FormRead formRead = new FormRead();
            if (formRead.ShowDialog() == DialogResult.OK)
            {
                ShowTitle();
                ShowStatus(true);
                ChildLanguage();
            }
        }

        /// <summary>
        /// The port choice is made in the modal FormCom; on OK the status bar is rebuilt so the
        /// port label shows the new ShareData.CommPort.
        /// </summary>
        private void SetComm()
        {
            FormCom formCom = new FormCom();
            if (formCom.ShowDialog() == DialogResult.OK)
            {
                ShowStatus(true);
            }
        }

        /// <summary>
        /// Writing to the radio is handled wholly by the modal FormWrite; its result is not used,
        /// as the local data does not change.
        /// </summary>
        private void WriteChannel()
        {
            FormWrite formWrite = new FormWrite();
            formWrite.ShowDialog();
        }

        private void AboutSystem()
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Opens the single channel list window as an MDI child, or activates it if it is already
        /// open.
        /// </summary>
        private void ShowChannel()
        {
            if (formChannel == null)
            {
                formChannel = new FormChannel();
                formChannel.MdiParent = this;
                formChannel.Show();
            }
            else
            {
                formChannel.Activate();
            }
        }

        private void toolHelpAboue_Click(object sender, EventArgs e)
        {
            AboutSystem();
        }

        /// <summary>
        /// The menu item starts disabled in the designer. On OK the menus, caption, status bar and
        /// open children are all redrawn in the newly chosen language.
        /// </summary>
        private void toolSettingLanguage_Click(object sender, EventArgs e)
        {
            FormLanguage formLanguage = new FormLanguage();

            if (formLanguage.ShowDialog() == DialogResult.OK)
            {
                LoadLanguage();
                ShowTitle();
                ShowStatus(true);
                ChildLanguage(); 
            }
        }

        private void toolSettingCom_Click(object sender, EventArgs e)
        {
            SetComm();
        }

        private void toolProgramRead_Click(object sender, EventArgs e)
        {
            ReadChannel();
        }

        private void toolProgramWrite_Click(object sender, EventArgs e)
        {
            WriteChannel();
        }

        /// <summary>
        /// CheckOnClick has already flipped the check state before this handler runs, so the
        /// toolbar's visibility simply follows the new state; the status bar handler below works
        /// the same way.
        /// </summary>
        private void toolViewToolbar_Click(object sender, EventArgs e)
        {
            if (toolViewToolbar.CheckState == CheckState.Checked)
            {
                toolStrip.Visible = true;
            }
            else
            {
                toolStrip.Visible = false;
            }
        }

        private void toolViewStatusbar_Click(object sender, EventArgs e)
        {
            if (toolViewStatusbar.CheckState == CheckState.Checked)
            {
                statusStrip.Visible = true;
            }
            else
            {
                statusStrip.Visible = false;
            }
        }

        /// <summary>
        /// Switching model resets the data: the initial image is reloaded first and only then are
        /// the chosen type and range bytes written into the model block, since reloading afterwards
        /// would overwrite them. If the reload fails, nothing is changed.
        /// </summary>
        private void toolModelInformation_Click(object sender, EventArgs e)
        {
            FormModel formModel = new FormModel();
            if (formModel.ShowDialog() == DialogResult.OK)
            {
                if (LoadInitFile() == true)
                {
                    ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 1] = formModel.TypeInfo;
                    ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] = formModel.FrequencyInfo;

                    ShowTitle();
                    ShowStatus(true);
                    ChildLanguage();
                }
            }
        }

        /// <summary>
        /// Startup order matters: settings before language, and the initial data before ShowTitle
        /// and ShowStatus, which read DataList and the band. A failed data load shows a message and
        /// startup continues.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadLanguage();
            LoadInitFile();
            ShowTitle();
            ShowStatus(true);
            timerStatus.Enabled = true;
            // The one-shot init timer opens the channel list about 200 ms later, after the main
            // window is loaded.
            timerInit.Enabled = true;
        }

        private void toolFileOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void toolFileNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void toolFileSave_Click(object sender, EventArgs e)
        {
            SaveFile();

            return;
        }

        private void toolFileSaveAs_Click(object sender, EventArgs e)
        {
            ShowSave();
        }

        private void toolFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stops the per-second status refresh once the window has closed; timerInit has already
        /// switched itself off after its first tick.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerStatus.Enabled = false;
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            ShowStatus(false);
        }

        /// <summary>
        /// The key item is disabled and hidden in the designer; when reached, it follows the same
        /// open-or-activate pattern as the other child windows.
        /// </summary>
        private void toolEditKey_Click(object sender, EventArgs e)
        {
            if (formKey == null)
            {
                formKey = new FormKey();
                formKey.MdiParent = this;
                formKey.Show();
            }
            else
            {
                formKey.Activate();
            }
        }

        private void toolEditFunction_Click(object sender, EventArgs e)
        {
            if (formFunction == null)
            {
                formFunction = new FormFunction();
                formFunction.MdiParent = this;
                formFunction.Show();
            }
            else
            {
                formFunction.Activate();
            }
        }

        private void toolEditChannel_Click(object sender, EventArgs e)
        {
            ShowChannel();
        }

        private void toolButtonNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }

        private void toolButtonOpen_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void toolButtonSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void toolButtonRead_Click(object sender, EventArgs e)
        {
            ReadChannel();
        }

        private void toolButtonComm_Click(object sender, EventArgs e)
        {
            SetComm();
        }

        private void toolButtonWrite_Click(object sender, EventArgs e)
        {
            WriteChannel();
        }

        private void toolButtonHelp_Click(object sender, EventArgs e)
        {
            AboutSystem();
        }

        /// <summary>
        /// Disabling the timer first makes this a single run, so the channel list is opened only
        /// once.
        /// </summary>
        private void timerInit_Tick(object sender, EventArgs e)
        {
            timerInit.Enabled = false;
            ShowChannel();
        }
    }
}
