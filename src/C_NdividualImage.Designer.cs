namespace ZenviNo
{
    partial class C_NdividualImage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.Imageselectid = new System.Windows.Forms.Label();
            this.hWindow_Final1 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.SuspendLayout();
            // 
            // Imageselectid
            // 
            this.Imageselectid.AutoSize = true;
            this.Imageselectid.BackColor = System.Drawing.Color.Black;
            this.Imageselectid.ForeColor = System.Drawing.Color.White;
            this.Imageselectid.Location = new System.Drawing.Point(4, 3);
            this.Imageselectid.Name = "Imageselectid";
            this.Imageselectid.Size = new System.Drawing.Size(23, 12);
            this.Imageselectid.TabIndex = 1;
            this.Imageselectid.Text = "lal";
            this.Imageselectid.Visible = false;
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
            this.hWindow_Final1.Size = new System.Drawing.Size(358, 277);
            this.hWindow_Final1.TabIndex = 0;
            this.hWindow_Final1.TextStr = "";
            this.hWindow_Final1.HDoubleclick += new ChoiceTech.Halcon.Control.clickDouble(this.hWindow_Final1_HDoubleclick);
            // 
            // C_NdividualImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Imageselectid);
            this.Controls.Add(this.hWindow_Final1);
            this.Name = "C_NdividualImage";
            this.Size = new System.Drawing.Size(358, 277);
            this.Load += new System.EventHandler(this.C_NdividualImage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label Imageselectid;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final1;
    }
}
