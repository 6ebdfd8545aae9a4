/*
 * Dialog that switches the interface language between English and Chinese. On load it labels
 * itself and fills the list according to ShareData.English, then preselects the current language.
 * OK stores the choice in ShareData.English and, only when the choice changed, saves it to the
 * settings file under Setup/Language.
 */
using System;
using System.Windows.Forms;

namespace Q1
{
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both branches add the entries in the same order, English then Chinese, so index 0 always
        /// means English and index 1 Chinese whatever the display language.
        /// </summary>
        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                this.Text = "Set Language";
                lblSelect.Text = "Language Select";
                btnOk.Text = "&OK";
                btnCancel.Text = "&Cancel";
                cmbSelect.Items.Add("English");
                cmbSelect.Items.Add("Chinese");
            }
            else
            {
                this.Text = "语言设置";
                lblSelect.Text = "语言选择";
                btnOk.Text = "确定(&O)";
                btnCancel.Text = "取消(&C)";
                cmbSelect.Items.Add("英文");
                cmbSelect.Items.Add("中文");
            }
        }

        private void FormLanguage_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            if (ShareData.English)
            {
                cmbSelect.SelectedIndex = 0;
            }
            else
            {
                cmbSelect.SelectedIndex = 1;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no selection (index -1) neither test below matches, so the choice falls back to
            // Chinese.
            bool English = false;

            if (cmbSelect.SelectedIndex == 0)
            {
                English = true;
            }
            if (cmbSelect.SelectedIndex == 1)
            {
                English = false;
            }
            // Writes "0" for English and "1" for Chinese. An unchanged choice skips the file write
            // but still closes with OK.
            if (ShareData.English != English)
            {
                int iNum = 0;

                ShareData.English = English;
                if (English == true)
                {
                    iNum = 0;
                }
                else
                {
                    iNum = 1;
                }
                IniFile iniFile = new IniFile(ShareData.GetIniPath());
                iniFile.IniWriteValue("Setup", "Language", iNum.ToString());
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
