/*
 * Runs one serial read or write on a background thread while a second thread steps a progress bar,
 * then reports the result in the dialog. Start opens the port through InitSerial, starts the
 * progress thread and then the communication thread. The communication thread calls ReadFileByte
 * or WriteFileByte according to CurrentStatus, sets the shared volatile isComplete flag, joins the
 * progress thread and marshals the result to the UI thread. The result handler and FormClosing
 * both abort the two threads and close the port on a separate thread.
 */
using System;
using System.Windows.Forms;
using static Ralmevik.Cps.AT.SerialPortFactory;
using System.Threading;
using System.ComponentModel;
using System.Drawing;

namespace Ralmevik.Cps.AT
{
    public class FormProgressBar : Form
    {
        #region 公共变量
        public string portName;

        public string appData;//写频的数据
        public bool CurrentStatus;//定义读写状态

        #endregion

        /// <summary>
        /// When isWrite is true, Start writes data to the port; when it is false, Start reads and
        /// data is not used.
        /// </summary>
        public FormProgressBar(string data, bool isWrite)

        {
            InitializeComponent();
            appData = data;
            CurrentStatus = isWrite;
        }

        /// <summary>
        /// Leaves CurrentStatus false and appData null, so Start always takes the read path.
        /// </summary>
        public FormProgressBar(string date)
        {
            InitializeComponent();
        }

        #region
        private delegate void delgHandleCommunicationResult(bool result);//处理读/写数据的委托
        private delegate void delgUpdateProgress(string text, int value);//处理进度委托

        Thread threadCommunication;
        Thread threadProgress;

        /// <summary>
        /// 处理读、写数据
        /// </summary>
        private void Task_ProcessCommunication()
        {

            bool statusresult = false;

            if (CurrentStatus == false)
            {

                string info;
                // A read counts as successful only when the returned string is non-empty; its
                // content is not kept here.
                info = ReadFileByte();
                if (string.IsNullOrEmpty(info))
                {
                    statusresult = false;
                }
                else
                {
                    statusresult = true;
                }
            }
            else
            {

                statusresult = WriteFileByte(appData);

            }

            // The flag must be set before the Join, because the progress loop only exits once it
            // is true. Joining first also ensures the final update to 100 is shown before the
            // result.
            isComplete = true;
            threadProgress.Join();
            this.Invoke(new delgHandleCommunicationResult(handleCommunicationResult), statusresult);

        }
        /// <summary>
        /// 处理进度条
        /// </summary>
        private void Task_GetProgress()
        {
            int value = 0;
            // Runs only while isComplete is false; once it is true the bar jumps straight to 100.
            while (!isComplete)
            {
                // Value rises 10, 20, and so on up to 100 at one step per 300 ms. Once it passes
                // 90 the check fails, so the bar holds at 100 until the work finishes.
                if (value <= 90)
                {
                    value += 10;
                    this.Invoke(new delgUpdateProgress(updateProgress), "...", value);
                }
                Thread.Sleep(300);
            }
            this.Invoke(new delgUpdateProgress(updateProgress), "...", 100);
        }

        /// <summary>
        /// Written by the communication thread and polled by the progress thread; volatile so the
        /// loop sees the change.
        /// </summary>
        volatile bool isComplete;
        #endregion
        #region 控件响应
        private void pB_btnStart_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled for the whole run and are re-enabled when the port fails
            // to open or in handleCommunicationResult.
            pB_btnCancel.Enabled = false;
            pB_btnStart.Enabled = false;
            if (InitSerial(Settings.PortName, Settings.baudRateHigh, true))
            {
                isComplete = false;
                threadProgress = new Thread(Task_GetProgress);
                threadProgress.Start();
                threadCommunication = new Thread(Task_ProcessCommunication);
                threadCommunication.Start();
            }
            else
            {
                pB_btnCancel.Enabled = true;
                pB_btnStart.Enabled = true;
            }
        }
        private void pB_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormProgressBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null reference means Start never launched the threads, so there is nothing to
            // abort or close.
            if (threadCommunication != null)
            {//中断读/写线程
                threadCommunication.Abort();
                threadProgress.Abort();
                (new Thread((t) => { TryCloseSerialPort(); })).Start();
            }
        }
        #endregion

        #region 工具函数
        /// <summary>
        /// 处理读/写之后的结果
        /// </summary>
        /// <param name="result"></param>
        private void handleCommunicationResult(bool result)
        {
           
            Application.DoEvents();//防止界面卡顿
            if (result)//读/写成功 
            {
                progressBar.Value = 100;
                // The success text is skipped only when the form title equals "读频"; DialogResult
                // is still set to OK.
                if (this.Text != "读频")
                {
                    lab_progress.Text = "成功!";
                }
                // Setting DialogResult on a modal form also closes it, which runs FormClosing.
                this.DialogResult = DialogResult.OK;
                MessageBox.Show("成功", "提示", MessageBoxButtons.OK);
            }
            else//读/写失败
            {
                lab_progress.Text = "失败!";
            }
            // Runs on the UI thread, so the dialog does not respond for one second before the
            // threads are aborted.
            Thread.Sleep(1000);
            threadCommunication.Abort();
            threadProgress.Abort();

            (new Thread((t) => { TryCloseSerialPort(); })).Start();
            pB_btnCancel.Enabled = true;
            pB_btnStart.Enabled = true;
        }

        /// <summary>
        /// 更新进度显示
        /// </summary>
        /// <param name="text"></param>
        /// <param name="value"></param>
        private void updateProgress(string text, int value)
        {
            Application.DoEvents();//防止界面卡顿
            // Values come from Task_GetProgress, which caps them at 100, matching the bar's
            // default 0–100 range.
            progressBar.Value = value;
            Application.DoEvents();//防止界面卡顿
            lab_progress.Text = text;
        }
        #endregion

        #region 窗体设计
        private IContainer components = null;
        private ProgressBar progressBar;
        private Button pB_btnStart;
        private Button pB_btnCancel;
        private Label lab_progress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.pB_btnStart = new Button();
            this.pB_btnCancel = new Button();
            this.lab_progress = new Label();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackColor = SystemColors.Control;
            this.progressBar.Location = new Point(22, 30);
            this.progressBar.Margin = new Padding(2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(338, 25);
            this.progressBar.TabIndex = 0;
            // 
            // pB_btnStart
            // 
            this.pB_btnStart.AutoSize = true;
            this.pB_btnStart.Location = new Point(61, 73);
            this.pB_btnStart.Margin = new Padding(2);
            this.pB_btnStart.Name = "pB_btnStart";
            this.pB_btnStart.Size = new Size(67, 22);
            this.pB_btnStart.TabIndex = 1;
            this.pB_btnStart.Text = "开始";
            this.pB_btnStart.UseVisualStyleBackColor = true;
            this.pB_btnStart.Click += new EventHandler(this.pB_btnStart_Click);
            // 
            // pB_btnCancel
            // 
            this.pB_btnCancel.AutoSize = true;
            this.pB_btnCancel.Location = new Point(236, 73);
            this.pB_btnCancel.Margin = new Padding(2);
            this.pB_btnCancel.Name = "pB_btnCancel";
            this.pB_btnCancel.Size = new Size(67, 22);
            this.pB_btnCancel.TabIndex = 2;
            this.pB_btnCancel.Text = "取消";
            this.pB_btnCancel.UseVisualStyleBackColor = true;
            this.pB_btnCancel.Click += new EventHandler(this.pB_btnCancel_Click);
            // 
            // lab_progress
            // 
            this.lab_progress.AutoSize = true;
            this.lab_progress.Location = new Point(22, 14);
            this.lab_progress.Margin = new Padding(2, 0, 2, 0);
            this.lab_progress.Name = "lab_progress";
            this.lab_progress.Size = new Size(0, 12);
            this.lab_progress.TabIndex = 3;
            // 
            // FormProgressBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(376, 110);
            this.Controls.Add(this.lab_progress);
            this.Controls.Add(this.pB_btnCancel);
            this.Controls.Add(this.pB_btnStart);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgressBar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "进度";
            this.FormClosing += new FormClosingEventHandler(this.FormProgressBar_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
