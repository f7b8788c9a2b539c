using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 输入框：确定时 input 为输入的文字，其他方式关闭时为空
    /// </summary>
    public partial class UI_IntputMessage : Form
    {
        private static UI_IntputMessage _instance;

        public static UI_IntputMessage Instance
        {
            get
            {
                // A new form is made if the old one was disposed by closing.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new UI_IntputMessage();
                return _instance;
            }
        }

        public static string input = string.Empty;

        public UI_IntputMessage()
        {
            InitializeComponent();
        }

        private void UI_IntputMessage_VisibleChanged(object sender, EventArgs e)
        {
            // Clearing on show means closing without confirming leaves input empty, and an earlier
            // answer never carries into the next prompt.
            if (this.Visible)
                input = string.Empty;
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            input = txt_input.TextStr;
            this.Close();
        }
    }
}
