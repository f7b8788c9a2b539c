using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 流程运行窗口：btn_runLoop 显示连续运行的状态
    /// </summary>
    public partial class UI_Job : Form
    {
        private static UI_Job _instance;
        private static readonly object locker = new object();

        public static UI_Job M_instance
        {
            get
            {
                // The lock makes concurrent callers share one instance.
                lock (locker)
                {
                    if (_instance == null || _instance.IsDisposed)
                        _instance = new UI_Job();
                    return _instance;
                }
            }
        }

        public UI_Job()
        {
            InitializeComponent();
        }

        private void UI_Job_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close becomes a hide, so the instance and its button state survive.
            // Other close reasons close normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
