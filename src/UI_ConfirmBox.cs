/*
 * Provides one shared confirmation dialog. Instance builds a new form only when none exists or the
 * old one was disposed. VisibleChanged resets Result to Cancel each time the form is shown, and
 * the OK and Cancel buttons set Result before closing.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 确认框：确定得 OK，取消或关闭得 Cancel
    /// </summary>
    public partial class UI_ConfirmBox : Form
    {
        private static UI_ConfirmBox _instance;

        public static UI_ConfirmBox Instance
        {
            get
            {
                // Close disposes a form shown with Show, so the next access builds a fresh one; a
                // form shown with ShowDialog survives Close and is reused.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new UI_ConfirmBox();
                return _instance;
            }
        }

        public ConfirmBoxResult Result = ConfirmBoxResult.Cancel;

        public UI_ConfirmBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because of this reset, closing by the title bar after an earlier OK still reports
        /// Cancel.
        /// </summary>
        private void UI_ConfirmBox_VisibleChanged(object sender, EventArgs e)
        {
            // 每次打开先视为取消
            if (this.Visible)
                Result = ConfirmBoxResult.Cancel;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Result = ConfirmBoxResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Result = ConfirmBoxResult.Cancel;
            this.Close();
        }
    }
}
