using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Q1
{
    /// <summary>
    /// Dialog that writes the image to the radio under a password on a worker thread, showing progress
    /// and refusing to close while a write is running.
    /// </summary>
    public class FormWrite : Form
    {
        private delegate void DelegateChangeState(bool state);

        private delegate void DelegateCloseForm();

        private delegate void DelegateShowProgress(int pos);

        private IContainer components;

        private Label lblComplete;

        private Label lblPassword;

        private Button btnOk;

        private Button btnCancel;

        private TextBox txtPassword;

        private ProgressBar progressWrite;

        /// <summary>
        /// Created on the first Write and reused afterwards, so its event handlers are attached only
        /// once.
        /// </summary>
        private ProgramThread writeThread = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWrite));
            this.lblComplete = new Label();
            this.lblPassword = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.txtPassword = new TextBox();
            this.progressWrite = new ProgressBar();
            base.SuspendLayout();
            this.lblComplete.AutoSize = true;
            this.lblComplete.Location = new Point(51, 16);
            this.lblComplete.Name = "lblComplete";
            this.lblComplete.Size = new Size(84, 13);
            this.lblComplete.TabIndex = 4;
            this.lblComplete.Text = "Complete 0%";
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(51, 88);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(63, 13);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Password";
            this.btnOk.Location = new Point(66, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Write";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(189, 119);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtPassword.Location = new Point(136, 83);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(100, 22);
            this.txtPassword.TabIndex = 2;
            this.progressWrite.Location = new Point(51, 43);
            this.progressWrite.Name = "progressWrite";
            this.progressWrite.Size = new Size(229, 23);
            this.progressWrite.Step = 1;
            this.progressWrite.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(331, 156);
            base.Controls.Add(this.progressWrite);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.lblComplete);
            base.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormWrite";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Write data to radio";
            base.Load += new EventHandler(this.FormWrite_Load);
            base.FormClosed += new FormClosedEventHandler(this.FormWrite_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FormWrite()
        {
            this.InitializeComponent();
        }

        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                base.Text = "Write data to radio";
                this.lblComplete.Text = "Complete 0%";
                this.lblPassword.Text = "Password";
                this.btnOk.Text = "&Write";
                this.btnCancel.Text = "&Cancel";
            }
            else
            {
                base.Text = "向对讲机写入数据";
                this.lblComplete.Text = "完成进度 0%";
                this.lblPassword.Text = "密码";
                this.btnOk.Text = "写入(&W)";
                this.btnCancel.Text = "取消(&C)";
            }
        }

        private void RunWrite()
        {
            // Later writes only update the password; subscribing again would make every event fire
            // twice.
            if (this.writeThread == null)
            {
                this.writeThread = new ProgramThread(this, this.txtPassword.Text.Trim());
                this.writeThread.OnInfoEvent += new ProgramThread.InfoEventHandler(this.writeThread_Info);
                this.writeThread.OnProgressEvent += new ProgramThread.ProgressEventHandler(this.writeThread_Progress);
            }
            else
            {
                this.writeThread.RadioPassword = this.txtPassword.Text.Trim();
            }
            // Each Write click starts a new thread on the same ProgramThread object.
            Thread thread = new Thread(new ThreadStart(this.writeThread.ProgramWriteThread));
            thread.Start();
        }

        /// <summary>
        /// Info types: 1 shows the message and clears ShareData.ErrorInfo, 2 asks yes or no, 3
        /// shows the message, 4 closes the dialog. When completed is true, Write and the password
        /// box are enabled again.
        /// </summary>
        private void DisplayInfo(string info, int infoType, bool completed)
        {
            if (infoType == 1)
            {
                this.ShowInfo(info);
                ShareData.ErrorInfo = "";
            }
            if (infoType == 2)
            {
                string title = "";
                if (ShareData.English)
                {
                    title = "System prompts";
                }
                else
                {
                    title = "系统提示";
                }
                // Any answer other than Yes stops the write.
                if (MessageBox.Show(info, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.writeThread.StopThread();
                }
            }
            if (infoType == 3 && !string.IsNullOrEmpty(info))
            {
                // The connection-retry prompt is never shown here. It is matched only in the
                // current interface language.
                if (!ShareData.English)
                {
                    if (!(info == "检测连接！重试或取消？"))
                    {
                        this.ShowInfo(info);
                    }
                }
                else if (!(info == "Check connection!Retry or cancel?"))
                {
                    this.ShowInfo(info);
                }
            }
            if (infoType == 4)
            {
                // Return early so the controls of a closing form are not changed.
                this.CloseForm();
                return;
            }
            if (completed)
            {
                this.ChangeState(completed);
            }
        }

        /// <summary>
        /// Called from the worker thread too. Invoke blocks the caller until the UI thread has
        /// applied the state.
        /// </summary>
        private void ChangeState(bool state)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new FormWrite.DelegateChangeState(this.ChangeState), new object[]
                {
                    state
                });
                return;
            }
            this.btnOk.Enabled = state;
            this.txtPassword.Enabled = state;
        }

        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ShowProgress(int pos)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new FormWrite.DelegateShowProgress(this.ShowProgress), new object[]
                {
                    pos
                });
                return;
            }
            // Values above 100 are dropped. The bar keeps its default range of 0 to 100, and
            // setting Value above Maximum throws.
            if (pos <= 100)
            {
                if (ShareData.English)
                {
                    this.lblComplete.Text = string.Format("Complete {0}%", pos);
                }
                else
                {
                    this.lblComplete.Text = string.Format("完成进度 {0}%", pos);
                }
                this.progressWrite.Value = pos;
            }
        }

        private void CloseForm()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new FormWrite.DelegateCloseForm(this.CloseForm));
                return;
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Disabled before the thread starts, so a second click cannot start another write.
            this.ChangeState(false);
            this.progressWrite.Value = 0;
            if (ShareData.English)
            {
                this.lblComplete.Text = string.Format("Complete {0}%", 0);
            }
            else
            {
                this.lblComplete.Text = string.Format("完成进度 {0}%", 0);
            }
            this.RunWrite();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing is refused while a writer exists and ProgramStop is false.
            if (this.writeThread != null && !this.writeThread.ProgramStop)
            {
                string info = "";
                if (ShareData.English)
                {
                    info = "Writing data, please wait and shut down ... ...";
                }
                else
                {
                    info = "正在写入数据，请稍候再关闭……";
                }
                this.ShowInfo(info);
                return;
            }
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void FormWrite_Load(object sender, EventArgs e)
        {
            // Prefilled from the shared admin password. The box accepts at most 6 characters.
            this.txtPassword.Text = ShareData.AdminPassword;
            this.LoadLanguage();
        }

        private void writeThread_Info(object sender, InfoEventArgs e)
        {
            this.DisplayInfo(e.Info, e.InfoType, e.Completed);
        }

        private void writeThread_Progress(object sender, ProgressEventArgs e)
        {
            this.ShowProgress(e.Progress);
        }

        private void FormWrite_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.writeThread != null)
            {
                // Stop the worker and detach its handlers so later events do not reach the closed
                // form.
                this.writeThread.StopThread();
                this.writeThread.OnInfoEvent -= new ProgramThread.InfoEventHandler(this.writeThread_Info);
                this.writeThread.OnProgressEvent -= new ProgramThread.ProgressEventHandler(this.writeThread_Progress);
            }
        }
    }
}
