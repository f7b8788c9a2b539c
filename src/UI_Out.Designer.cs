namespace ZenviNo
{
    partial class UI_Out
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
            this.rtb_out = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtb_out
            // 
            this.rtb_out.BackColor = System.Drawing.Color.White;
            this.rtb_out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_out.Location = new System.Drawing.Point(0, 0);
            this.rtb_out.Name = "rtb_out";
            this.rtb_out.ReadOnly = true;
            this.rtb_out.Size = new System.Drawing.Size(500, 250);
            this.rtb_out.TabIndex = 0;
            this.rtb_out.Text = "";
            // 
            // UI_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.rtb_out);
            this.Name = "UI_Out";
            this.Text = "输出";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UI_Out_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtb_out;
    }
}
