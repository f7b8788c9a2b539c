namespace ZenviNo
{
    partial class UI_Fontset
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_key = new System.Windows.Forms.ComboBox();
            this.chk_auto = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_nameX = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_nameY = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_nameSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_nameOk = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_nameNg = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_resuleX = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_resuleY = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_resuleSize = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_resuleOk = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_resuleNg = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.Text = "窗口";
            // 
            // cmb_key
            // 
            this.cmb_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_key.Location = new System.Drawing.Point(60, 12);
            this.cmb_key.Name = "cmb_key";
            this.cmb_key.Size = new System.Drawing.Size(160, 20);
            this.cmb_key.SelectedIndexChanged += new System.EventHandler(this.cmb_key_SelectedIndexChanged);
            // 
            // chk_auto
            // 
            this.chk_auto.AutoSize = true;
            this.chk_auto.Location = new System.Drawing.Point(16, 48);
            this.chk_auto.Name = "chk_auto";
            this.chk_auto.Size = new System.Drawing.Size(180, 16);
            this.chk_auto.Text = "按窗口宽度自动排布";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.Text = "X";
            // 
            // num_nameX
            // 
            this.num_nameX.Location = new System.Drawing.Point(76, 24);
            this.num_nameX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_nameX.Name = "num_nameX";
            this.num_nameX.Size = new System.Drawing.Size(90, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.Text = "Y";
            // 
            // num_nameY
            // 
            this.num_nameY.Location = new System.Drawing.Point(256, 24);
            this.num_nameY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_nameY.Name = "num_nameY";
            this.num_nameY.Size = new System.Drawing.Size(90, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.Text = "字号";
            // 
            // num_nameSize
            // 
            this.num_nameSize.Location = new System.Drawing.Point(76, 58);
            this.num_nameSize.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_nameSize.Name = "num_nameSize";
            this.num_nameSize.Size = new System.Drawing.Size(90, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.Text = "OK颜色";
            // 
            // txt_nameOk
            // 
            this.txt_nameOk.Location = new System.Drawing.Point(256, 58);
            this.txt_nameOk.Name = "txt_nameOk";
            this.txt_nameOk.Size = new System.Drawing.Size(90, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.Text = "NG颜色";
            // 
            // txt_nameNg
            // 
            this.txt_nameNg.Location = new System.Drawing.Point(76, 92);
            this.txt_nameNg.Name = "txt_nameNg";
            this.txt_nameNg.Size = new System.Drawing.Size(90, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.Text = "X";
            // 
            // num_resuleX
            // 
            this.num_resuleX.Location = new System.Drawing.Point(76, 24);
            this.num_resuleX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_resuleX.Name = "num_resuleX";
            this.num_resuleX.Size = new System.Drawing.Size(90, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.Text = "Y";
            // 
            // num_resuleY
            // 
            this.num_resuleY.Location = new System.Drawing.Point(256, 24);
            this.num_resuleY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_resuleY.Name = "num_resuleY";
            this.num_resuleY.Size = new System.Drawing.Size(90, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.Text = "字号";
            // 
            // num_resuleSize
            // 
            this.num_resuleSize.Location = new System.Drawing.Point(76, 58);
            this.num_resuleSize.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_resuleSize.Name = "num_resuleSize";
            this.num_resuleSize.Size = new System.Drawing.Size(90, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(196, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.Text = "OK颜色";
            // 
            // txt_resuleOk
            // 
            this.txt_resuleOk.Location = new System.Drawing.Point(256, 58);
            this.txt_resuleOk.Name = "txt_resuleOk";
            this.txt_resuleOk.Size = new System.Drawing.Size(90, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.Text = "NG颜色";
            // 
            // txt_resuleNg
            // 
            this.txt_resuleNg.Location = new System.Drawing.Point(76, 92);
            this.txt_resuleNg.Name = "txt_resuleNg";
            this.txt_resuleNg.Size = new System.Drawing.Size(90, 21);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.num_nameX);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.num_nameY);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.num_nameSize);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_nameOk);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_nameNg);
            this.groupBox1.Location = new System.Drawing.Point(12, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 130);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结果文字 (OK/NG)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.num_resuleX);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.num_resuleY);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.num_resuleSize);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_resuleOk);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_resuleNg);
            this.groupBox2.Location = new System.Drawing.Point(12, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 130);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "操作名文字";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(206, 400);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 28);
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(302, 400);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(80, 28);
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // UI_Fontset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 440);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chk_auto);
            this.Controls.Add(this.cmb_key);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UI_Fontset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文字显示设置";
            this.Load += new System.EventHandler(this.UI_Fontset_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_key;
        private System.Windows.Forms.CheckBox chk_auto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_nameX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_nameY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_nameSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_nameOk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_nameNg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_resuleX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_resuleY;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_resuleSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_resuleOk;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_resuleNg;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
