namespace ZenviNo
{
    partial class UI_IntputMessage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbl_title = new System.Windows.Forms.Label();
            this.txt_input = new Controls.CTextBox();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lbl_title.Size = new System.Drawing.Size(320, 30);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "请输入";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_input
            // 
            this.txt_input.BackColor = System.Drawing.Color.White;
            this.txt_input.DefaultText = "";
            this.txt_input.Location = new System.Drawing.Point(20, 48);
            this.txt_input.Name = "txt_input";
            this.txt_input.PasswordChar = false;
            this.txt_input.Size = new System.Drawing.Size(280, 24);
            this.txt_input.TabIndex = 1;
            this.txt_input.TextStr = "";
            // 
            // btn_confirm
            // 
            this.btn_confirm.Location = new System.Drawing.Point(120, 88);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(80, 28);
            this.btn_confirm.TabIndex = 2;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // UI_IntputMessage
            // 
            this.AcceptButton = this.btn_confirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.txt_input);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UI_IntputMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.UI_IntputMessage_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lbl_title;
        public Controls.CTextBox txt_input;
        public System.Windows.Forms.Button btn_confirm;
    }
}
