using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 输出窗口：每条信息按颜色显示一行，并写入日志
    /// </summary>
    public partial class UI_Out : Form
    {
        private static UI_Out _instance;
        private static readonly object locker = new object();

        /// <summary>
        /// A disposed window is replaced by a new, empty one on next access; the lock stops two
        /// threads from each creating one.
        /// </summary>
        public static UI_Out M_instance
        {
            get
            {
                lock (locker)
                {
                    if (_instance == null || _instance.IsDisposed)
                        _instance = new UI_Out();
                    return _instance;
                }
            }
        }

        public UI_Out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输出一行（多为出错信息）
        /// </summary>
        public void Output(string msg, Color color)
        {
            OutputMsg(msg, color);
        }

        /// <summary>
        /// 输出一行信息
        /// </summary>
        public void OutputMsg(string msg, Color color)
        {
            // Logged first, so every message reaches the log even while the window is hidden or
            // not yet created.
            Log.SaveLog("输出", string.Empty, msg);
            // 工作线程发来的信息交给界面线程显示
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string, Color>(AddLine), msg, color);
            }
            else
            {
                // Before the handle exists the line is added on the calling thread.
                AddLine(msg, color);
            }
        }

        private void AddLine(string msg, Color color)
        {
            // Caret moved to the end with no selection, so the colour applies only to the appended
            // line.
            rtb_out.SelectionStart = rtb_out.TextLength;
            rtb_out.SelectionLength = 0;
            rtb_out.SelectionColor = color;
            rtb_out.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + msg + Environment.NewLine);
        }

        private void UI_Out_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭只是隐藏，信息继续记录
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the singleton undisposed; other close reasons close it
                // normally.
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
