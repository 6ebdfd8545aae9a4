/*
 * Dialog for viewing and changing the model record held in the shared byte image at offset
 * 1*256+0xB8 = 440. On load it applies the display language and derives the type and frequency
 * selections from bytes 441 and 445; picking a type rebuilds the frequency list. OK rebuilds the
 * eight-byte record from the selections and closes at once if it equals the stored bytes.
 * Otherwise it asks for confirmation before exposing the new type and frequency bytes through
 * TypeInfo and FrequencyInfo. The form only reads the image; applying the two public bytes is left
 * to whoever opened it.
 */
using System;
using System.Windows.Forms;

namespace Q1
{
    public partial class FormModel : Form
    {
        /// <summary>
        /// Type and frequency bytes of the confirmed record. They are set only when the user
        /// confirms a changed selection, so they carry a value only after an OK result.
        /// </summary>
        public byte TypeInfo;
        public byte FrequencyInfo;

        public FormModel()
        {
            InitializeComponent();
        }

        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                Text = "Model Information";
                btnOk.Text = "&Open";
                btnCancel.Text = "&Close";
                lblType.Text = "Model Type";
                lblFrequency.Text = "Frequency";
            }
            else
            {
                Text = "机型信息";
                btnOk.Text = "确定(&O)";
                btnCancel.Text = "取消(&C)";
                lblType.Text = "机型类型";
                lblFrequency.Text = "频率";
            }
        }

        /// <summary>
        /// Byte 441 equal to 50 (0x32, the value btnOk_Click writes for VHF) selects VHF with its
        /// single band. Any other value selects UHF and maps byte 445 to a band, falling back to
        /// index 5 for unrecognised values, the same default the type handler picks.
        /// </summary>
        private void LoadConfig()
        {
            cmbType.Items.Clear();
            cmbFrequency.Items.Clear();
            cmbType.Items.Add("VHF");
            cmbType.Items.Add("UHF");
            if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 1] == 50)
            {
                cmbType.SelectedIndex = 0;
                // Setting cmbType.SelectedIndex above raises cmbType_SelectedIndexChanged, which
                // has already filled the frequency list. Clearing it again here avoids duplicate
                // entries and replaces that handler's default selection.
                cmbFrequency.Items.Clear();
                cmbFrequency.Items.Add("137-176MHz");
                cmbFrequency.SelectedIndex = 0;
            }
            else
            {
                cmbType.SelectedIndex = 1;
                // Same reason as in the VHF branch: the type handler has just filled this list.
                cmbFrequency.Items.Clear();
                cmbFrequency.Items.Add("350-370MHz");
                cmbFrequency.Items.Add("370-390MHz");
                cmbFrequency.Items.Add("400-430MHz");
                cmbFrequency.Items.Add("440-480MHz");
                cmbFrequency.Items.Add("450-490MHz");
                cmbFrequency.Items.Add("400-470MHz");
                cmbFrequency.Items.Add("490-512MHz");
                // Each recognised byte maps to the band at the position that btnOk_Click writes it
                // for. For example 'C' selects index 2 (400-430MHz), and clicking OK writes 'C'
                // back.
                if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 'S')
                {
                    cmbFrequency.SelectedIndex = 0;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 'c')
                {
                    cmbFrequency.SelectedIndex = 1;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 'C')
                {
                    cmbFrequency.SelectedIndex = 2;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == '!')
                {
                    cmbFrequency.SelectedIndex = 3;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == '3')
                {
                    cmbFrequency.SelectedIndex = 4;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 's')
                {
                    cmbFrequency.SelectedIndex = 5;
                }
                else if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + 5] == 0x83)
                {
                    cmbFrequency.SelectedIndex = 6;
                }
                else
                {
                    cmbFrequency.SelectedIndex = 5;
                }
            }
        }

        private void FormModel_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            LoadConfig();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Starts from a fixed eight-byte template and overwrites only bytes 1 and 5; the other
            // six are compared unchanged against the stored record.
            byte[] byTempList = new byte[8];
            bool bSameFlag = true;
            string strInfo = "";
            string strTitle = "";
            byTempList[0] = 0x50;
            byTempList[1] = 0x33;
            byTempList[2] = 0x32;
            byTempList[3] = 0x30;
            byTempList[4] = 0x37;
            byTempList[5] = 0x73;
            byTempList[6] = 0xf8;
            byTempList[7] = 0xff;
            // VHF writes 0x32 and 0x01. For UHF with no band selected (index -1), byte 5 keeps the
            // template value.
            if (cmbType.SelectedIndex == 0)
            {
                byTempList[1] = 0x32;
                byTempList[5] = 0x01;
            }
            else
            {
                if (cmbFrequency.SelectedIndex == 0)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'S';
                }
                else if (cmbFrequency.SelectedIndex == 1)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'c';
                }
                else if (cmbFrequency.SelectedIndex == 2)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'C';
                }
                else if (cmbFrequency.SelectedIndex == 3)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'!';
                }
                else if (cmbFrequency.SelectedIndex == 4)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'3';
                }
                else if (cmbFrequency.SelectedIndex == 5)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = (byte)'s';
                }
                else if (cmbFrequency.SelectedIndex == 6)
                {
                    byTempList[1] = 0x33;
                    byTempList[5] = 0x83;
                }
            }
            // Compares the built record with the eight stored bytes starting at offset 440; a
            // single differing byte means the selection changed.
            for (int i = 0; i < 8; i++)
            {
                if (ShareData.DataList[ShareData.cnModelInformationStartH * 256 + ShareData.cnModelInformationStartL + i] != byTempList[i])
                {
                    bSameFlag = false;
                    break;
                }
            }
            // For an unchanged selection the dialog closes without OK, and TypeInfo and
            // FrequencyInfo are left untouched.
            if (bSameFlag)
            {
                DialogResult = DialogResult.None;
                Close();
                return;
            }
            if (ShareData.English)
            {
                strInfo = "Frequency data will be cleared?";
                strTitle = "System prompts";
            }
            else
            {
                strInfo = "频率数据将被清除？";
                strTitle = "系统提示";
            }
            // Cancelling the prompt leaves the dialog open, so the user can pick again or close
            // it.
            if (MessageBox.Show(strInfo, strTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                TypeInfo = byTempList[1];
                FrequencyInfo = byTempList[5];
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Rebuilds the band list for the chosen type: one band for index 0, or seven for index 1
        /// with the sixth (400-470MHz) preselected. Any other index leaves the list empty.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbFrequency.Items.Clear();
            if (cmbType.SelectedIndex == 0)
            {
                cmbFrequency.Items.Add("137-176MHz");
                cmbFrequency.SelectedIndex = 0;
            }
            else if (cmbType.SelectedIndex == 1)
            {
                cmbFrequency.Items.Add("350-370MHz");
                cmbFrequency.Items.Add("370-390MHz");
                cmbFrequency.Items.Add("400-430MHz");
                cmbFrequency.Items.Add("440-480MHz");
                cmbFrequency.Items.Add("450-490MHz");
                cmbFrequency.Items.Add("400-470MHz");
                cmbFrequency.Items.Add("490-512MHz");
                cmbFrequency.SelectedIndex = 5;
            }
        }
    }
}
