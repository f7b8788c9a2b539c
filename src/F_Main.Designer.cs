namespace ZenviNo
{
    partial class F_Main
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
            this.lst_job = new System.Windows.Forms.ListBox();
            this.btn_addJob = new System.Windows.Forms.Button();
            this.btn_delJob = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_jobFailGo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lst_tool = new System.Windows.Forms.ListBox();
            this.cmb_plugin = new System.Windows.Forms.ComboBox();
            this.btn_addTool = new System.Windows.Forms.Button();
            this.btn_delTool = new System.Windows.Forms.Button();
            this.btn_useTool = new System.Windows.Forms.Button();
            this.btn_openTool = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流程";
            // 
            // lst_job
            // 
            this.lst_job.IntegralHeight = false;
            this.lst_job.Location = new System.Drawing.Point(12, 30);
            this.lst_job.Name = "lst_job";
            this.lst_job.Size = new System.Drawing.Size(200, 280);
            this.lst_job.TabIndex = 1;
            this.lst_job.SelectedIndexChanged += new System.EventHandler(this.lst_job_SelectedIndexChanged);
            // 
            // btn_addJob
            // 
            this.btn_addJob.Location = new System.Drawing.Point(12, 318);
            this.btn_addJob.Name = "btn_addJob";
            this.btn_addJob.Size = new System.Drawing.Size(95, 28);
            this.btn_addJob.TabIndex = 2;
            this.btn_addJob.Text = "添加流程";
            this.btn_addJob.UseVisualStyleBackColor = true;
            this.btn_addJob.Click += new System.EventHandler(this.btn_addJob_Click);
            // 
            // btn_delJob
            // 
            this.btn_delJob.Location = new System.Drawing.Point(117, 318);
            this.btn_delJob.Name = "btn_delJob";
            this.btn_delJob.Size = new System.Drawing.Size(95, 28);
            this.btn_delJob.TabIndex = 3;
            this.btn_delJob.Text = "删除流程";
            this.btn_delJob.UseVisualStyleBackColor = true;
            this.btn_delJob.Click += new System.EventHandler(this.btn_delJob_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 360);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "失败跳转";
            // 
            // txt_jobFailGo
            // 
            this.txt_jobFailGo.Location = new System.Drawing.Point(80, 356);
            this.txt_jobFailGo.Name = "txt_jobFailGo";
            this.txt_jobFailGo.Size = new System.Drawing.Size(132, 21);
            this.txt_jobFailGo.TabIndex = 5;
            this.txt_jobFailGo.TextChanged += new System.EventHandler(this.txt_jobFailGo_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "工具";
            // 
            // lst_tool
            // 
            this.lst_tool.IntegralHeight = false;
            this.lst_tool.Location = new System.Drawing.Point(230, 30);
            this.lst_tool.Name = "lst_tool";
            this.lst_tool.Size = new System.Drawing.Size(260, 280);
            this.lst_tool.TabIndex = 7;
            this.lst_tool.DoubleClick += new System.EventHandler(this.btn_openTool_Click);
            // 
            // cmb_plugin
            // 
            this.cmb_plugin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_plugin.Location = new System.Drawing.Point(230, 322);
            this.cmb_plugin.Name = "cmb_plugin";
            this.cmb_plugin.Size = new System.Drawing.Size(150, 20);
            this.cmb_plugin.TabIndex = 8;
            // 
            // btn_addTool
            // 
            this.btn_addTool.Location = new System.Drawing.Point(390, 318);
            this.btn_addTool.Name = "btn_addTool";
            this.btn_addTool.Size = new System.Drawing.Size(100, 28);
            this.btn_addTool.TabIndex = 9;
            this.btn_addTool.Text = "添加工具";
            this.btn_addTool.UseVisualStyleBackColor = true;
            this.btn_addTool.Click += new System.EventHandler(this.btn_addTool_Click);
            // 
            // btn_delTool
            // 
            this.btn_delTool.Location = new System.Drawing.Point(230, 352);
            this.btn_delTool.Name = "btn_delTool";
            this.btn_delTool.Size = new System.Drawing.Size(80, 28);
            this.btn_delTool.TabIndex = 10;
            this.btn_delTool.Text = "删除工具";
            this.btn_delTool.UseVisualStyleBackColor = true;
            this.btn_delTool.Click += new System.EventHandler(this.btn_delTool_Click);
            // 
            // btn_useTool
            // 
            this.btn_useTool.Location = new System.Drawing.Point(320, 352);
            this.btn_useTool.Name = "btn_useTool";
            this.btn_useTool.Size = new System.Drawing.Size(80, 28);
            this.btn_useTool.TabIndex = 11;
            this.btn_useTool.Text = "启用/停用";
            this.btn_useTool.UseVisualStyleBackColor = true;
            this.btn_useTool.Click += new System.EventHandler(this.btn_useTool_Click);
            // 
            // btn_openTool
            // 
            this.btn_openTool.Location = new System.Drawing.Point(410, 352);
            this.btn_openTool.Name = "btn_openTool";
            this.btn_openTool.Size = new System.Drawing.Size(80, 28);
            this.btn_openTool.TabIndex = 12;
            this.btn_openTool.Text = "打开工具";
            this.btn_openTool.UseVisualStyleBackColor = true;
            this.btn_openTool.Click += new System.EventHandler(this.btn_openTool_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(410, 396);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 28);
            this.btn_save.TabIndex = 13;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 436);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_openTool);
            this.Controls.Add(this.btn_useTool);
            this.Controls.Add(this.btn_delTool);
            this.Controls.Add(this.btn_addTool);
            this.Controls.Add(this.cmb_plugin);
            this.Controls.Add(this.lst_tool);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_jobFailGo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_delJob);
            this.Controls.Add(this.btn_addJob);
            this.Controls.Add(this.lst_job);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "F_Main";
            this.Text = "流程编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.F_Main_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lst_job;
        private System.Windows.Forms.Button btn_addJob;
        private System.Windows.Forms.Button btn_delJob;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_jobFailGo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lst_tool;
        private System.Windows.Forms.ComboBox cmb_plugin;
        private System.Windows.Forms.Button btn_addTool;
        private System.Windows.Forms.Button btn_delTool;
        private System.Windows.Forms.Button btn_useTool;
        private System.Windows.Forms.Button btn_openTool;
        private System.Windows.Forms.Button btn_save;
    }
}
