/*
 * Lets the user pick what the PF1 key does from five choices, and stores the choice directly in
 * the shared ShareData.DataList byte buffer. On load the list is filled in English or Chinese, and
 * the stored byte selects the entry. Every later selection writes the index straight back, so
 * there is no separate save step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Q1
{
    public class FormKey : Form
    {
        private IContainer components;

        private Label lblPF1;

        private ComboBox cmbPF1;

        private Button btnCancel;

        private Button btnHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKey));
            this.lblPF1 = new Label();
            this.cmbPF1 = new ComboBox();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            base.SuspendLayout();
            this.lblPF1.AutoSize = true;
            this.lblPF1.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblPF1.Location = new Point(23, 54);
            this.lblPF1.Name = "lblPF1";
            this.lblPF1.Size = new Size(28, 13);
            this.lblPF1.TabIndex = 0;
            this.lblPF1.Text = "PF1";
            this.cmbPF1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPF1.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cmbPF1.FormattingEnabled = true;
            this.cmbPF1.Location = new Point(98, 50);
            this.cmbPF1.Name = "cmbPF1";
            this.cmbPF1.Size = new Size(210, 21);
            this.cmbPF1.TabIndex = 1;
            this.cmbPF1.SelectedIndexChanged += new EventHandler(this.cmbPF1_SelectedIndexChanged);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(54, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new Point(201, 112);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            base.AcceptButton = this.btnHelp;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(331, 170);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.cmbPF1);
            base.Controls.Add(this.lblPF1);
            base.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FormKey";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Key Setting";
            base.Load += new EventHandler(this.FormKey_Load);
            base.FormClosed += new FormClosedEventHandler(this.FormKey_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FormKey()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Items are cleared first so a repeated call does not duplicate the five entries.
        /// LoadConfig must run after they are added, because setting SelectedIndex needs an item at
        /// that index.
        /// </summary>
        public void LoadLanguage()
        {
            this.cmbPF1.Items.Clear();
            if (ShareData.English)
            {
                base.Text = "Key Setting";
                this.cmbPF1.Items.Add("None");
                this.cmbPF1.Items.Add("Monitor");
                this.cmbPF1.Items.Add("Scan");
                this.cmbPF1.Items.Add("Scramble");
                this.cmbPF1.Items.Add("Alarm");
                this.btnCancel.Text = "&Close";
                this.btnHelp.Text = "&Help";
            }
            else
            {
                base.Text = "键设定";
                this.cmbPF1.Items.Add("无");
                this.cmbPF1.Items.Add("监听");
                this.cmbPF1.Items.Add("扫描");
                this.cmbPF1.Items.Add("扰频器");
                this.cmbPF1.Items.Add("报警");
                this.btnCancel.Text = "关闭(&C)";
                this.btnHelp.Text = "帮助(&H)";
            }
            this.LoadConfig();
        }

        private void LoadConfig()
        {
            // The index is H*256+L plus 34; with H=1 and L=16 it is 256+16+34=306. Only 0 to 4
            // match a list entry, so a larger stored byte is reset to 0 in the buffer and the
            // first entry is selected.
            if (ShareData.DataList[ShareData.cnMainSetStartH * 256 + ShareData.cnMainSetStartL + 34] > 4)
            {
                ShareData.DataList[ShareData.cnMainSetStartH * 256 + ShareData.cnMainSetStartL + 34] = 0;
                this.cmbPF1.SelectedIndex = 0;
                return;
            }
            this.cmbPF1.SelectedIndex = (int)ShareData.DataList[ShareData.cnMainSetStartH * 256 + ShareData.cnMainSetStartL + 34];
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void FormKey_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        private void cmbPF1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when LoadConfig sets the selection, so the byte just read is written
            // back unchanged; the index 0 to 4 becomes the stored byte.
            ShareData.DataList[ShareData.cnMainSetStartH * 256 + ShareData.cnMainSetStartL + 34] = byte.Parse(this.cmbPF1.SelectedIndex.ToString());
        }

        /// <summary>
        /// The form must have been shown as an MDI child of FormMain for this cast; the parent is
        /// passed 2 through CloseChild.
        /// </summary>
        private void FormKey_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FormMain)base.MdiParent).CloseChild(2);
        }
    }
}
