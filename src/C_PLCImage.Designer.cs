namespace ZenviNo
{
    partial class C_PLCImage
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.hWindow_Final1 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.Imageselectid = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hWindow_Final1
            // 
            this.hWindow_Final1.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final1.ControlVision = ChoiceTech.Halcon.Control.IsVision.unvision;
            this.hWindow_Final1.DefaultText = "";
            this.hWindow_Final1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final1.DrawModel = false;
            this.hWindow_Final1.EditModel = true;
            this.hWindow_Final1.h_Image = null;
            this.hWindow_Final1.Image = null;
            this.hWindow_Final1.Location = new System.Drawing.Point(0, 0);
            this.hWindow_Final1.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final1.Name = "hWindow_Final1";
            this.hWindow_Final1.Size = new System.Drawing.Size(482, 391);
            this.hWindow_Final1.TabIndex = 0;
            this.hWindow_Final1.TextStr = "";
            // 
            // Imageselectid
            // 
            this.Imageselectid.AutoSize = true;
            this.Imageselectid.BackColor = System.Drawing.Color.Black;
            this.Imageselectid.ForeColor = System.Drawing.Color.White;
            this.Imageselectid.Location = new System.Drawing.Point(3, 2);
            this.Imageselectid.Name = "Imageselectid";
            this.Imageselectid.Size = new System.Drawing.Size(17, 12);
            this.Imageselectid.TabIndex = 2;
            this.Imageselectid.Text = "lD";
            this.Imageselectid.Visible = false;
            // 
            // C_PLCImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Imageselectid);
            this.Controls.Add(this.hWindow_Final1);
            this.Name = "C_PLCImage";
            this.Size = new System.Drawing.Size(482, 391);
            this.Load += new System.EventHandler(this.C_PLCImage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final1;
        public System.Windows.Forms.Label Imageselectid;
    }
}
