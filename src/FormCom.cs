/*
 * Shows a dialog for choosing the serial port that later sessions use. When the form loads, it
 * sets its captions from ShareData.English and fills the drop-down with the ports that can be
 * opened at that moment. The saved ShareData.CommPort is preselected if it is among them;
 * otherwise the first port is selected. OK stores the choice in ShareData.CommPort and in the INI
 * file under "Setup"/"ComPort", then closes with DialogResult.OK. Cancel or Escape closes with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Q1
{
    public class FormCom : Form
    {
        private System.ComponentModel.IContainer components;

        private Label lblSelect;
        private ComboBox cmbSelect;

        private Button btnOk;
        private Button btnCancel;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCom));
            this.lblSelect = new System.Windows.Forms.Label();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(34, 38);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(70, 13);
            this.lblSelect.TabIndex = 0;
            this.lblSelect.Text = "Comm Port";
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Location = new System.Drawing.Point(127, 34);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(121, 21);
            this.cmbSelect.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(48, 97);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormCom
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(283, 155);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbSelect);
            this.Controls.Add(this.lblSelect);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set COM";
            this.Load += new System.EventHandler(this.FormCom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FormCom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both branches set every caption, so the designer text is always replaced when the form
        /// loads.
        /// </summary>
        private void LoadLanguage()
        {
            if (ShareData.English)
            {/////english
                this.Text = "Set COM";
                lblSelect.Text = "Comm Port";
                btnOk.Text = "&OK";
                btnCancel.Text = "&Cancel";
            }
            else
            {//////chinese
                this.Text = "串口设置";
                lblSelect.Text = "串口";
                btnOk.Text = "确定(&O)";
                btnCancel.Text = "取消(&C)";
            }
        }

        /// <summary>
        /// A port is listed only if opening it succeeds, so a port held by another program is left
        /// out. The exception text for that port goes into ShareData.ErrorInfo.
        /// </summary>
        private void GetAllComm()
        {
            int index = 0;
            SerialPort testSerial;
            string[] sPortName = SerialPort.GetPortNames();
            bool bSelected = false;
            foreach (string strPort in sPortName)
            {
                try
                {
                    testSerial = new SerialPort(strPort);
                    testSerial.Open();
                    if (testSerial.IsOpen)
                    {
                        testSerial.Close();
                        index = cmbSelect.Items.Add(strPort);
                        // Only the first port that matches the saved name is selected.
                        if (!bSelected && strPort == ShareData.CommPort)
                        {
                            cmbSelect.SelectedIndex = index;
                            bSelected = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShareData.ErrorInfo = ex.Message;
                    continue;
                }
            }

            // If no port could be opened, nothing is selected, and OK then shows the select-a-port
            // prompt.
            if (cmbSelect.Items.Count > 0 && !bSelected)
            {
                cmbSelect.SelectedIndex = 0;
            }
        }

        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 事件
        private void FormCom_Load(object sender, EventArgs e)
        {
            LoadLanguage();

            GetAllComm();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The list is DropDownList style, so the index is below 0 only when nothing was listed
            // or preselected.
            if (cmbSelect.SelectedIndex < 0)
            {
                if (ShareData.English)
                {
                    ShowInfo("Select the serial port");
                    return;
                }
                ShowInfo("请选择串口");
                return;
            }

            // In DropDownList style, Text is the selected port name.
            ShareData.CommPort = cmbSelect.Text;
            IniFile ini = new IniFile(ShareData.GetIniPath());
            ini.IniWriteValue("Setup", "ComPort", ShareData.CommPort);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
