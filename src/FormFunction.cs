/*
 * Presents one block of radio function settings held in the shared byte buffer ShareData.DataList
 * as combo boxes and check boxes, and writes each change of the visible settings straight back
 * into that buffer. On Load, LoadLanguage fills the item lists and captions in English or Chinese
 * and then calls LoadConfig, which reads each byte at an offset from the block base
 * cnMainSetStartH * 256 + cnMainSetStartL, replaces out-of-range bytes with a default and selects
 * the matching item. Each selection or tick raises a change handler that stores the item index or
 * a 0/1 flag at the same offset, so LoadConfig's own selections also write back through those
 * handlers. The volume setting shares its byte with other bits and changes only the high four
 * bits. Closing the form reports to the MDI parent FormMain.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Q1
{
    /// <summary>
    /// The form keeps no copy of the settings; they live only in ShareData.DataList, so every edit
    /// takes effect there at once and nothing here restores earlier values when the form closes.
    /// </summary>
    public class FormFunction : Form
    {
        #region 系统视图变量

        private System.ComponentModel.IContainer components;
        private Label lblTOT;
        private Label lblTOTWarning;
        private Label lblSQ;
        private Label lblVoice;
        private CheckBox chkSave;
        private CheckBox chkScramble;
        private ComboBox cmbTOT;
        private ComboBox cmbTOTWarning;
        private ComboBox cmbSQ;
        private ComboBox cmbVoice;
        private GroupBox gbxVox;
        private Label lblVoxLevel;
        private ComboBox cmbVoxLevel;
        private CheckBox chkVox;
        private Button btnCancel;
        private Button btnHelp;
        private ComboBox cmbVoxDelay;
        private Label lblVoxDelay;
        /// <summary>
        /// Despite its name, LoadLanguage captions this box Breathing Lights, and it maps to the
        /// byte at offset 34.
        /// </summary>
        private CheckBox chkBeep;
        private Label lblVolumeLevel;
        private ComboBox cmbVolumeLevel;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormFunction()
        {
            // Only builds the controls and wires their handlers; no setting is read from ShareData
            // until the Load event.
            InitializeComponent();
        }

        #region 初始化函数

        /// <summary>
        /// 装载语言
        /// </summary>
        public void LoadLanguage()
        {
            Int32 iLoop = 0;

            // LoadConfig uses the stored bytes directly as item indexes, so each list must hold
            // exactly the items added below and nothing left from an earlier fill.
            cmbTOT.Items.Clear();
            cmbTOTWarning.Items.Clear();
            cmbSQ.Items.Clear();
            cmbVoice.Items.Clear();
            cmbVoxLevel.Items.Clear();
            cmbVolumeLevel.Items.Clear();

            // The squelch list is the same in both languages: items 0 to 9, so the item index
            // equals the stored level.
            for (iLoop = 0; iLoop <= 9; iLoop++)
            {
                cmbSQ.Items.Add(iLoop.ToString());
            }

            if (true == ShareData.English)
            {
                this.Text = "Function Setup";
                lblTOT.Text = "Time Out Timer(TOT)[s]";
                cmbTOT.Items.Add("Off");
                // TOT list: index 0 is Off and index n shows n * 15 seconds, up to 40 * 15 = 600,
                // giving 41 items; a stored byte of 4 therefore selects 60.
                for (iLoop = 1; iLoop <= 40; iLoop++)
                {
                    cmbTOT.Items.Add((iLoop * 15).ToString());
                }
                lblTOTWarning.Text = "TOT Warning Time[s]";
                cmbTOTWarning.Items.Add("Off");
                // Warning list: Off, then 1 to 10 seconds, giving 11 items; the index equals the
                // stored byte.
                for (iLoop = 1; iLoop <= 10; iLoop++)
                {
                    cmbTOTWarning.Items.Add(iLoop.ToString());
                }
                lblSQ.Text = "Squelch Level";
                lblVoice.Text = "Voice Prompt";
                // The voice list has only two items; LoadConfig and the voice handler translate
                // between item 1 and the stored value 2.
                cmbVoice.Items.Add("Off");
                cmbVoice.Items.Add("English");
                chkSave.Text = "Battery Save";
                chkScramble.Text = "Scramble Enable";
                gbxVox.Text = "VOX Setting";
                chkVox.Text = "VOX Function";
                chkBeep.Text = "Breathing Lights";
                lblVoxLevel.Text = "VOX Level";
                lblVoxDelay.Text = "VOX Delay";
                cmbVoxLevel.Items.Add("Off");
                // VOX level: Off plus 1 to 9, giving 10 items, which matches the limit of 9 that
                // LoadConfig checks.
                for (iLoop = 1; iLoop <= 9; iLoop++)
                {
                    cmbVoxLevel.Items.Add(iLoop.ToString());
                }
                lblVolumeLevel.Text = "Volume Level";
                // Volume: 16 items, 0 to 15, one for each value a four-bit field can hold.
                for (iLoop = 0; iLoop <= 15; iLoop++)
                {
                    cmbVolumeLevel.Items.Add(iLoop.ToString());
                }
                // The & marks the Alt accelerator letter of the button.
                btnCancel.Text = "&Close";
                btnHelp.Text = "&Help";
            }
            else
            {
                // The Chinese branch mirrors the English items one for one, so a stored index
                // means the same setting in either language.
                this.Text = "功能设定";
                lblTOT.Text = "超时定时器(TOT)[秒]";
                cmbTOT.Items.Add("关");
                for (iLoop = 1; iLoop <= 40; iLoop++)
                {
                    cmbTOT.Items.Add((iLoop * 15).ToString());
                }
                lblTOTWarning.Text = "超时定时器预警[秒]";
                cmbTOTWarning.Items.Add("关");
                for (iLoop = 1; iLoop <= 10; iLoop++)
                {
                    cmbTOTWarning.Items.Add(iLoop.ToString());
                }
                lblSQ.Text = "静噪等级";
                lblVoice.Text = "提示音";
                cmbVoice.Items.Add("关");
                cmbVoice.Items.Add("英文");
                chkSave.Text = "省电";
                chkScramble.Text = "扰频激活";
                gbxVox.Text = "声控设置";
                chkVox.Text = "声控功能";
                chkBeep.Text = "呼吸灯";
                lblVoxLevel.Text = "声控等级";
                lblVoxDelay.Text = "声控延时";
                cmbVoxLevel.Items.Add("关");
                for (iLoop = 1; iLoop <= 9; iLoop++)
                {
                    cmbVoxLevel.Items.Add(iLoop.ToString());
                }
                lblVolumeLevel.Text = "音量等级";
                for (iLoop = 0; iLoop <= 15; iLoop++)
                {
                    cmbVolumeLevel.Items.Add(iLoop.ToString());
                }
                btnCancel.Text = "关闭(&C)";
                btnHelp.Text = "帮助(&H)";
            }

            // Must come after the lists are filled, because setting SelectedIndex beyond the item
            // count throws ArgumentOutOfRangeException.
            LoadConfig();
        }

        #endregion

        #region 装载设置

        /// <summary>
        /// 装载设置
        /// </summary>
        private void LoadConfig()
        {
            // Each setting follows one pattern: read the byte at base + offset; if it lies outside
            // what its control can show, overwrite it with a default and show that default;
            // otherwise select or tick it directly. The lists were just cleared, so their
            // SelectedIndex is -1 and every selection here raises the change handler, which writes
            // the value back.
            Int32 iLoop = 0;

            // TOT超时预警装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH* 256) + ShareData.cnMainSetStartL + 32] > 40)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 32] = 11;
                // An out-of-range TOT falls back to index 11, which shows 165 s (11 * 15).
                cmbTOT.SelectedIndex = 11;
            }
            else
            {
                cmbTOT.SelectedIndex = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 32];
            }

            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 33] > 10)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 33] = 0;
                // An invalid warning time falls back to Off.
                cmbTOTWarning.SelectedIndex = 0;
            }
            else
            {
                cmbTOTWarning.SelectedIndex = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 33];
            }

            // 静噪等级装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 36] > 9)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 36] = 3;
                // An invalid squelch level falls back to 3.
                cmbSQ.SelectedIndex = 3;
            }
            else
            {
                cmbSQ.SelectedIndex = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 36];
            }

            // 提示音装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] > 2)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] = 0;
                cmbVoice.SelectedIndex = 0;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] == 1)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] = 0;
                // A stored 1 is treated as invalid and cleared to 0, just like values above 2.
                cmbVoice.SelectedIndex = 0;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] == 2)
            {
                // A stored 2 means on and shows as item 1; the voice handler maps item 1 back to 2
                // and item 0 to 0.
                cmbVoice.SelectedIndex = 1;
            }
            else
            {
                // Only 0 reaches this branch.
                cmbVoice.SelectedIndex = 0;
            }

            // VOX装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 41] > 1)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 41] = 0;
                // The byte is written explicitly above because a box that is already unchecked
                // raises no CheckedChanged, so the handler would not store the 0; the level list
                // is disabled whenever VOX is off.
                chkVox.Checked = false;
                cmbVoxLevel.Enabled = false;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 41] == 1)
            {
                // Checking the box raises chkVox_CheckedChanged, which also enables the list and
                // stores 1.
                chkVox.Checked = true;
                cmbVoxLevel.Enabled = true;
            }
            else
            {
                chkVox.Checked = false;
                cmbVoxLevel.Enabled = false;
            }

            // The level is selected whether or not VOX is on; when VOX is off the list is only
            // disabled, not cleared.
            iLoop = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 42];
            if (iLoop > 9)
            {
                // 数据异常
                cmbVoxLevel.SelectedIndex = 3;
                // An invalid VOX level falls back to 3.
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 42] = 3;
            }
            else
            {
                cmbVoxLevel.SelectedIndex = iLoop;
            }

            // 省电装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 37] > 1)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 37] = 0;
                // As with VOX, an already unchecked box raises no event, which is why the 0 is
                // stored directly above.
                chkSave.Checked = false;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 37] == 1)
            {
                chkSave.Checked = true;
            }
            else
            {
                chkSave.Checked = false;
            }

            // 扰频装载
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 28] > 1)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 28] = 0;
                // Same 0/1 rule for scramble: anything above 1 is cleared to 0.
                chkScramble.Checked = false;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 28] == 1)
            {
                chkScramble.Checked = true;
            }
            else
            {
                chkScramble.Checked = false;
            }

            // 呼吸灯
            if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 34] > 1)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 34] = 0;
                // Same 0/1 rule for the breathing-lights byte.
                chkBeep.Checked = false;
            }
            else if (ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 34] == 1)
            {
                chkBeep.Checked = true;
            }
            else
            {
                chkBeep.Checked = false;
            }


            // Volume sits in the high four bits of this byte, and the low four bits are kept as
            // they are; for example 0xA3 & 0xF0 = 0xA0, and 0xA0 >> 4 = 10, which selects item 10.
            iLoop = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 29];
            // 获得对应的游标值
            iLoop = (iLoop & 0xf0);
            iLoop = iLoop >> 4;

            if (iLoop > 15)
            {
                // 数据异常
                ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 29] =
                    (byte)(ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 29] & 0x0f);
                cmbVolumeLevel.SelectedIndex = 0;
            }
            else
            {
                // Selecting the item raises cmbVolumeLevel_SelectedIndexChanged, which rebuilds
                // the byte from the kept low bits and the index.
                cmbVolumeLevel.SelectedIndex = iLoop;
            }
        }

        #endregion

        #region 窗口事件

        /// <summary>
        /// 窗口载入事件
        /// </summary>
        private void FormFunction_Load(object sender, EventArgs e)
        {
            // Captions and lists are built here rather than in the constructor, so the value of
            // ShareData.English at load time decides the text, replacing the designer's English
            // defaults.
            LoadLanguage();
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so a caller that showed the form as a dialog sees
            // Cancel; changes already written to ShareData remain.
            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// TOT 选择事件
        /// </summary>
        private void cmbTOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 32] = Byte.Parse(cmbTOT.SelectedIndex.ToString());
        }

        /// <summary>
        /// TOT报警选择事件
        /// </summary>
        private void cmbTOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 33] = Byte.Parse(cmbTOTWarning.SelectedIndex.ToString());
        }

        /// <summary>
        /// 静噪等级选择事件
        /// </summary>
        private void cmbSQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 36] = Byte.Parse(cmbSQ.SelectedIndex.ToString());
        }

        /// <summary>
        /// 语音选择事件
        /// </summary>
        private void cmbVoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 31] = (Byte)((1 == cmbVoice.SelectedIndex) ? 2 : cmbVoice.SelectedIndex);
        }

        /// <summary>
        /// 省电选择事件
        /// </summary>
        private void chkSave_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the box state to a 0/1 byte at offset 37, the inverse of the check in
            // LoadConfig.
            Byte bData = 0;

            if (false == chkSave.Checked)
            {
                bData = 0;
            }
            else
            {
                bData = 1;
            }

            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 37] = bData;
        }

        /// <summary>
        /// 扰频选择事件
        /// </summary>
        private void chkScramble_CheckedChanged(object sender, EventArgs e)
        {
            // Same mapping for scramble at offset 28.
            Byte bData = 0;

            if (false == chkScramble.Checked)
            {
                bData = 0;
            }
            else
            {
                bData = 1;
            }

            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 28] = bData;
        }

        /// <summary>
        /// VOX启用事件
        /// </summary>
        private void chkVox_CheckedChanged(object sender, EventArgs e)
        {
            // Besides storing 0/1 at offset 41, this handler enables the level list only while VOX
            // is on, the same rule LoadConfig applies.
            Byte btData = 0;

            if (false == chkVox.Checked)
            {
                btData = 0;
                cmbVoxLevel.Enabled = false;
            }
            else
            {
                btData = 1;
                cmbVoxLevel.Enabled = true;
            }

            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 41] = btData;
        }

        /// <summary>
        /// VOX等级选择事件
        /// </summary>
        private void cmbVoxLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 42] = (Byte)cmbVoxLevel.SelectedIndex;
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        private void FormFunction_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FormMain)MdiParent).CloseChild(1);
        }

        /// <summary>
        /// VOX延时换事件
        /// </summary>
        private void cmbVoxDelay_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 呼吸灯选择事件
        /// </summary>
        private void chkBeep_CheckedChanged(object sender, EventArgs e)
        {
            // Same 0/1 mapping for the breathing-lights byte at offset 34.
            Byte bData = 0;

            if (false == chkBeep.Checked)
            {
                bData = 0;
            }
            else
            {
                bData = 1;
            }

            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 34] = bData;
        }

        /// <summary>
        /// 音量等级选择事件
        /// </summary>
        private void cmbVolumeLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read-modify-write: with a stored 0xA3 and a new index of 5, the low bits 0x03 are
            // kept, 5 * 16 = 0x50 is added, and 0x53 is stored.
            byte bData = 0;
            int iTemp = 0;

            bData = ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 29];

            // 只保留低4位
            bData &= 0x0f;

            iTemp = 0;

            // Multiplying by 16 moves the level into bits 4 to 7; the largest index, 15, gives
            // 240, so the combined value still fits a byte.
            iTemp = cmbVolumeLevel.SelectedIndex * 16;

            // 保存数据
            ShareData.DataList[(ShareData.cnMainSetStartH * 256) + ShareData.cnMainSetStartL + 29] = (byte)(bData | iTemp);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when called from code (disposing is true) and one
            // exists; base.Dispose then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunction));
            this.lblTOT = new System.Windows.Forms.Label();
            this.lblTOTWarning = new System.Windows.Forms.Label();
            this.lblSQ = new System.Windows.Forms.Label();
            this.lblVoice = new System.Windows.Forms.Label();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.chkScramble = new System.Windows.Forms.CheckBox();
            this.cmbTOT = new System.Windows.Forms.ComboBox();
            this.cmbTOTWarning = new System.Windows.Forms.ComboBox();
            this.cmbSQ = new System.Windows.Forms.ComboBox();
            this.cmbVoice = new System.Windows.Forms.ComboBox();
            this.gbxVox = new System.Windows.Forms.GroupBox();
            this.cmbVoxDelay = new System.Windows.Forms.ComboBox();
            this.lblVoxDelay = new System.Windows.Forms.Label();
            this.lblVoxLevel = new System.Windows.Forms.Label();
            this.cmbVoxLevel = new System.Windows.Forms.ComboBox();
            this.chkVox = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.chkBeep = new System.Windows.Forms.CheckBox();
            this.lblVolumeLevel = new System.Windows.Forms.Label();
            this.cmbVolumeLevel = new System.Windows.Forms.ComboBox();
            this.gbxVox.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTOT
            // 
            this.lblTOT.AutoSize = true;
            this.lblTOT.Location = new System.Drawing.Point(8, 35);
            this.lblTOT.Name = "lblTOT";
            this.lblTOT.Size = new System.Drawing.Size(161, 13);
            this.lblTOT.TabIndex = 0;
            this.lblTOT.Text = "Time Out Timer(TOT)[s]";
            // 
            // lblTOTWarning
            // 
            this.lblTOTWarning.AutoSize = true;
            this.lblTOTWarning.Location = new System.Drawing.Point(30, 73);
            this.lblTOTWarning.Name = "lblTOTWarning";
            this.lblTOTWarning.Size = new System.Drawing.Size(140, 13);
            this.lblTOTWarning.TabIndex = 3;
            this.lblTOTWarning.Text = "TOT Warning Time[s]";
            // 
            // lblSQ
            // 
            this.lblSQ.AutoSize = true;
            this.lblSQ.Location = new System.Drawing.Point(71, 111);
            this.lblSQ.Name = "lblSQ";
            this.lblSQ.Size = new System.Drawing.Size(98, 13);
            this.lblSQ.TabIndex = 1;
            this.lblSQ.Text = "Squelch Level";
            // 
            // lblVoice
            // 
            this.lblVoice.AutoSize = true;
            this.lblVoice.Location = new System.Drawing.Point(78, 149);
            this.lblVoice.Name = "lblVoice";
            this.lblVoice.Size = new System.Drawing.Size(91, 13);
            this.lblVoice.TabIndex = 2;
            this.lblVoice.Text = "Voice Prompt";
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.Location = new System.Drawing.Point(60, 217);
            this.chkSave.Name = "chkSave";
            this.chkSave.Size = new System.Drawing.Size(110, 17);
            this.chkSave.TabIndex = 8;
            this.chkSave.Text = "Battery Save";
            this.chkSave.UseVisualStyleBackColor = true;
            this.chkSave.CheckedChanged += new System.EventHandler(this.chkSave_CheckedChanged);
            // 
            // chkScramble
            // 
            this.chkScramble.AutoSize = true;
            this.chkScramble.Location = new System.Drawing.Point(221, 217);
            this.chkScramble.Name = "chkScramble";
            this.chkScramble.Size = new System.Drawing.Size(131, 17);
            this.chkScramble.TabIndex = 9;
            this.chkScramble.Text = "Scramble Enable";
            this.chkScramble.UseVisualStyleBackColor = true;
            this.chkScramble.CheckedChanged += new System.EventHandler(this.chkScramble_CheckedChanged);
            // 
            // cmbTOT
            // 
            this.cmbTOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTOT.FormattingEnabled = true;
            this.cmbTOT.Location = new System.Drawing.Point(179, 31);
            this.cmbTOT.Name = "cmbTOT";
            this.cmbTOT.Size = new System.Drawing.Size(121, 21);
            this.cmbTOT.TabIndex = 4;
            this.cmbTOT.SelectedIndexChanged += new System.EventHandler(this.cmbTOT_SelectedIndexChanged);
            // 
            // cmbTOTWarning
            // 
            this.cmbTOTWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTOTWarning.FormattingEnabled = true;
            this.cmbTOTWarning.Location = new System.Drawing.Point(179, 69);
            this.cmbTOTWarning.Name = "cmbTOTWarning";
            this.cmbTOTWarning.Size = new System.Drawing.Size(121, 21);
            this.cmbTOTWarning.TabIndex = 13;
            this.cmbTOTWarning.SelectedIndexChanged += new System.EventHandler(this.cmbTOTWarning_SelectedIndexChanged);
            // 
            // cmbSQ
            // 
            this.cmbSQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSQ.FormattingEnabled = true;
            this.cmbSQ.Location = new System.Drawing.Point(179, 107);
            this.cmbSQ.Name = "cmbSQ";
            this.cmbSQ.Size = new System.Drawing.Size(121, 21);
            this.cmbSQ.TabIndex = 5;
            this.cmbSQ.SelectedIndexChanged += new System.EventHandler(this.cmbSQ_SelectedIndexChanged);
            // 
            // cmbVoice
            // 
            this.cmbVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoice.FormattingEnabled = true;
            this.cmbVoice.Location = new System.Drawing.Point(179, 145);
            this.cmbVoice.Name = "cmbVoice";
            this.cmbVoice.Size = new System.Drawing.Size(121, 21);
            this.cmbVoice.TabIndex = 6;
            this.cmbVoice.SelectedIndexChanged += new System.EventHandler(this.cmbVoice_SelectedIndexChanged);
            // 
            // gbxVox
            // 
            this.gbxVox.Controls.Add(this.cmbVoxDelay);
            this.gbxVox.Controls.Add(this.lblVoxDelay);
            this.gbxVox.Controls.Add(this.lblVoxLevel);
            this.gbxVox.Controls.Add(this.cmbVoxLevel);
            this.gbxVox.Controls.Add(this.chkVox);
            this.gbxVox.Location = new System.Drawing.Point(312, 27);
            this.gbxVox.Name = "gbxVox";
            this.gbxVox.Size = new System.Drawing.Size(211, 140);
            this.gbxVox.TabIndex = 7;
            this.gbxVox.TabStop = false;
            this.gbxVox.Text = "VOX Setting";
            // 
            // cmbVoxDelay
            // 
            this.cmbVoxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoxDelay.Enabled = false;
            this.cmbVoxDelay.FormattingEnabled = true;
            this.cmbVoxDelay.Location = new System.Drawing.Point(85, 99);
            this.cmbVoxDelay.Name = "cmbVoxDelay";
            this.cmbVoxDelay.Size = new System.Drawing.Size(121, 21);
            this.cmbVoxDelay.TabIndex = 4;
            this.cmbVoxDelay.Visible = false;
            this.cmbVoxDelay.SelectedIndexChanged += new System.EventHandler(this.cmbVoxDelay_SelectedIndexChanged);
            // 
            // lblVoxDelay
            // 
            this.lblVoxDelay.AutoSize = true;
            this.lblVoxDelay.Location = new System.Drawing.Point(6, 103);
            this.lblVoxDelay.Name = "lblVoxDelay";
            this.lblVoxDelay.Size = new System.Drawing.Size(70, 13);
            this.lblVoxDelay.TabIndex = 1;
            this.lblVoxDelay.Text = "VOX Delay";
            this.lblVoxDelay.Visible = false;
            // 
            // lblVoxLevel
            // 
            this.lblVoxLevel.AutoSize = true;
            this.lblVoxLevel.Location = new System.Drawing.Point(6, 66);
            this.lblVoxLevel.Name = "lblVoxLevel";
            this.lblVoxLevel.Size = new System.Drawing.Size(70, 13);
            this.lblVoxLevel.TabIndex = 0;
            this.lblVoxLevel.Text = "VOX Level";
            // 
            // cmbVoxLevel
            // 
            this.cmbVoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoxLevel.FormattingEnabled = true;
            this.cmbVoxLevel.Location = new System.Drawing.Point(85, 62);
            this.cmbVoxLevel.Name = "cmbVoxLevel";
            this.cmbVoxLevel.Size = new System.Drawing.Size(121, 21);
            this.cmbVoxLevel.TabIndex = 3;
            this.cmbVoxLevel.SelectedIndexChanged += new System.EventHandler(this.cmbVoxLevel_SelectedIndexChanged);
            // 
            // chkVox
            // 
            this.chkVox.AutoSize = true;
            this.chkVox.Location = new System.Drawing.Point(6, 30);
            this.chkVox.Name = "chkVox";
            this.chkVox.Size = new System.Drawing.Size(110, 17);
            this.chkVox.TabIndex = 2;
            this.chkVox.Text = "VOX Function";
            this.chkVox.UseVisualStyleBackColor = true;
            this.chkVox.CheckedChanged += new System.EventHandler(this.chkVox_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(139, 252);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // 
            // chkBeep
            // 
            this.chkBeep.AutoSize = true;
            this.chkBeep.Location = new System.Drawing.Point(375, 217);
            this.chkBeep.Name = "chkBeep";
            this.chkBeep.Size = new System.Drawing.Size(54, 17);
            this.chkBeep.TabIndex = 10;
            this.chkBeep.Text = "Beep";
            this.chkBeep.UseVisualStyleBackColor = true;
            this.chkBeep.CheckedChanged += new System.EventHandler(this.chkBeep_CheckedChanged);
            // 
            // lblVolumeLevel
            // 
            this.lblVolumeLevel.AutoSize = true;
            this.lblVolumeLevel.Location = new System.Drawing.Point(78, 185);
            this.lblVolumeLevel.Name = "lblVolumeLevel";
            this.lblVolumeLevel.Size = new System.Drawing.Size(91, 13);
            this.lblVolumeLevel.TabIndex = 14;
            this.lblVolumeLevel.Text = "Volume Level";
            // 
            // cmbVolumeLevel
            // 
            this.cmbVolumeLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVolumeLevel.FormattingEnabled = true;
            this.cmbVolumeLevel.Location = new System.Drawing.Point(179, 181);
            this.cmbVolumeLevel.Name = "cmbVolumeLevel";
            this.cmbVolumeLevel.Size = new System.Drawing.Size(121, 21);
            this.cmbVolumeLevel.TabIndex = 15;
            this.cmbVolumeLevel.SelectedIndexChanged += new System.EventHandler(this.cmbVolumeLevel_SelectedIndexChanged);
            // 
            // FormFunction
            // 
            this.AcceptButton = this.btnHelp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(526, 303);
            this.Controls.Add(this.cmbVolumeLevel);
            this.Controls.Add(this.lblVolumeLevel);
            this.Controls.Add(this.chkBeep);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbxVox);
            this.Controls.Add(this.cmbVoice);
            this.Controls.Add(this.cmbSQ);
            this.Controls.Add(this.cmbTOTWarning);
            this.Controls.Add(this.cmbTOT);
            this.Controls.Add(this.chkScramble);
            this.Controls.Add(this.chkSave);
            this.Controls.Add(this.lblVoice);
            this.Controls.Add(this.lblSQ);
            this.Controls.Add(this.lblTOTWarning);
            this.Controls.Add(this.lblTOT);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFunction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Function Setup";
            this.Load += new System.EventHandler(this.FormFunction_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunction_FormClosed);
            this.gbxVox.ResumeLayout(false);
            this.gbxVox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
