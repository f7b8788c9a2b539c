using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 提示框：按提示类型显示标题和颜色，点确定关闭
    /// </summary>
    public partial class UI_MessageBox : Form
    {
        private static UI_MessageBox _instance;

        public static UI_MessageBox Instance
        {
            get
            {
                // A new form is made if the old one was disposed.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new UI_MessageBox();
                return _instance;
            }
        }

        public UI_MessageBox()
        {
            InitializeComponent();
        }

        public void MessageBoxShow(string text, TipType tipType)
        {
            switch (tipType)
            {
                case TipType.警告:
                    lbl_title.Text = "警告";
                    lbl_title.BackColor = Color.DarkOrange;
                    break;
                case TipType.Fail:
                    lbl_title.Text = "失败";
                    lbl_title.BackColor = Color.Firebrick;
                    break;
                // Any other type uses the neutral title colour from the designer.
                default:
                    lbl_title.Text = "提示";
                    lbl_title.BackColor = Color.FromArgb(45, 45, 48);
                    break;
            }
            // The window caption follows the title text.
            this.Text = lbl_title.Text;
            lbl_info.Text = text;
            // Blocks until closed. A form closed after ShowDialog is hidden, not disposed, so
            // Instance reuses it.
            this.ShowDialog();
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
