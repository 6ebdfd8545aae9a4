/*
 * Edits the settings of one channel, which live in the shared byte buffer ShareData.DataList. Each
 * channel is a 16-byte record starting at 0x10 + 16 × channel index. Bytes 0–3 hold the receive
 * frequency and bytes 4–7 the transmit frequency, as packed decimal digits. Bytes 8–9 hold the
 * decode tone or code, bytes 10–11 the encode one, and bytes 12, 13 and 15 hold option bits. A
 * separate bitmap at cnScanListStartH × 256 + cnScanListStartL holds one scan bit per channel.
 * LoadConfig decodes a record into the controls, the Leave, Enter-key and change handlers encode
 * edits straight back into the buffer, and LoadLanguage must run before LoadConfig because it
 * fills the lists that LoadConfig selects from.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Q1
{
    /// <summary>
    /// A dialog that shows and edits the record of the channel chosen in cmbChannel. Every edit is
    /// written into ShareData.DataList as soon as it is made, and closing the form is reported to
    /// its MDI parent.
    /// </summary>
    public class FormChannelEdit : Form
    {
        /// <summary>
        /// Zero-based index of the channel being edited, matching cmbChannel.SelectedIndex (items
        /// "1" to "16", so 0 to 15). It stays -1 until CurrentChannel is set or a channel is
        /// picked. Every record address is computed from it; for example, channel 2 starts at 0x10
        /// + 2 × 16 = 0x30.
        /// </summary>
        private int currentChannel = -1;
        /// <summary>
        /// Set by the TextUpdate handlers when the user types into cmbDecode or cmbEncode, and
        /// cleared after FormatValue runs. Leaving a combo therefore reparses its text only if it
        /// was typed in. One flag serves both combos.
        /// </summary>
        private bool comboTextChange = false;

        /// <summary>
        /// Container for designer components, released by Dispose when it is not null;
        /// InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.ComboBox cmbChannel;
        private System.Windows.Forms.GroupBox gbxChannelInfo;
        private System.Windows.Forms.Label lblScrambleType;
        private System.Windows.Forms.Label lblBusyLock;
        private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Label lblTxPower;
        private System.Windows.Forms.Label lblEncode;
        private System.Windows.Forms.Label lblDecode;
        private System.Windows.Forms.Label lblTxFreq;
        private System.Windows.Forms.Label lblRxFreq;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.CheckBox chkScanAdd;
        private System.Windows.Forms.ComboBox cmbScrambleType;
        private System.Windows.Forms.ComboBox cmbBusyLock;
        private System.Windows.Forms.ComboBox cmbSpace;
        private System.Windows.Forms.ComboBox cmbTxPower;
        private System.Windows.Forms.ComboBox cmbEncode;
        private System.Windows.Forms.ComboBox cmbDecode;
        private System.Windows.Forms.TextBox txtTxFreq;
        private System.Windows.Forms.TextBox txtRxFreq;
        private System.Windows.Forms.CheckBox chkScramble;
        private System.Windows.Forms.CheckBox chkCompandor;
        private System.Windows.Forms.Label lblCdcssMode;
        private System.Windows.Forms.ComboBox cmbCdcssMode;

        /// <summary>
        /// Builds the controls and wires their events. Language text, list items and the channel's
        /// values are loaded later, by the Load event.
        /// </summary>
        public FormChannelEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Channel index that LoadLanguage uses to preselect cmbChannel. Setting it only stores the
        /// value and does not reload the controls, so it is set before the form loads. Values above
        /// 15 make the SelectedIndex assignment in LoadLanguage throw, because cmbChannel has 16
        /// items.
        /// </summary>
        public int CurrentChannel
        {
            get
            {
                return currentChannel;
            }
            set
            {
                currentChannel = value;
            }
        }
        /// <summary>
        /// Sets every caption for the language chosen by ShareData.English, rebuilds the option
        /// lists so their texts match that language, then selects the current channel and loads its
        /// record. The list rebuild must come first, because LoadConfig picks items with FindString
        /// on localized text such as "High" or "高", and FormatValue treats Items[0] as the none
        /// entry.
        /// </summary>
        public void LoadLanguage()
        {
            if (ShareData.English == true)
            {
                this.Text = "Channel Edit";
                this.btnClose.Text = "&Close";
                this.btnHelp.Text = "&Help";
                this.lblChannel.Text = "Channel";
                this.lblRxFreq.Text = "Rx Frequency";
                this.lblTxFreq.Text = "Tx Frequency";
                this.lblDecode.Text = "CTCSS/DCS Decode";
                this.lblEncode.Text = "CTCSS/DCS Encode";
                this.lblTxPower.Text = "Tx Power";
                this.lblSpace.Text = "Channel Spacing";
                this.lblBusyLock.Text = "Busy Channel Lock-out";
                this.lblScrambleType.Text = "Scramble Type";
                this.chkScanAdd.Text = "Scan Add";
                this.chkScramble.Text = "Scramble";
                this.lblCdcssMode.Text = "Cdcss Mode";
                this.chkCompandor.Text = "Compandor";
            }
            else
            {
                this.Text = "信道编辑";
                this.btnClose.Text = "关闭(&C)";
                this.btnHelp.Text = "帮助(&H)";
                this.lblChannel.Text = "信道";
                this.lblRxFreq.Text = "接收频率";
                this.lblTxFreq.Text = "发射频率";
                this.lblDecode.Text = "CTCSS/DCS解码";
                this.lblEncode.Text = "CTCSS/DCS编码";
                this.lblTxPower.Text = "发射功率";
                this.lblSpace.Text = "宽/窄带";
                this.lblBusyLock.Text = "繁忙锁定";
                this.lblScrambleType.Text = "扰频组别";
                this.chkScanAdd.Text = "扫描添加";
                this.chkScramble.Text = "扰频";
                this.lblCdcssMode.Text = "数字亚音模式";
                this.chkCompandor.Text = "压扩";
            }

            // Rebuilds the seven option lists. InitCombo clears each list first, so calling
            // LoadLanguage again does not duplicate items.
            InitCombo(3);
            InitCombo(4);
            InitCombo(5);
            InitCombo(6);
            InitCombo(7);
            InitCombo(8);
            InitCombo(9);

            // Setting the index raises cmbChannel_SelectedIndexChanged only when it changes, and
            // that handler already calls LoadConfig. The explicit call below covers an unchanged
            // index, which raises no event.
            this.cmbChannel.SelectedIndex = this.currentChannel;
            LoadConfig();
        }
        /// <summary>
        /// Fills one option combo chosen by a code: 3 decode, 4 encode, 5 Tx power, 6 spacing, 7
        /// busy lock, 8 scramble type, 9 Cdcss mode. Codes below 3 return at once, and callers pass
        /// only 3 to 9. Item order matters, because the change handlers turn SelectedIndex into
        /// record bits; for example, index 1 of Tx power sets bit 0x20 of byte 13.
        /// </summary>
        private void InitCombo(int index)
        {
            if (index < 3)
            {
                return;
            }

            ComboBox cmb = null;
            int row;
            switch (index)
            {
                case 3:
                    cmb = this.cmbDecode;
                    break;
                case 4:
                    cmb = this.cmbEncode;
                    break;
                case 5:
                    cmb = this.cmbTxPower;
                    break;
                case 6:
                    cmb = this.cmbSpace;
                    break;
                case 7:
                    cmb = this.cmbBusyLock;
                    break;
                case 8:
                    cmb = this.cmbScrambleType;
                    break;
                case 9:
                    cmb = this.cmbCdcssMode;
                    break;
            }

            // Clearing first makes a repeated call replace the items rather than append to them.
            cmb.Items.Clear();
            // Both branches choose zh-CN, whose decimal separator is a period. The tone items
            // therefore read like "67.0" and match the strings LoadConfig and FormatValue build
            // with the same culture.
            System.Globalization.CultureInfo objCI = null;
            if (ShareData.English == true)
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            switch (index)
            {
                // Decode and encode share one list: the none entry at index 0, then the tones with
                // one decimal, then each code with suffix N, then the same codes with suffix I.
                // The tone texts match the F1 strings LoadConfig builds from the record, so
                // setting Text to one of them finds that item.
                case 3:
                case 4:
                    if (ShareData.English == true)
                    {
                        cmb.Items.Add("None");
                    }
                    else
                    {
                        cmb.Items.Add("无");
                    }
                    cmb.Items.Add(((Double)67.0).ToString("F1", objCI));
                    cmb.Items.Add(((Double)69.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)71.9).ToString("F1", objCI));
                    cmb.Items.Add(((Double)74.4).ToString("F1", objCI));
                    cmb.Items.Add(((Double)77.0).ToString("F1", objCI));
                    cmb.Items.Add(((Double)79.7).ToString("F1", objCI));
                    cmb.Items.Add(((Double)82.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)85.4).ToString("F1", objCI));
                    cmb.Items.Add(((Double)88.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)91.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)94.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)97.4).ToString("F1", objCI));
                    cmb.Items.Add(((Double)100.0).ToString("F1", objCI));
                    cmb.Items.Add(((Double)103.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)107.2).ToString("F1", objCI));
                    cmb.Items.Add(((Double)110.9).ToString("F1", objCI));
                    cmb.Items.Add(((Double)114.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)118.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)123.0).ToString("F1", objCI));
                    cmb.Items.Add(((Double)127.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)131.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)136.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)141.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)146.2).ToString("F1", objCI));
                    cmb.Items.Add(((Double)151.4).ToString("F1", objCI));
                    cmb.Items.Add(((Double)156.7).ToString("F1", objCI));
                    cmb.Items.Add(((Double)159.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)162.2).ToString("F1", objCI));
                    cmb.Items.Add(((Double)165.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)167.9).ToString("F1", objCI));
                    cmb.Items.Add(((Double)171.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)173.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)177.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)179.9).ToString("F1", objCI));
                    cmb.Items.Add(((Double)183.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)186.2).ToString("F1", objCI));
                    cmb.Items.Add(((Double)189.9).ToString("F1", objCI));
                    cmb.Items.Add(((Double)192.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)196.6).ToString("F1", objCI));
                    cmb.Items.Add(((Double)199.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)203.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)206.5).ToString("F1", objCI));
                    cmb.Items.Add(((Double)210.7).ToString("F1", objCI));
                    cmb.Items.Add(((Double)218.1).ToString("F1", objCI));
                    cmb.Items.Add(((Double)225.7).ToString("F1", objCI));
                    cmb.Items.Add(((Double)229.1).ToString("F1", objCI));
                    cmb.Items.Add(((Double)233.6).ToString("F1", objCI));
                    cmb.Items.Add(((Double)241.8).ToString("F1", objCI));
                    cmb.Items.Add(((Double)250.3).ToString("F1", objCI));
                    cmb.Items.Add(((Double)254.1).ToString("F1", objCI));
                    // Each code entry is D, three digits from 0 to 7, and N or I. This is the
                    // shape FormatValue normalises typed text into and LoadConfig builds from the
                    // record bytes, so typed and decoded codes line up with these items.
                    cmb.Items.Add("D017N");
                    cmb.Items.Add("D023N");
                    cmb.Items.Add("D025N");
                    cmb.Items.Add("D026N");
                    cmb.Items.Add("D031N");
                    cmb.Items.Add("D032N");
                    cmb.Items.Add("D036N");
                    cmb.Items.Add("D043N");
                    cmb.Items.Add("D047N");
                    cmb.Items.Add("D050N");
                    cmb.Items.Add("D051N");
                    cmb.Items.Add("D053N");
                    cmb.Items.Add("D054N");
                    cmb.Items.Add("D055N");
                    cmb.Items.Add("D065N");
                    cmb.Items.Add("D071N");
                    cmb.Items.Add("D072N");
                    cmb.Items.Add("D073N");
                    cmb.Items.Add("D074N");
                    cmb.Items.Add("D114N");
                    cmb.Items.Add("D115N");
                    cmb.Items.Add("D116N");
                    cmb.Items.Add("D122N");
                    cmb.Items.Add("D125N");
                    cmb.Items.Add("D131N");
                    cmb.Items.Add("D132N");
                    cmb.Items.Add("D134N");
                    cmb.Items.Add("D135N");
                    cmb.Items.Add("D143N");
                    cmb.Items.Add("D145N");
                    cmb.Items.Add("D152N");
                    cmb.Items.Add("D155N");
                    cmb.Items.Add("D156N");
                    cmb.Items.Add("D162N");
                    cmb.Items.Add("D165N");
                    cmb.Items.Add("D172N");
                    cmb.Items.Add("D174N");
                    cmb.Items.Add("D205N");
                    cmb.Items.Add("D212N");
                    cmb.Items.Add("D217N");
                    cmb.Items.Add("D223N");
                    cmb.Items.Add("D225N");
                    cmb.Items.Add("D226N");
                    cmb.Items.Add("D243N");
                    cmb.Items.Add("D244N");
                    cmb.Items.Add("D245N");
                    cmb.Items.Add("D246N");
                    cmb.Items.Add("D251N");
                    cmb.Items.Add("D252N");
                    cmb.Items.Add("D254N");
                    cmb.Items.Add("D255N");
                    cmb.Items.Add("D261N");
                    cmb.Items.Add("D263N");
                    cmb.Items.Add("D265N");
                    cmb.Items.Add("D266N");
                    cmb.Items.Add("D271N");
                    cmb.Items.Add("D274N");
                    cmb.Items.Add("D305N");
                    cmb.Items.Add("D306N");
                    cmb.Items.Add("D311N");
                    cmb.Items.Add("D315N");
                    cmb.Items.Add("D325N");
                    cmb.Items.Add("D331N");
                    cmb.Items.Add("D332N");
                    cmb.Items.Add("D343N");
                    cmb.Items.Add("D345N");
                    cmb.Items.Add("D346N");
                    cmb.Items.Add("D351N");
                    cmb.Items.Add("D356N");
                    cmb.Items.Add("D364N");
                    cmb.Items.Add("D365N");
                    cmb.Items.Add("D371N");
                    cmb.Items.Add("D411N");
                    cmb.Items.Add("D412N");
                    cmb.Items.Add("D413N");
                    cmb.Items.Add("D423N");
                    cmb.Items.Add("D425N");
                    cmb.Items.Add("D431N");
                    cmb.Items.Add("D432N");
                    cmb.Items.Add("D445N");
                    cmb.Items.Add("D446N");
                    cmb.Items.Add("D452N");
                    cmb.Items.Add("D454N");
                    cmb.Items.Add("D455N");
                    cmb.Items.Add("D462N");
                    cmb.Items.Add("D464N");
                    cmb.Items.Add("D465N");
                    cmb.Items.Add("D466N");
                    cmb.Items.Add("D503N");
                    cmb.Items.Add("D506N");
                    cmb.Items.Add("D516N");
                    cmb.Items.Add("D523N");
                    cmb.Items.Add("D526N");
                    cmb.Items.Add("D532N");
                    cmb.Items.Add("D534N");
                    cmb.Items.Add("D546N");
                    cmb.Items.Add("D565N");
                    cmb.Items.Add("D606N");
                    cmb.Items.Add("D612N");
                    cmb.Items.Add("D624N");
                    cmb.Items.Add("D627N");
                    cmb.Items.Add("D631N");
                    cmb.Items.Add("D632N");
                    cmb.Items.Add("D645N");
                    cmb.Items.Add("D654N");
                    cmb.Items.Add("D662N");
                    cmb.Items.Add("D664N");
                    cmb.Items.Add("D703N");
                    cmb.Items.Add("D712N");
                    cmb.Items.Add("D723N");
                    cmb.Items.Add("D731N");
                    cmb.Items.Add("D732N");
                    cmb.Items.Add("D734N");
                    cmb.Items.Add("D743N");
                    cmb.Items.Add("D754N");
                    cmb.Items.Add("D765N");

                    cmb.Items.Add("D017I");
                    cmb.Items.Add("D023I");
                    cmb.Items.Add("D025I");
                    cmb.Items.Add("D026I");
                    cmb.Items.Add("D031I");
                    cmb.Items.Add("D032I");
                    cmb.Items.Add("D036I");
                    cmb.Items.Add("D043I");
                    cmb.Items.Add("D047I");
                    cmb.Items.Add("D050I");
                    cmb.Items.Add("D051I");
                    cmb.Items.Add("D053I");
                    cmb.Items.Add("D054I");
                    cmb.Items.Add("D055I");
                    cmb.Items.Add("D065I");
                    cmb.Items.Add("D071I");
                    cmb.Items.Add("D072I");
                    cmb.Items.Add("D073I");
                    cmb.Items.Add("D074I");
                    cmb.Items.Add("D114I");
                    cmb.Items.Add("D115I");
                    cmb.Items.Add("D116I");
                    cmb.Items.Add("D122I");
                    cmb.Items.Add("D125I");
                    cmb.Items.Add("D131I");
                    cmb.Items.Add("D132I");
                    cmb.Items.Add("D134I");
                    cmb.Items.Add("D135I");
                    cmb.Items.Add("D143I");
                    cmb.Items.Add("D145I");
                    cmb.Items.Add("D152I");
                    cmb.Items.Add("D155I");
                    cmb.Items.Add("D156I");
                    cmb.Items.Add("D162I");
                    cmb.Items.Add("D165I");
                    cmb.Items.Add("D172I");
                    cmb.Items.Add("D174I");
                    cmb.Items.Add("D205I");
                    cmb.Items.Add("D212I");
                    cmb.Items.Add("D217I");
                    cmb.Items.Add("D223I");
                    cmb.Items.Add("D225I");
                    cmb.Items.Add("D226I");
                    cmb.Items.Add("D243I");
                    cmb.Items.Add("D244I");
                    cmb.Items.Add("D245I");
                    cmb.Items.Add("D246I");
                    cmb.Items.Add("D251I");
                    cmb.Items.Add("D252I");
                    cmb.Items.Add("D254I");
                    cmb.Items.Add("D255I");
                    cmb.Items.Add("D261I");
                    cmb.Items.Add("D263I");
                    cmb.Items.Add("D265I");
                    cmb.Items.Add("D266I");
                    cmb.Items.Add("D271I");
                    cmb.Items.Add("D274I");
                    cmb.Items.Add("D305I");
                    cmb.Items.Add("D306I");
                    cmb.Items.Add("D311I");
                    cmb.Items.Add("D315I");
                    cmb.Items.Add("D325I");
                    cmb.Items.Add("D331I");
                    cmb.Items.Add("D332I");
                    cmb.Items.Add("D343I");
                    cmb.Items.Add("D345I");
                    cmb.Items.Add("D346I");
                    cmb.Items.Add("D351I");
                    cmb.Items.Add("D356I");
                    cmb.Items.Add("D364I");
                    cmb.Items.Add("D365I");
                    cmb.Items.Add("D371I");
                    cmb.Items.Add("D411I");
                    cmb.Items.Add("D412I");
                    cmb.Items.Add("D413I");
                    cmb.Items.Add("D423I");
                    cmb.Items.Add("D425I");
                    cmb.Items.Add("D431I");
                    cmb.Items.Add("D432I");
                    cmb.Items.Add("D445I");
                    cmb.Items.Add("D446I");
                    cmb.Items.Add("D452I");
                    cmb.Items.Add("D454I");
                    cmb.Items.Add("D455I");
                    cmb.Items.Add("D462I");
                    cmb.Items.Add("D464I");
                    cmb.Items.Add("D465I");
                    cmb.Items.Add("D466I");
                    cmb.Items.Add("D503I");
                    cmb.Items.Add("D506I");
                    cmb.Items.Add("D516I");
                    cmb.Items.Add("D523I");
                    cmb.Items.Add("D526I");
                    cmb.Items.Add("D532I");
                    cmb.Items.Add("D534I");
                    cmb.Items.Add("D546I");
                    cmb.Items.Add("D565I");
                    cmb.Items.Add("D606I");
                    cmb.Items.Add("D612I");
                    cmb.Items.Add("D624I");
                    cmb.Items.Add("D627I");
                    cmb.Items.Add("D631I");
                    cmb.Items.Add("D632I");
                    cmb.Items.Add("D645I");
                    cmb.Items.Add("D654I");
                    cmb.Items.Add("D662I");
                    cmb.Items.Add("D664I");
                    cmb.Items.Add("D703I");
                    cmb.Items.Add("D712I");
                    cmb.Items.Add("D723I");
                    cmb.Items.Add("D731I");
                    cmb.Items.Add("D732I");
                    cmb.Items.Add("D734I");
                    cmb.Items.Add("D743I");
                    cmb.Items.Add("D754I");
                    cmb.Items.Add("D765I");
                    break;
                // Index 0 is Low and index 1 is High. cmbTxPower_SelectedIndexChanged writes
                // SelectedIndex × 0x20 into byte 13, so High is bit 0x20.
                case 5:
                    if (ShareData.English == true)
                    {
                        cmb.Items.Add("Low");
                        cmb.Items.Add("High");
                    }
                    else
                    {
                        cmb.Items.Add("低");
                        cmb.Items.Add("高");
                    }
                    break;
                // Index 0 is narrow and index 1 is wide, stored as SelectedIndex × 0x10, which is
                // bit 0x10 of byte 13.
                case 6:
                    if (ShareData.English == true)
                    {
                        cmb.Items.Add("12.5K(Narrow)");
                        cmb.Items.Add("25K(Wide)");
                    }
                    else
                    {
                        cmb.Items.Add("12.5K(窄带)");
                        cmb.Items.Add("25K(宽带)");
                    }
                    break;
                // Index 0 is none, 1 is carrier and 2 is QT/DQT. cmbBusyLock_SelectedIndexChanged
                // writes them into byte 12 as 0x00, 0x08 or 0x10 within the bits 0x18.
                case 7:
                    if (ShareData.English == true)
                    {

                        cmb.Items.Add("None");
                        cmb.Items.Add("Carrier");
                        cmb.Items.Add("QT/DQT");
                    }
                    else
                    {
                        cmb.Items.Add("关");
                        cmb.Items.Add("载波");
                        cmb.Items.Add("QT/DQT");
                    }
                    break;
                // Eight entries, "1" to "8", at indexes 0 to 7. That is exactly the range of the
                // three bits 0x70 of byte 15 shifted right by 4.
                case 8:
                    for (row = 1; row <= 8; row++)
                    {
                        cmb.Items.Add(row.ToString());
                    }
                    break;
                // Index 0 is normal and index 1 is special, stored as bit 0x08 of byte 13.
                case 9:
                    if (ShareData.English == true)
                    {
                        cmb.Items.Add("Normal Code");
                        cmb.Items.Add("Special Code");
                    }
                    else
                    {
                        cmb.Items.Add("正常亚音");
                        cmb.Items.Add("特殊亚音");
                    }
                    break;
            }
        }
        /// <summary>
        /// Decodes the current channel's 16-byte record into the controls. The receive frequency
        /// decides the rest: if it decodes outside 50 to 520, the other controls are cleared and
        /// disabled and the whole record is overwritten with 0xFF. Controls are set through Text,
        /// SelectedIndex and Checked. When a value changes, this can raise the change handlers,
        /// which then write the selection back into the record.
        /// </summary>
        public void LoadConfig()
        {
            int number = 0;
            int i = 0;
            string tempValue = "";
            string strValue = "";
            UInt16 cmd = 0;
            double channel = 0.0;
            byte value = 0;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Globalization.CultureInfo objCI = null;
            if (ShareData.English == true)
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            // Record start. For indexes 0 to 15 the row / 30 × 32 term used by the writing methods
            // is 0, so both address the same bytes. Channel 3 gives 0x10 + 48 = 0x40.
            cmd = (UInt16)(0x10 + this.currentChannel * 16);

            // Rebuilds the receive frequency from byte 3 down to byte 0, two decimal digits per
            // byte. Byte 3 is printed in hex so its two nibbles read as digits, then each nibble
            // of bytes 2, 1 and 0 follows, with the point after the high nibble of byte 2. Bytes
            // 0x00, 0x00, 0x55, 0x14 give "14" + "5" + "." + "5" + "00" + "00" = "145.50000".
            tempValue = String.Format("{0:X}", ShareData.DataList[cmd + 3]);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 2] / 16);
            sb.Append(tempValue);
            if (ShareData.English == true)
            {
                sb.Append(".");
            }
            else
            {
                sb.Append(".");
            }
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 2] % 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 1] / 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 1] % 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd] / 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd] % 16);
            sb.Append(tempValue);
            strValue = sb.ToString();
            sb.Remove(0, sb.Length);
            try
            {
                // An erased record of 0xFF bytes yields text starting "FF15", which fails to
                // parse. A failed parse counts as 0.
                channel = double.Parse(strValue, objCI);
            }
            catch
            {
                channel = 0.0;
            }
            // Accepts 50 to 520 inclusive. Anything else, including the 0 from a failed parse,
            // leaves an empty box, which the rest of this method treats as an unused channel.
            if (channel > 520.0 || channel < 50.0)
            {
                this.txtRxFreq.Text = "";
            }
            else
            {
                this.txtRxFreq.Text = strValue;
            }

            // Same nibble decoding for the transmit frequency, from byte 7 down to byte 4.
            tempValue = String.Format("{0:X}", ShareData.DataList[cmd + 7]);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 6] / 16);
            sb.Append(tempValue);
            if (ShareData.English == true)
            {
                sb.Append(".");
            }
            else
            {
                sb.Append(".");
            }
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 6] % 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 5] / 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 5] % 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 4] / 16);
            sb.Append(tempValue);
            tempValue = String.Format("{0}", ShareData.DataList[cmd + 4] % 16);
            sb.Append(tempValue);
            strValue = sb.ToString();
            sb.Remove(0, sb.Length);
            try
            {
                channel = double.Parse(strValue, objCI);
            }
            catch
            {
                channel = 0.0;
            }
            // An invalid transmit frequency leaves the box empty. The box stays editable when a
            // receive frequency exists, so the user can still enter one, and is read-only
            // otherwise.
            if (channel > 520.0 || channel < 50.0)
            {
                this.txtTxFreq.Text = "";
                if (String.IsNullOrEmpty(this.txtRxFreq.Text) == true)
                {
                    this.txtTxFreq.ReadOnly = true;
                }
                else
                {
                    this.txtTxFreq.ReadOnly = false;
                }
            }
            else
            {
                this.txtTxFreq.Text = strValue;
                this.txtTxFreq.ReadOnly = false;
            }

            // Decode setting from byte 8 (low) and byte 9 (high). 0xFF in both means none, bit
            // 0x20 of byte 9 marks a digital code, and otherwise the low nibble of byte 9 and byte
            // 8 form the tone in tenths.
            strValue = "";
            if (String.IsNullOrEmpty(this.txtRxFreq.Text.ToString()) == false)
            {
                if (ShareData.DataList[cmd + 8] == 255
                    && ShareData.DataList[cmd + 9] == 255)
                {
                    if (ShareData.English == true)
                    {
                        strValue = "None";
                    }
                    else
                    {
                        strValue = "无";
                    }
                }
                else if ((ShareData.DataList[cmd + 9] & 0x20) > 0)
                {
                    // Code digits come from byte 8: the first from bits 7–6, plus 4 when bit 0x01
                    // of byte 9 is set, the second from bits 5–3 and the third from bits 2–0. Byte
                    // 8 = 0xF5 with byte 9 = 0xA1 gives 3 + 4 = 7, then 6, then 5, and with bit
                    // 0x80 set the text is "D765I".
                    sb.Append("D");
                    if ((ShareData.DataList[cmd + 9] & 0x01) > 0)
                    {
                        tempValue = String.Format("{0}", ((ShareData.DataList[cmd + 8] & 0xC0) / 0x40) + 4);
                    }
                    else
                    {
                        tempValue = String.Format("{0}", (ShareData.DataList[cmd + 8] & 0xC0) / 0x40);
                    }
                    sb.Append(tempValue);
                    tempValue = String.Format("{0}", (ShareData.DataList[cmd + 8] & 0x38) / 0x8);
                    sb.Append(tempValue);
                    tempValue = String.Format("{0}", ShareData.DataList[cmd + 8] & 0x7);
                    sb.Append(tempValue);
                    if ((ShareData.DataList[cmd + 9] & 0x80) > 0)
                    {
                        sb.Append("I");
                    }
                    else
                    {
                        sb.Append("N");
                    }
                    strValue = sb.ToString();
                    sb.Remove(0, sb.Length);
                }
                else
                {
                    // Tone in tenths. Byte 9 = 0x03 and byte 8 = 0x75 give 3 × 256 + 117 = 885,
                    // shown as "88.5". Values above 2543 are shown as none.
                    number = (ShareData.DataList[cmd + 9] & 0xF) * 256 + ShareData.DataList[cmd + 8];
                    if (number > 2543)
                    {
                        if (ShareData.English == true)
                        {
                            strValue = "None";
                        }
                        else
                        {
                            strValue = "无";
                        }
                    }
                    else
                    {
                        strValue = String.Format(objCI, "{0:F1}", number / 10.0);
                    }
                }
                // When the text matches a list item the combo selects it. A resulting
                // SelectedIndexChanged passes the text through FormatValue, which writes bytes 8
                // and 9 from it.
                this.cmbDecode.Text = strValue;
                this.cmbDecode.Enabled = true;
            }
            else
            {
                // No receive frequency means the channel is unused. The decode combo is disabled
                // and the whole 16-byte record, frequencies included, is reset to 0xFF.
                this.cmbDecode.Text = "";
                this.cmbDecode.Enabled = false;
                for (i = 0; i < 16; i++)
                {
                    ShareData.DataList[cmd + i] = 0xFF;
                }
            }

            strValue = "";
            // Encode setting from bytes 10 and 11, decoded by the same rules as the decode
            // setting.
            if (String.IsNullOrEmpty(this.txtRxFreq.Text.ToString()) == false)
            {
                if (ShareData.DataList[cmd + 10] == 255
                     && ShareData.DataList[cmd + 11] == 255)
                {
                    if (ShareData.English == true)
                    {
                        strValue = "None";
                    }
                    else
                    {
                        strValue = "无";
                    }
                }
                else if ((ShareData.DataList[cmd + 11] & 0x20) > 0)
                {
                    sb.Append("D");
                    if ((ShareData.DataList[cmd + 11] & 0x01) > 0)
                    {
                        tempValue = String.Format("{0}", ((ShareData.DataList[cmd + 10] & 0xC0) / 0x40) + 4);
                    }
                    else
                    {
                        tempValue = String.Format("{0}", (ShareData.DataList[cmd + 10] & 0xC0) / 0x40);
                    }
                    sb.Append(tempValue);
                    tempValue = String.Format("{0}", (ShareData.DataList[cmd + 10] & 0x38) / 0x8);
                    sb.Append(tempValue);
                    tempValue = String.Format("{0}", ShareData.DataList[cmd + 10] & 0x7);
                    sb.Append(tempValue);
                    if ((ShareData.DataList[cmd + 11] & 0x80) > 0)
                    {
                        sb.Append("I");
                    }
                    else
                    {
                        sb.Append("N");
                    }
                    strValue = sb.ToString();
                    sb.Remove(0, sb.Length);
                }
                else
                {
                    number = (ShareData.DataList[cmd + 11] & 0xF) * 256 + ShareData.DataList[cmd + 10];
                    if (number > 2543)
                    {
                        if (ShareData.English == true)
                        {
                            strValue = "None";
                        }
                        else
                        {
                            strValue = "无";
                        }
                    }
                    else
                    {
                        strValue = String.Format(objCI, "{0:F1}", number / 10.0);
                    }
                }
                this.cmbEncode.Text = strValue;
                this.cmbEncode.Enabled = true;
            }
            else
            {
                // Only the control is cleared here; the record was already filled with 0xFF in the
                // decode branch above.
                this.cmbEncode.Text = "";
                this.cmbEncode.Enabled = false;
            }

            strValue = "";
            // The remaining options are shown only for a used channel, read from the option bytes
            // and the scan bitmap.
            if (String.IsNullOrEmpty(this.txtRxFreq.Text.ToString()) == false)
            {
                // Bit 0x20 of byte 13 set means high power. The localized word is then found with
                // FindString, so it has to match an item added by InitCombo(5).
                if ((ShareData.DataList[cmd + 13] & 0x20) > 0)
                {
                    if (ShareData.English == true)
                    {
                        strValue = "High";
                    }
                    else
                    {
                        strValue = "高";
                    }
                }
                else if (ShareData.English == true)
                {
                    strValue = "Low";
                }
                else
                {
                    strValue = "低";
                }
                this.cmbTxPower.Enabled = true;
                this.cmbTxPower.SelectedIndex = this.cmbTxPower.FindString(strValue);
                // The scan bitmap holds one bit per channel, in byte channel / 8 past the bitmap
                // start at bit channel % 8. Channel 10 uses the second byte (10 / 8 = 1) and mask
                // 1 << 2 = 0x04.
                value = (byte)(1 << (this.currentChannel % 8));

                if ((ShareData.DataList[ShareData.cnScanListStartH * 256
                     + ShareData.cnScanListStartL + this.currentChannel / 8] & value) > 0)
                {
                    if (ShareData.English == true)
                    {
                        strValue = "Add";
                    }
                    else
                    {
                        strValue = "添加";
                    }
                }
                else
                {
                    if (ShareData.English == true)
                    {
                        strValue = "Delete";
                    }
                    else
                    {
                        strValue = "删除";
                    }
                }
                // The bit is first turned into a localized Add or Delete word and then compared
                // back. The check box therefore ends up checked exactly when the bit is set.
                this.chkScanAdd.Enabled = true;
                if(ShareData.English == true)
                {
                    if (strValue == "Add")
                    {
                        chkScanAdd.Checked =true;
                    }
                    else
                    {
                        chkScanAdd.Checked = false;
                    }
                }
                else
                {
                    if (strValue == "添加")
                    {
                        chkScanAdd.Checked = true;
                    }
                    else
                    {
                        chkScanAdd.Checked = false;
                    }
                }
                this.chkScramble.Enabled = true;
                // Bit 0x80 of byte 13 is inverted: set means scramble off, so the box is checked
                // only when the bit is clear.
                if ((ShareData.DataList[cmd + 13] & 0x80) > 0)
                {
                    this.chkScramble.Checked = false;
                }
                else
                {
                    this.chkScramble.Checked = true;
                }
                this.chkCompandor.Enabled = true;
                // Bit 0x40 of byte 13 set means compandor on.
                if ((ShareData.DataList[cmd + 13] & 0x40) > 0)
                {
                    this.chkCompandor.Checked = true;
                }
                else
                {
                    this.chkCompandor.Checked = false;
                }
                // Bit 0x10 of byte 13 set selects the wide 25K entry; clear selects the narrow
                // 12.5K entry.
                if ((ShareData.DataList[cmd + 13] & 0x10) > 0)
                {
                    if (ShareData.English == true)
                    {
                        strValue = "25K(Wide)";
                    }
                    else
                    {
                        strValue = "25K(宽带)";
                    }
                }
                else
                {
                    if (ShareData.English == true)
                    {
                        strValue = "12.5K(Narrow)";
                    }
                    else
                    {
                        strValue = "12.5K(窄带)";
                    }
                }
                this.cmbSpace.Enabled = true;
                this.cmbSpace.SelectedIndex = this.cmbSpace.FindString(strValue);
                this.cmbBusyLock.Enabled = true;
                // Busy lock reads 0x08 within bits 0x18 as carrier (index 1) and 0x10 within bits
                // 0x30 as QT/DQT (index 2); other patterns show none. For example, byte 12 = 0x28
                // masks to 0x08 and selects carrier.
                if ((ShareData.DataList[cmd + 12] & 0x18) == 0x08)
                {
                    this.cmbBusyLock.SelectedIndex = 1;
                }
                else if ((ShareData.DataList[cmd + 12] & 0x30) == 0x10)
                {
                    this.cmbBusyLock.SelectedIndex = 2;
                }
                else
                {
                    this.cmbBusyLock.SelectedIndex = 0;
                }
                this.cmbScrambleType.Enabled = true;
                // Scramble type is bits 6–4 of byte 15, a value from 0 to 7 that indexes the items
                // "1" to "8". For example, 0x30 selects index 3, shown as "4".
                this.cmbScrambleType.SelectedIndex = (ShareData.DataList[cmd + 15] & 0x70) >> 4;
                this.cmbCdcssMode.Enabled = true;
                // Bit 0x08 of byte 13 set selects the special mode at index 1.
                if ((ShareData.DataList[cmd + 13] & 0x08) > 0)
                {
                    this.cmbCdcssMode.SelectedIndex = 1;
                }
                else
                {
                    this.cmbCdcssMode.SelectedIndex = 0;
                }
            }
            else
            {
                // Unused channel, so every option control is emptied and disabled. SelectedIndex
                // -1 clears the selection. If chkScanAdd was checked, unchecking it clears this
                // channel's scan bit through its handler.
                this.cmbTxPower.Text = "";
                this.cmbTxPower.Enabled = false;
                this.cmbTxPower.SelectedIndex = -1;
                this.chkScanAdd.Checked = false;
                this.chkScanAdd.Enabled = false;
                this.chkCompandor.Checked = false;
                this.chkCompandor.Enabled = false;
                this.chkScramble.Enabled = false;
                this.chkScramble.Checked = false;
                this.cmbSpace.Text = "";
                this.cmbSpace.SelectedIndex = -1; ;
                this.cmbSpace.Enabled = false;
                this.cmbBusyLock.Enabled = false;
                this.cmbBusyLock.SelectedIndex = -1;
                this.cmbScrambleType.Enabled = false;
                this.cmbScrambleType.SelectedIndex = -1;
                this.cmbCdcssMode.Enabled = false;
                this.cmbCdcssMode.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Validates and stores a typed frequency for channel row; col 1 is receive and col 2 is
        /// transmit. Empty input erases: an empty receive frequency clears the whole channel
        /// through ClearRow, and an empty transmit frequency resets bytes 4–7 and the encode bytes
        /// 10–11 to 0xFF. Other text is parsed with zh-CN, clamped to RadioFreqLow..RadioFreqHigh
        /// with a message, reformatted to five decimals and packed into bytes 0–3 or 4–7. A first
        /// receive entry also writes default options and fills an empty transmit frequency.
        /// </summary>
        private void CheckValue(int row, int col, String content)
        {
            int iValue = 0;
            string stringOne;
            string tempValue;
            int one;
            byte mask;

            if (String.IsNullOrEmpty(content) == true)
            {
                if (col == 1)
                {
                    ClearRow(row);
                }
                if (col == 2)
                {
                    this.cmbEncode.Text = "";
                    for (int i = 4; i < 8; i++)
                    {
                        // Record address. For rows 0 to 15, row / 30 × 32 is 0, so channel 5
                        // starts at 0x10 + 80 = 0x60. Only the transmit bytes 4–7 are reset here.
                        ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + i]
                            = 0xFF;
                    }

                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 10] = 255;
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 11] = 255;
                }
                return;
            }
            stringOne = "";

            System.Globalization.CultureInfo objCI = null;
            if (ShareData.English == true)
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            double d;
            // A lone separator cannot be parsed, so it is reported and replaced by RadioFreqLow in
            // five-decimal form before parsing.
            if (content == "." || content == ",")
            {
                if (ShareData.English == true)
                {
                    stringOne = "Frequency is out of range.";
                }
                else
                {
                    stringOne = "频率超出范围！";
                }
                ShowInfo(stringOne);
                content = String.Format(objCI, "{0:F5}", ShareData.RadioFreqLow);
            }
            d = 0;
            // Unparsable text becomes 0 and goes through the same range check as any other value.
            try
            {
                d = System.Double.Parse(content, objCI);
            }
            catch
            {
                d = 0;
            }
            // Out-of-range input is not rejected. After the message it is replaced by the bound it
            // passed, so a value above RadioFreqHigh becomes RadioFreqHigh.
            if (d > ShareData.RadioFreqHigh
                || d < ShareData.RadioFreqLow)
            {
                if (ShareData.English == true)
                {
                    stringOne = "Frequency is out of range.";
                }
                else
                {
                    stringOne = "频率超出范围！";
                }
                ShowInfo(stringOne);
                if (d > ShareData.RadioFreqHigh)
                {
                    d = ShareData.RadioFreqHigh;
                }
                else
                {
                    d = ShareData.RadioFreqLow;
                }
            }
            // Five decimals match the eight stored nibbles that LoadConfig reads back, so the box
            // shows what is stored. For example, 145.5 becomes "145.50000".
            content = String.Format(objCI, "{0:F5}", d);
            if (col == 1)
            {
                this.txtRxFreq.Text = content;
            }
            if (col == 2)
            {
                this.txtTxFreq.Text = content;
            }

            if (col == 1)
            {
                // An empty decode combo means the channel had no receive frequency, so this is its
                // first entry: the controls get defaults and the option bytes are set to match
                // them. Byte 13 = 0xB0 sets 0x80 (scramble off, box unchecked), 0x20 (high power,
                // index 1) and 0x10 (wide, index 1). Bytes 12 and 15 become 0, matching busy lock
                // none and scramble type "1".
                if (this.cmbDecode.Text == "")
                {
                    if (ShareData.English == true)
                    {
                        this.cmbDecode.Text = "None";
                        this.cmbEncode.Text = "None";
                        this.cmbTxPower.SelectedIndex = 1;
                        this.chkScanAdd.Checked = true;
                        this.chkScramble.Checked = false;
                        this.chkCompandor.Checked = false;
                        this.cmbSpace.SelectedIndex = 1;
                        this.cmbBusyLock.SelectedIndex = 0;
                        this.cmbScrambleType.SelectedIndex = 0;
                        this.cmbCdcssMode.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbDecode.Text = "无";
                        this.cmbEncode.Text = "无";
                        this.cmbTxPower.SelectedIndex = 1;
                        this.chkScanAdd.Checked = true;
                        this.chkScramble.Checked = false;
                        this.chkCompandor.Checked = false;
                        this.cmbSpace.SelectedIndex = 1;
                        this.cmbBusyLock.SelectedIndex = 0;
                        this.cmbScrambleType.SelectedIndex = 0;
                        this.cmbCdcssMode.SelectedIndex = 0;
                    }
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 12] = 0x00;
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 13] = 0xB0;
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 15] = 0x00;
                    // Sets this channel's scan bit to match the checked box. OR leaves the other
                    // seven channels' bits in that byte unchanged.
                    mask = (byte)(1 << (row % 8));
                    ShareData.DataList[ShareData.cnScanListStartH * 256
                        + ShareData.cnScanListStartL + row / 8] = (byte)(ShareData.DataList[ShareData.cnScanListStartH * 256
                        + ShareData.cnScanListStartL + row / 8] | mask);
                }
                // The value is rounded to 10 Hz units. Each pair of decimal digits is printed in
                // decimal and reparsed as hex, so 25 becomes 0x25. Example: 446.00625 gives
                // 44600625, stored as 0x25, 0x06, 0x60, 0x44 in bytes 0 to 3.
                iValue = (int)Math.Round(d * 100000);
                // For 145.50000, iValue is 14550000, whose pairs from the low end are 00, 00, 55
                // and 14. Bytes 0 to 3 therefore become 0x00, 0x00, 0x55 and 0x14.
                tempValue = String.Format("{0}", iValue % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16] = (byte)one;
                tempValue = String.Format("{0}", (iValue / 100) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 1] = (byte)one;

                tempValue = String.Format("{0}", (iValue / 10000) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 2] = (byte)one;

                tempValue = String.Format("{0}", (iValue / 1000000) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 3] = (byte)one;

                // A channel with no transmit frequency yet gets the receive value copied into
                // bytes 4 to 7. ChangeState(true) enables the option controls and makes the
                // transmit box editable.
                if (this.txtTxFreq.Text == "")
                {
                    this.ChangeState(true);
                    this.txtTxFreq.Text = content;

                    iValue = (int)Math.Round(d * 100000);
                    tempValue = String.Format("{0}", (iValue % 100));
                    one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 4] = (byte)one;

                    tempValue = String.Format("{0}", (iValue / 100) % 100);
                    one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 5] = (byte)one;

                    tempValue = String.Format("{0}", (iValue / 10000) % 100);
                    one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 6] = (byte)one;

                    tempValue = String.Format("{0}", (iValue / 1000000) % 100);
                    one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                    ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 7] = (byte)one;
                }
            }

            // Transmit entry: a blank encode combo is shown as none. The value is then packed into
            // bytes 4 to 7 in the same pairs as bytes 0 to 3.
            if (col == 2)
            {
                if (this.cmbEncode.Text == "")
                {
                    if (ShareData.English == true)
                    {
                        this.cmbEncode.Text = "None";
                    }
                    else
                    {
                        this.cmbEncode.Text = "无";
                    }
                }
                iValue = (int)Math.Round(d * 100000);
                tempValue = String.Format("{0}", (iValue % 100));
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 4] = (byte)one;
                tempValue = String.Format("{0}", (iValue / 100) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 5] = (byte)one;

                tempValue = String.Format("{0}", (iValue / 10000) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 6] = (byte)one;

                tempValue = String.Format("{0}", (iValue / 1000000) % 100);
                one = int.Parse(tempValue, System.Globalization.NumberStyles.HexNumber);
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + 7] = (byte)one;
            }
        }
        /// <summary>
        /// Erases channel row. It empties the option controls and the transmit box, fills the 16
        /// record bytes with 0xFF (the pattern LoadConfig treats as unused) and clears the
        /// channel's scan bit. ChangeState(false) then disables the options and makes the transmit
        /// box read-only. The receive box is not touched, since CheckValue calls this only when it
        /// is empty.
        /// </summary>
        private void ClearRow(int row)
        {
            byte mask;

            this.txtTxFreq.Text = "";
            this.cmbDecode.Text = "";
            this.cmbEncode.Text = "";
            this.cmbTxPower.Text = "";
            this.cmbSpace.Text = "";
            this.cmbBusyLock.Text = "";
            this.cmbScrambleType.Text = "";
            this.cmbCdcssMode.Text = "";
            this.chkScanAdd.Checked = false;
            this.chkScramble.Checked = false;
            this.chkCompandor.Checked = false;
            for (int i = 0; i < 16; i++)
            {
                ShareData.DataList[row / 30 * 32 + 0x10 + row * 16 + i]
                    = 0xFF;
            }

            // mask ^ 0xFF inverts the single bit, so AND clears only this channel. Channel 10
            // gives mask 0x04, and the second bitmap byte is ANDed with 0xFB.
            mask = (byte)(1 << (row % 8));
            ShareData.DataList[ShareData.cnScanListStartH * 256
                + ShareData.cnScanListStartL + row / 8] = (byte)(ShareData.DataList[ShareData.cnScanListStartH * 256
                + ShareData.cnScanListStartL + row / 8] & (mask ^ 0xFF));
            this.ChangeState(false);
        }
        /// <summary>
        /// Normalises the text of the decode combo (col 3) or encode combo (col 4), shows the
        /// normalised form and writes its two bytes (8–9 or 10–11) for currentChannel. Empty text
        /// or the none entry stores 0xFF, 0xFF. Text starting with D becomes a code. Anything else
        /// is read as a tone, clamped to 67.0..254.1 and cut to one decimal.
        /// </summary>
        private void FormatValue(String strValue, int col)
        {
            string tempValue;
            string strOne;
            int cOne = 0;
            int cTwo = 0;
            byte value;
            double dOne;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            System.Windows.Forms.ComboBox cmd = null;
            System.Globalization.CultureInfo objCI = null;
            if (ShareData.English == true)
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                objCI = new System.Globalization.CultureInfo("zh-CN");
            }
            // Only the two tone columns are handled; other values return with nothing written.
            if (col != 3 && col != 4)
            {
                return;
            }
            // Empty text is treated as the none entry, so clearing the box stores 0xFF, 0xFF.
            if (String.IsNullOrEmpty(strValue) == true)
            {
                if (ShareData.English == true)
                {
                    strValue = "None";
                }
                else
                {
                    strValue = "无";
                }
            }
            if (col == 3)
            {
                cmd = this.cmbDecode;
            }
            if (col == 4)
            {
                cmd = this.cmbEncode;
            }

            // The comparison ignores case, so in English "none" also matches Items[0].
            tempValue = strValue.ToUpper();
            if (tempValue != cmd.Items[0].ToString().ToUpper())
            {
                if (tempValue.Substring(0, 1) == "D")
                {
                    sb.Append("D");
                    cOne = 1;
                    while (cOne <= 4)
                    {
                        if (cOne > tempValue.Length - 1)
                        {
                            if (cOne == 4)
                            {
                                sb.Append("N");
                            }
                            else
                            {
                                sb.Append("0");
                            }
                        }
                        else
                        {
                            if (cOne == 4)
                            {
                                if (tempValue.Substring(cOne, 1) == "I")
                                {
                                    sb.Append("I");
                                }
                                else
                                {
                                    sb.Append("N");
                                }
                            }
                            else
                            {
                                if (tempValue.Substring(cOne, 1)[0] > 0x37)
                                {
                                    sb.Append("7");
                                }
                                else if (tempValue.Substring(cOne, 1)[0] < 0x30)
                                {
                                    sb.Append("0");
                                }
                                else
                                {
                                    sb.Append(tempValue.Substring(cOne, 1));
                                }
                            }
                        }
                        cOne++;
                    }
                    strOne = sb.ToString();
                    // The normalised text replaces what was typed, so the box shows exactly the
                    // code that is stored.
                    cmd.Text = strOne;
                    strOne = strOne.Substring(1, 3);
                    cTwo = int.Parse(strOne);
                    // The three digits are read as octal and split into a low byte and a high
                    // nibble, and 0x20 then marks the value as a code. "D700N" gives 7 × 64 = 448
                    // = 0x1C0, so the low byte is 0xC0 and the high byte 0x01 | 0x20 = 0x21.
                    // LoadConfig reverses this, reading bit 0x01 back as +4 on the first digit.
                    cOne = (cTwo / 100) * 64 + (cTwo % 100 / 10) * 8 + (cTwo % 10);
                    cTwo = (cOne & 0xF00) / 0x100;
                    cOne = cOne & 0xFF;
                    cTwo = cTwo | 0x20;
                    value = (byte)cOne;
                    // The inverted bit is taken from the normalised string, so it matches the
                    // text shown.
                    if (sb.ToString().Substring(4, 1) == "I")
                    {
                        cTwo = cTwo | 0x80;
                    }
                }
                else
                {
                    // Tone entry: unparsable or non-positive text becomes 67.0. Otherwise the
                    // value is clamped to 67..254.1 and truncated, not rounded, to tenths, so
                    // 88.59 becomes 88.5.
                    try
                    {
                        dOne = double.Parse(tempValue, objCI);
                    }
                    catch
                    {
                        dOne = 0;
                    }
                    if (dOne <= 0)
                    {
                        if (ShareData.English == true)
                        {
                            cmd.Text = "67.0";
                            tempValue = "67.0";
                        }
                        else
                        {
                            cmd.Text = "67.0";
                            tempValue = "67.0";
                        }
                    }
                    else
                    {
                        if (dOne < 67)
                        {
                            dOne = 67;
                        }
                        else if (dOne > 254.1)
                        {
                            dOne = 254.1;
                        }
                        cTwo = (int)(dOne * 10);
                        dOne = cTwo / 10.0;

                        strOne = string.Format(objCI, "{0:F1}", dOne);
                        cmd.Text = strOne;
                        tempValue = strOne;
                    }
                    // The shown text is parsed back to tenths and split the way LoadConfig reads
                    // it. 88.5 gives 885, so the low byte is 885 & 0xFF = 0x75 and the high byte
                    // 885 / 256 = 3, with bit 0x20 clear.
                    cOne = (int)(double.Parse(tempValue, objCI) * 10);
                    cTwo = cOne & 0xF00;
                    cTwo = cOne / 0x100;
                    cOne = cOne & 0xFF;
                    value = (byte)cOne;
                }
            }
            else
            {
                // None is stored as 0xFF in both bytes, the pattern LoadConfig checks first.
                value = 0xFF;
                cTwo = 0xFF;
            }
            // The address comes from currentChannel, so the value goes to whichever channel is
            // selected when the handler fires.
            if (col == 3)
            {
                ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 8]
                    = value;
                ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 9]
                    = (byte)cTwo;
            }
            else
            {
                ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 10]
                    = value;
                ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 11]
                    = (byte)cTwo;
            }
        }
        /// <summary>
        /// Enables or disables every option control together and makes the transmit box editable
        /// only when they are enabled. The receive box and cmbChannel are not changed, so a receive
        /// frequency can always be typed in.
        /// </summary>
        private void ChangeState(bool flag)
        {
            this.txtTxFreq.ReadOnly = !flag;
            this.cmbDecode.Enabled = flag;
            this.cmbEncode.Enabled = flag;
            this.cmbTxPower.Enabled = flag;
            this.cmbSpace.Enabled = flag;
            this.cmbBusyLock.Enabled = flag;
            this.cmbScrambleType.Enabled = flag;
            this.cmbCdcssMode.Enabled = flag;
            this.chkScanAdd.Enabled = flag;
            this.chkScramble.Enabled = flag;
            this.chkCompandor.Enabled = flag;
        }
        /// <summary>
        /// Shows a modal information box with a localized title. CheckValue resumes only after the
        /// user closes it.
        /// </summary>
        private void ShowInfo(String info)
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
        /// The Load event runs the first full population: captions, lists, channel selection and
        /// record.
        /// </summary>
        private void FormChannelEdit_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        /// <summary>
        /// Casts MdiParent to FormMain and passes 3 to its CloseChild. This needs the form to be an
        /// MDI child of a FormMain; otherwise frm is null and the call throws.
        /// </summary>
        private void FormChannelEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormMain frm = (FormMain)this.MdiParent;
            frm.CloseChild(3);
        }

        /// <summary>
        /// Sets Cancel and closes. Edits were already written into ShareData.DataList as they were
        /// made, so closing does not undo them.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Switching channels points currentChannel at the new record and rereads it into the
        /// controls.
        /// </summary>
        private void cmbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentChannel = this.cmbChannel.SelectedIndex;
            this.LoadConfig();
        }

        /// <summary>
        /// Lets through only digits, backspace and the period. Setting Handled to true discards any
        /// other typed key, such as a comma or minus sign.
        /// </summary>
        private void txtRxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the receive box.
        /// </summary>
        private void txtTxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Leaving the box validates the trimmed text and stores it as the receive frequency.
        /// </summary>
        private void txtRxFreq_Leave(object sender, EventArgs e)
        {
            this.CheckValue(currentChannel, 1, this.txtRxFreq.Text.Trim());
        }

        /// <summary>
        /// Leaving the box validates the trimmed text and stores it as the transmit frequency.
        /// </summary>
        private void txtTxFreq_Leave(object sender, EventArgs e)
        {
            this.CheckValue(currentChannel, 2, this.txtTxFreq.Text.Trim());
        }

        /// <summary>
        /// Enter stores the value without moving focus. The later Leave calls CheckValue again with
        /// the reformatted text, which writes the same bytes.
        /// </summary>
        private void txtRxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CheckValue(currentChannel, 1, this.txtRxFreq.Text.Trim());
            }
        }

        /// <summary>
        /// Enter stores the transmit value at once, as the receive box does.
        /// </summary>
        private void txtTxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CheckValue(currentChannel, 2, this.txtTxFreq.Text.Trim());
            }
        }

        /// <summary>
        /// Picking a list item stores it through FormatValue and clears any pending typed edit, so
        /// the next Leave does not parse it again.
        /// </summary>
        private void cmbDecode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FormatValue(this.cmbDecode.Text, 3);
            this.comboTextChange = false;
        }

        /// <summary>
        /// Marks that the user typed into the combo, so cmbDecode_Leave knows there is text to
        /// parse.
        /// </summary>
        private void cmbDecode_TextUpdate(object sender, EventArgs e)
        {
            this.comboTextChange = true;
        }

        /// <summary>
        /// Same as the decode handler, for the encode bytes 10 and 11.
        /// </summary>
        private void cmbEncode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FormatValue(this.cmbEncode.Text, 4);
            this.comboTextChange = false;
        }

        private void cmbEncode_TextUpdate(object sender, EventArgs e)
        {
            this.comboTextChange = true;
        }

        /// <summary>
        /// Replaces bit 0x20 of byte 13 with the selection: index 1 (High) sets it and index 0
        /// clears it. The other option bits keep their values.
        /// </summary>
        private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte value = 0;
            int iOne = 0;
            value = ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13];
            value &= 0xDF;
            iOne = cmbTxPower.SelectedIndex * 0x20;
            ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13]
                = (byte)(value | iOne);
        }

        /// <summary>
        /// Bit 0x10 of byte 13 takes the spacing index: 1 (wide) sets it and 0 clears it.
        /// </summary>
        private void cmbSpace_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte value = 0;
            int iOne = 0;
            value = ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13];
            value &= 0xEF;
            iOne = cmbSpace.SelectedIndex * 0x10;
            ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13]
                = (byte)(value | iOne);
        }

        /// <summary>
        /// Clears both busy-lock bits with mask 0xE7, then sets 0x08 for index 1 or 0x10 for index
        /// 2; index 0 leaves both clear. Any index other than 0 or 1, including -1, falls into the
        /// last branch and sets 0x10.
        /// </summary>
        private void cmbBusyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBusyLock.SelectedIndex == 0)
            {
                ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12]
                    = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12] & 0xE7);
            }
            else if (this.cmbBusyLock.SelectedIndex == 1)
            {
                ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12]
                    = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12] & 0xE7);
                ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12]
                    = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12] | 0x08);
            }
            else
            {
                ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12]
                    = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12] & 0xE7);
                ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12]
                    = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 12] | 0x10);
            }
        }

        /// <summary>
        /// Mask 0x8F clears bits 6–4 of byte 15, then SelectedIndex × 0x10 puts indexes 0 to 7
        /// there. Index 3 writes 0x30.
        /// </summary>
        private void cmbScrambleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 15]
                        = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 15] & 0x8F);
            ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 15]
                = (byte)(ShareData.DataList[0x10 + currentChannel * 16 + ((currentChannel / 30) * 32) + 15] | this.cmbScrambleType.SelectedIndex * 0x10);
        }

        /// <summary>
        /// Sets or clears this channel's bit in the scan bitmap and leaves the other bits in that
        /// byte unchanged. For channel 10, the second byte is ORed with 0x04 or ANDed with 0xFB.
        /// </summary>
        private void chkScanAdd_CheckedChanged(object sender, EventArgs e)
        {
            byte mask = 0;
            if (this.chkScanAdd.Checked)
            {
                mask = (byte)(1 << (currentChannel % 8));

                ShareData.DataList[ShareData.cnScanListStartH * 256
                    + ShareData.cnScanListStartL + this.currentChannel / 8]
                    = (byte)(ShareData.DataList[ShareData.cnScanListStartH * 256
                    + ShareData.cnScanListStartL + this.currentChannel / 8] | mask);
            }
            else
            {
                mask = (byte)(1 << (currentChannel % 8));
                mask = (byte)(mask ^ 0xFF);
                ShareData.DataList[ShareData.cnScanListStartH * 256
                    + ShareData.cnScanListStartL + this.currentChannel / 8]
                    = (byte)(ShareData.DataList[ShareData.cnScanListStartH * 256
                    + ShareData.cnScanListStartL + this.currentChannel / 8] & mask);
            }
        }

        /// <summary>
        /// Parses the text only if the user typed since the last store, so tabbing through the
        /// combo leaves the stored value unchanged.
        /// </summary>
        private void cmbDecode_Leave(object sender, EventArgs e)
        {
            if (comboTextChange == true)
            {
                this.FormatValue(this.cmbDecode.Text, 3);
                this.comboTextChange = false;
            }
        }

        private void cmbEncode_Leave(object sender, EventArgs e)
        {
            if (comboTextChange == true)
            {
                this.FormatValue(this.cmbEncode.Text, 4);
                this.comboTextChange = false;
            }
        }

        private void cmbDecode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == '\b' || e.KeyChar == '.'
                || e.KeyChar == 'D' || e.KeyChar == 'd'
                || e.KeyChar == 'N' || e.KeyChar == 'n'
                || e.KeyChar == 'I' || e.KeyChar == 'i')
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the decode combo.
        /// </summary>
        private void cmbEncode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == '\b' || e.KeyChar == '.'
                || e.KeyChar == 'D' || e.KeyChar == 'd'
                || e.KeyChar == 'N' || e.KeyChar == 'n'
                || e.KeyChar == 'I' || e.KeyChar == 'i')
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Enter applies the typed value at once and clears the flag, so the later Leave does not
        /// parse it a second time.
        /// </summary>
        private void cmbDecode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.FormatValue(this.cmbDecode.Text, 3);
                this.comboTextChange = false;
            }
        }

        /// <summary>
        /// Same as the decode Enter handling, for the encode bytes.
        /// </summary>
        private void cmbEncode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.FormatValue(this.cmbEncode.Text, 4);
                this.comboTextChange = false;
            }
        }

        /// <summary>
        /// Rereads the record each time the form is activated, so changes made to
        /// ShareData.DataList elsewhere show up when the user returns.
        /// </summary>
        private void FormChannelEdit_Activated(object sender, EventArgs e)
        {
            LoadConfig();
        }

        /// <summary>
        /// Bit 0x08 of byte 13 takes the mode index: 1 (special) sets it and 0 clears it.
        /// </summary>
        private void cmbCdcssMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte value = 0;
            int iOne = 0;
            value = ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13];
            value &= 0xF7;
            iOne = cmbCdcssMode.SelectedIndex * 0x08;
            ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13]
                = (byte)(value | iOne);
        }

        /// <summary>
        /// Stores scramble inverted, matching how LoadConfig reads it: checked clears bit 0x80 of
        /// byte 13 and unchecked sets it.
        /// </summary>
        private void chkScramble_CheckedChanged(object sender, EventArgs e)
        {
            byte value = 0;
            int iOne = 0;
            value = ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13];
            value &= 0x7F;
            iOne = (this.chkScramble.Checked) ? 0 : 0x80;
            ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13]
                = (byte)(value | iOne);
        }

        /// <summary>
        /// Checked sets bit 0x40 of byte 13 and unchecked clears it; the other bits are kept.
        /// </summary>
        private void chkCompandor_CheckedChanged(object sender, EventArgs e)
        {
            byte value = 0;
            int iOne = 0;
            value = ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13];
            value &= 0xBF;
            iOne = (this.chkCompandor.Checked) ? 0x40 : 0x00;
            ShareData.DataList[0x10 + ((currentChannel / 30) * 32) + currentChannel * 16 + 13]
                = (byte)(value | iOne);
        }

        /// <summary>
        /// Releases components when disposing, then lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. cmbChannel lists "1" to "16"
        /// as a drop-down list, so its index runs from 0 to 15. cmbDecode and cmbEncode keep the
        /// editable default style so tones and codes can be typed, while the other combos allow
        /// only list picks. btnClose is the CancelButton, so Esc closes the form, and btnHelp is
        /// hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelEdit));
            this.lblChannel = new System.Windows.Forms.Label();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.gbxChannelInfo = new System.Windows.Forms.GroupBox();
            this.lblCdcssMode = new System.Windows.Forms.Label();
            this.cmbCdcssMode = new System.Windows.Forms.ComboBox();
            this.chkScramble = new System.Windows.Forms.CheckBox();
            this.chkCompandor = new System.Windows.Forms.CheckBox();
            this.chkScanAdd = new System.Windows.Forms.CheckBox();
            this.cmbScrambleType = new System.Windows.Forms.ComboBox();
            this.cmbBusyLock = new System.Windows.Forms.ComboBox();
            this.cmbSpace = new System.Windows.Forms.ComboBox();
            this.cmbTxPower = new System.Windows.Forms.ComboBox();
            this.cmbEncode = new System.Windows.Forms.ComboBox();
            this.cmbDecode = new System.Windows.Forms.ComboBox();
            this.txtTxFreq = new System.Windows.Forms.TextBox();
            this.txtRxFreq = new System.Windows.Forms.TextBox();
            this.lblScrambleType = new System.Windows.Forms.Label();
            this.lblBusyLock = new System.Windows.Forms.Label();
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblTxPower = new System.Windows.Forms.Label();
            this.lblEncode = new System.Windows.Forms.Label();
            this.lblDecode = new System.Windows.Forms.Label();
            this.lblTxFreq = new System.Windows.Forms.Label();
            this.lblRxFreq = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.gbxChannelInfo.SuspendLayout();
            this.SuspendLayout();

            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(55, 10);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(56, 13);
            this.lblChannel.TabIndex = 0;
            this.lblChannel.Text = "Channel";

            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cmbChannel.Location = new System.Drawing.Point(137, 6);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(121, 21);
            this.cmbChannel.TabIndex = 1;
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.cmbChannel_SelectedIndexChanged);

            this.gbxChannelInfo.Controls.Add(this.lblCdcssMode);
            this.gbxChannelInfo.Controls.Add(this.cmbCdcssMode);
            this.gbxChannelInfo.Controls.Add(this.chkScramble);
            this.gbxChannelInfo.Controls.Add(this.chkCompandor);
            this.gbxChannelInfo.Controls.Add(this.chkScanAdd);
            this.gbxChannelInfo.Controls.Add(this.cmbScrambleType);
            this.gbxChannelInfo.Controls.Add(this.cmbBusyLock);
            this.gbxChannelInfo.Controls.Add(this.cmbSpace);
            this.gbxChannelInfo.Controls.Add(this.cmbTxPower);
            this.gbxChannelInfo.Controls.Add(this.cmbEncode);
            this.gbxChannelInfo.Controls.Add(this.cmbDecode);
            this.gbxChannelInfo.Controls.Add(this.txtTxFreq);
            this.gbxChannelInfo.Controls.Add(this.txtRxFreq);
            this.gbxChannelInfo.Controls.Add(this.lblScrambleType);
            this.gbxChannelInfo.Controls.Add(this.lblBusyLock);
            this.gbxChannelInfo.Controls.Add(this.lblSpace);
            this.gbxChannelInfo.Controls.Add(this.lblTxPower);
            this.gbxChannelInfo.Controls.Add(this.lblEncode);
            this.gbxChannelInfo.Controls.Add(this.lblDecode);
            this.gbxChannelInfo.Controls.Add(this.lblTxFreq);
            this.gbxChannelInfo.Controls.Add(this.lblRxFreq);
            this.gbxChannelInfo.Location = new System.Drawing.Point(12, 33);
            this.gbxChannelInfo.Name = "gbxChannelInfo";
            this.gbxChannelInfo.Size = new System.Drawing.Size(395, 258);
            this.gbxChannelInfo.TabIndex = 2;
            this.gbxChannelInfo.TabStop = false;

            this.lblCdcssMode.AutoSize = true;
            this.lblCdcssMode.Location = new System.Drawing.Point(11, 235);
            this.lblCdcssMode.Name = "lblCdcssMode";
            this.lblCdcssMode.Size = new System.Drawing.Size(77, 13);
            this.lblCdcssMode.TabIndex = 8;
            this.lblCdcssMode.Text = "Cdcss Mode";

            this.cmbCdcssMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCdcssMode.FormattingEnabled = true;
            this.cmbCdcssMode.Location = new System.Drawing.Point(172, 231);
            this.cmbCdcssMode.Name = "cmbCdcssMode";
            this.cmbCdcssMode.Size = new System.Drawing.Size(121, 21);
            this.cmbCdcssMode.TabIndex = 17;
            this.cmbCdcssMode.SelectedIndexChanged += new System.EventHandler(this.cmbCdcssMode_SelectedIndexChanged);

            this.chkScramble.AutoSize = true;
            this.chkScramble.Location = new System.Drawing.Point(298, 74);
            this.chkScramble.Name = "chkScramble";
            this.chkScramble.Size = new System.Drawing.Size(82, 17);
            this.chkScramble.TabIndex = 20;
            this.chkScramble.Text = "Scramble";
            this.chkScramble.UseVisualStyleBackColor = true;
            this.chkScramble.CheckedChanged += new System.EventHandler(this.chkScramble_CheckedChanged);

            this.chkCompandor.AutoSize = true;
            this.chkCompandor.Location = new System.Drawing.Point(298, 46);
            this.chkCompandor.Name = "chkCompandor";
            this.chkCompandor.Size = new System.Drawing.Size(89, 17);
            this.chkCompandor.TabIndex = 19;
            this.chkCompandor.Text = "Compandor";
            this.chkCompandor.UseVisualStyleBackColor = true;
            this.chkCompandor.CheckedChanged += new System.EventHandler(this.chkCompandor_CheckedChanged);

            this.chkScanAdd.AutoSize = true;
            this.chkScanAdd.Location = new System.Drawing.Point(298, 17);
            this.chkScanAdd.Name = "chkScanAdd";
            this.chkScanAdd.Size = new System.Drawing.Size(82, 17);
            this.chkScanAdd.TabIndex = 18;
            this.chkScanAdd.Text = "Scan Add";
            this.chkScanAdd.UseVisualStyleBackColor = true;
            this.chkScanAdd.CheckedChanged += new System.EventHandler(this.chkScanAdd_CheckedChanged);

            this.cmbScrambleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScrambleType.FormattingEnabled = true;
            this.cmbScrambleType.Location = new System.Drawing.Point(172, 204);
            this.cmbScrambleType.Name = "cmbScrambleType";
            this.cmbScrambleType.Size = new System.Drawing.Size(121, 21);
            this.cmbScrambleType.TabIndex = 16;
            this.cmbScrambleType.SelectedIndexChanged += new System.EventHandler(this.cmbScrambleType_SelectedIndexChanged);

            this.cmbBusyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusyLock.FormattingEnabled = true;
            this.cmbBusyLock.Location = new System.Drawing.Point(172, 177);
            this.cmbBusyLock.Name = "cmbBusyLock";
            this.cmbBusyLock.Size = new System.Drawing.Size(121, 21);
            this.cmbBusyLock.TabIndex = 15;
            this.cmbBusyLock.SelectedIndexChanged += new System.EventHandler(this.cmbBusyLock_SelectedIndexChanged);

            this.cmbSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpace.FormattingEnabled = true;
            this.cmbSpace.Location = new System.Drawing.Point(172, 150);
            this.cmbSpace.Name = "cmbSpace";
            this.cmbSpace.Size = new System.Drawing.Size(121, 21);
            this.cmbSpace.TabIndex = 14;
            this.cmbSpace.SelectedIndexChanged += new System.EventHandler(this.cmbSpace_SelectedIndexChanged);

            this.cmbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPower.FormattingEnabled = true;
            this.cmbTxPower.Location = new System.Drawing.Point(172, 123);
            this.cmbTxPower.Name = "cmbTxPower";
            this.cmbTxPower.Size = new System.Drawing.Size(121, 21);
            this.cmbTxPower.TabIndex = 13;
            this.cmbTxPower.SelectedIndexChanged += new System.EventHandler(this.cmbTxPower_SelectedIndexChanged);

            this.cmbEncode.FormattingEnabled = true;
            this.cmbEncode.Location = new System.Drawing.Point(172, 96);
            this.cmbEncode.Name = "cmbEncode";
            this.cmbEncode.Size = new System.Drawing.Size(121, 21);
            this.cmbEncode.TabIndex = 12;
            this.cmbEncode.SelectedIndexChanged += new System.EventHandler(this.cmbEncode_SelectedIndexChanged);
            this.cmbEncode.Leave += new System.EventHandler(this.cmbEncode_Leave);
            this.cmbEncode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEncode_KeyPress);
            this.cmbEncode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEncode_KeyDown);
            this.cmbEncode.TextUpdate += new System.EventHandler(this.cmbEncode_TextUpdate);

            this.cmbDecode.FormattingEnabled = true;
            this.cmbDecode.Location = new System.Drawing.Point(172, 69);
            this.cmbDecode.Name = "cmbDecode";
            this.cmbDecode.Size = new System.Drawing.Size(121, 21);
            this.cmbDecode.TabIndex = 11;
            this.cmbDecode.SelectedIndexChanged += new System.EventHandler(this.cmbDecode_SelectedIndexChanged);
            this.cmbDecode.Leave += new System.EventHandler(this.cmbDecode_Leave);
            this.cmbDecode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDecode_KeyPress);
            this.cmbDecode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDecode_KeyDown);
            this.cmbDecode.TextUpdate += new System.EventHandler(this.cmbDecode_TextUpdate);

            this.txtTxFreq.Location = new System.Drawing.Point(172, 41);
            this.txtTxFreq.Name = "txtTxFreq";
            this.txtTxFreq.Size = new System.Drawing.Size(121, 22);
            this.txtTxFreq.TabIndex = 10;
            this.txtTxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTxFreq_KeyDown);
            this.txtTxFreq.Leave += new System.EventHandler(this.txtTxFreq_Leave);
            this.txtTxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTxFreq_KeyPress);

            this.txtRxFreq.Location = new System.Drawing.Point(172, 13);
            this.txtRxFreq.Name = "txtRxFreq";
            this.txtRxFreq.Size = new System.Drawing.Size(121, 22);
            this.txtRxFreq.TabIndex = 9;
            this.txtRxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRxFreq_KeyDown);
            this.txtRxFreq.Leave += new System.EventHandler(this.txtRxFreq_Leave);
            this.txtRxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxFreq_KeyPress);

            this.lblScrambleType.AutoSize = true;
            this.lblScrambleType.Location = new System.Drawing.Point(11, 208);
            this.lblScrambleType.Name = "lblScrambleType";
            this.lblScrambleType.Size = new System.Drawing.Size(98, 13);
            this.lblScrambleType.TabIndex = 7;
            this.lblScrambleType.Text = "Scramble Type";

            this.lblBusyLock.AutoSize = true;
            this.lblBusyLock.Location = new System.Drawing.Point(11, 181);
            this.lblBusyLock.Name = "lblBusyLock";
            this.lblBusyLock.Size = new System.Drawing.Size(154, 13);
            this.lblBusyLock.TabIndex = 6;
            this.lblBusyLock.Text = "Busy Channel Lock-out";

            this.lblSpace.AutoSize = true;
            this.lblSpace.Location = new System.Drawing.Point(11, 154);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(112, 13);
            this.lblSpace.TabIndex = 5;
            this.lblSpace.Text = "Channel Spacing";

            this.lblTxPower.AutoSize = true;
            this.lblTxPower.Location = new System.Drawing.Point(11, 127);
            this.lblTxPower.Name = "lblTxPower";
            this.lblTxPower.Size = new System.Drawing.Size(63, 13);
            this.lblTxPower.TabIndex = 4;
            this.lblTxPower.Text = "Tx Power";

            this.lblEncode.AutoSize = true;
            this.lblEncode.Location = new System.Drawing.Point(11, 100);
            this.lblEncode.Name = "lblEncode";
            this.lblEncode.Size = new System.Drawing.Size(119, 13);
            this.lblEncode.TabIndex = 3;
            this.lblEncode.Text = "CTCSS/DCS Encode";

            this.lblDecode.AutoSize = true;
            this.lblDecode.Location = new System.Drawing.Point(11, 73);
            this.lblDecode.Name = "lblDecode";
            this.lblDecode.Size = new System.Drawing.Size(119, 13);
            this.lblDecode.TabIndex = 2;
            this.lblDecode.Text = "CTCSS/DCS Decode";

            this.lblTxFreq.AutoSize = true;
            this.lblTxFreq.Location = new System.Drawing.Point(11, 46);
            this.lblTxFreq.Name = "lblTxFreq";
            this.lblTxFreq.Size = new System.Drawing.Size(91, 13);
            this.lblTxFreq.TabIndex = 1;
            this.lblTxFreq.Text = "Tx Frequency";

            this.lblRxFreq.AutoSize = true;
            this.lblRxFreq.Location = new System.Drawing.Point(11, 18);
            this.lblRxFreq.Name = "lblRxFreq";
            this.lblRxFreq.Size = new System.Drawing.Size(91, 13);
            this.lblRxFreq.TabIndex = 0;
            this.lblRxFreq.Text = "Rx Frequency";

            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(51, 297);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(252, 297);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(419, 320);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxChannelInfo);
            this.Controls.Add(this.cmbChannel);
            this.Controls.Add(this.lblChannel);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChannelEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Channel Edit";
            this.Load += new System.EventHandler(this.FormChannelEdit_Load);
            this.Activated += new System.EventHandler(this.FormChannelEdit_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormChannelEdit_FormClosed);
            this.gbxChannelInfo.ResumeLayout(false);
            this.gbxChannelInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
