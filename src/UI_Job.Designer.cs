namespace ZenviNo
{
    partial class UI_Job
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
            this.btn_runLoop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_runLoop
            // 
            this.btn_runLoop.Location = new System.Drawing.Point(20, 20);
            this.btn_runLoop.Name = "btn_runLoop";
            this.btn_runLoop.Size = new System.Drawing.Size(120, 30);
            this.btn_runLoop.TabIndex = 0;
            this.btn_runLoop.Text = "连续运行";
            this.btn_runLoop.UseVisualStyleBackColor = true;
            // 
            // UI_Job
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(160, 70);
            this.Controls.Add(this.btn_runLoop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UI_Job";
            this.Text = "流程";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UI_Job_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btn_runLoop;
    }
}
