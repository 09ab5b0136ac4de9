namespace rwFiles
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_delall = new System.Windows.Forms.Button();
            this.lb_fullpath = new System.Windows.Forms.Label();
            this.lb_files = new System.Windows.Forms.ListBox();
            this.btn_open = new System.Windows.Forms.Button();
            this.txt_filePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_diy = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_begin = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btn_replace = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chklstExt = new System.Windows.Forms.CheckedListBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tip1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tip2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tip_sbar = new System.Windows.Forms.ToolStripProgressBar();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chk_all = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_filename = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_newtxt = new System.Windows.Forms.TextBox();
            this.txt_oldtxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_delall);
            this.groupBox1.Controls.Add(this.lb_fullpath);
            this.groupBox1.Controls.Add(this.lb_files);
            this.groupBox1.Controls.Add(this.btn_open);
            this.groupBox1.Controls.Add(this.txt_filePath);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件夹文件列表（公共选择）";
            // 
            // btn_delall
            // 
            this.btn_delall.Location = new System.Drawing.Point(286, 149);
            this.btn_delall.Name = "btn_delall";
            this.btn_delall.Size = new System.Drawing.Size(49, 23);
            this.btn_delall.TabIndex = 11;
            this.btn_delall.Text = "&DELALL";
            this.toolTip1.SetToolTip(this.btn_delall, "物理删除所有文件（请谨慎操作）");
            this.btn_delall.UseVisualStyleBackColor = true;
            this.btn_delall.Click += new System.EventHandler(this.btn_delall_Click);
            // 
            // lb_fullpath
            // 
            this.lb_fullpath.AutoSize = true;
            this.lb_fullpath.ForeColor = System.Drawing.Color.Gray;
            this.lb_fullpath.Location = new System.Drawing.Point(8, 155);
            this.lb_fullpath.Name = "lb_fullpath";
            this.lb_fullpath.Size = new System.Drawing.Size(149, 12);
            this.lb_fullpath.TabIndex = 10;
            this.lb_fullpath.Text = "Please Select files Path";
            // 
            // lb_files
            // 
            this.lb_files.FormattingEnabled = true;
            this.lb_files.ItemHeight = 12;
            this.lb_files.Location = new System.Drawing.Point(8, 59);
            this.lb_files.Name = "lb_files";
            this.lb_files.Size = new System.Drawing.Size(328, 88);
            this.lb_files.TabIndex = 9;
            this.toolTip1.SetToolTip(this.lb_files, "点击复制到剪切板");
            this.lb_files.SelectedIndexChanged += new System.EventHandler(this.lb_files_SelectedIndexChanged);
            this.lb_files.DoubleClick += new System.EventHandler(this.lb_files_DoubleClick);
            // 
            // btn_open
            // 
            this.btn_open.ForeColor = System.Drawing.Color.Red;
            this.btn_open.Location = new System.Drawing.Point(286, 28);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(50, 23);
            this.btn_open.TabIndex = 8;
            this.btn_open.Text = "···";
            this.toolTip1.SetToolTip(this.btn_open, "请选择文件夹路径");
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // txt_filePath
            // 
            this.txt_filePath.Location = new System.Drawing.Point(74, 28);
            this.txt_filePath.Name = "txt_filePath";
            this.txt_filePath.ReadOnly = true;
            this.txt_filePath.Size = new System.Drawing.Size(206, 21);
            this.txt_filePath.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txt_filePath, "目标文件夹路径");
            this.txt_filePath.DoubleClick += new System.EventHandler(this.txt_filePath_DoubleClick);
            this.txt_filePath.TextChanged += new System.EventHandler(this.txt_filePath_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "文件夹路径:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_diy);
            this.panel1.Location = new System.Drawing.Point(6, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 93);
            this.panel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "准备写入的文本";
            // 
            // txt_diy
            // 
            this.txt_diy.Location = new System.Drawing.Point(7, 28);
            this.txt_diy.MaxLength = 50;
            this.txt_diy.Multiline = true;
            this.txt_diy.Name = "txt_diy";
            this.txt_diy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_diy.Size = new System.Drawing.Size(328, 58);
            this.txt_diy.TabIndex = 0;
            this.txt_diy.Text = "www.valtenex.example";
            this.toolTip1.SetToolTip(this.txt_diy, "双击清空文本");
            this.txt_diy.DoubleClick += new System.EventHandler(this.txt_diy_DoubleClick);
            // 
            // btn_begin
            // 
            this.btn_begin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_begin.ForeColor = System.Drawing.Color.Blue;
            this.btn_begin.Location = new System.Drawing.Point(357, 19);
            this.btn_begin.Name = "btn_begin";
            this.btn_begin.Size = new System.Drawing.Size(153, 38);
            this.btn_begin.TabIndex = 3;
            this.btn_begin.Text = "一键写入(&B)";
            this.toolTip1.SetToolTip(this.btn_begin, "数据无价，请注意备份!");
            this.btn_begin.UseVisualStyleBackColor = true;
            this.btn_begin.Click += new System.EventHandler(this.btn_begin_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(361, 129);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(144, 16);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "文件开头处(默认尾部)";
            this.toolTip1.SetToolTip(this.checkBox1, "默认追加到尾部(选中添加到开头)");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btn_replace
            // 
            this.btn_replace.ForeColor = System.Drawing.Color.Green;
            this.btn_replace.Location = new System.Drawing.Point(8, 226);
            this.btn_replace.Name = "btn_replace";
            this.btn_replace.Size = new System.Drawing.Size(160, 38);
            this.btn_replace.TabIndex = 4;
            this.btn_replace.Text = "一键替换(&R)";
            this.toolTip1.SetToolTip(this.btn_replace, "数据无价，请注意备份!");
            this.btn_replace.UseVisualStyleBackColor = true;
            this.btn_replace.Click += new System.EventHandler(this.btn_replace_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(358, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "文件类型";
            // 
            // chklstExt
            // 
            this.chklstExt.CheckOnClick = true;
            this.chklstExt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chklstExt.FormattingEnabled = true;
            this.chklstExt.Items.AddRange(new object[] {
            ".js",
            ".txt",
            ".md",
            ".html",
            ".php",
            ".asp",
            ".jsp",
            ".valtenex"});
            this.chklstExt.Location = new System.Drawing.Point(358, 171);
            this.chklstExt.Name = "chklstExt";
            this.chklstExt.Size = new System.Drawing.Size(155, 112);
            this.chklstExt.TabIndex = 6;
            this.chklstExt.ThreeDCheckBoxes = true;
            this.chklstExt.SelectedIndexChanged += new System.EventHandler(this.chklstExt_SelectedIndexChanged);
            this.chklstExt.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstExt_ItemCheck);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tip1,
            this.tip2,
            this.tip_sbar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 289);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(2);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(711, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tip1
            // 
            this.tip1.BackColor = System.Drawing.Color.Black;
            this.tip1.ForeColor = System.Drawing.Color.Lime;
            this.tip1.Name = "tip1";
            this.tip1.Size = new System.Drawing.Size(119, 17);
            this.tip1.Text = "2019-05-20 00:00:00";
            // 
            // tip2
            // 
            this.tip2.ForeColor = System.Drawing.Color.Navy;
            this.tip2.Name = "tip2";
            this.tip2.Size = new System.Drawing.Size(577, 17);
            this.tip2.Spring = true;
            this.tip2.Text = "@版权所有:VALTENEX 2019";
            this.tip2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tip_sbar
            // 
            this.tip_sbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tip_sbar.Name = "tip_sbar";
            this.tip_sbar.Size = new System.Drawing.Size(100, 16);
            this.tip_sbar.Step = 1;
            this.tip_sbar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.tip_sbar.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(361, 75);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(132, 16);
            this.checkBox3.TabIndex = 9;
            this.checkBox3.Text = "修改前自动备份文件";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chk_all
            // 
            this.chk_all.AutoSize = true;
            this.chk_all.Location = new System.Drawing.Point(419, 152);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(48, 16);
            this.chk_all.TabIndex = 10;
            this.chk_all.Text = "全选";
            this.chk_all.UseVisualStyleBackColor = true;
            this.chk_all.CheckedChanged += new System.EventHandler(this.chk_all_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(361, 101);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(84, 16);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "插入换行符";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_filename);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_newtxt);
            this.groupBox2.Controls.Add(this.txt_oldtxt);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btn_replace);
            this.groupBox2.Location = new System.Drawing.Point(525, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 272);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件名&文件内容批量替换";
            // 
            // chk_filename
            // 
            this.chk_filename.AutoSize = true;
            this.chk_filename.Checked = true;
            this.chk_filename.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_filename.Location = new System.Drawing.Point(8, 181);
            this.chk_filename.Name = "chk_filename";
            this.chk_filename.Size = new System.Drawing.Size(168, 16);
            this.chk_filename.TabIndex = 11;
            this.chk_filename.Text = "文件名替换(不选替换内容)";
            this.chk_filename.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(6, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "新文件名or文件内容:";
            // 
            // txt_newtxt
            // 
            this.txt_newtxt.Location = new System.Drawing.Point(8, 98);
            this.txt_newtxt.Multiline = true;
            this.txt_newtxt.Name = "txt_newtxt";
            this.txt_newtxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_newtxt.Size = new System.Drawing.Size(160, 69);
            this.txt_newtxt.TabIndex = 9;
            // 
            // txt_oldtxt
            // 
            this.txt_oldtxt.Location = new System.Drawing.Point(8, 48);
            this.txt_oldtxt.Name = "txt_oldtxt";
            this.txt_oldtxt.Size = new System.Drawing.Size(160, 21);
            this.txt_oldtxt.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "原文件名or文件内容:";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.checkBox4.Location = new System.Drawing.Point(469, 152);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(48, 16);
            this.checkBox4.TabIndex = 13;
            this.checkBox4.Text = "替换";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 311);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.chk_all);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.chklstExt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btn_begin);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件夹遍历写入替换助手 V2.0  - VALTENEX";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_begin;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox chklstExt;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tip1;
        private System.Windows.Forms.ToolStripStatusLabel tip2;
        private System.Windows.Forms.ToolStripProgressBar tip_sbar;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_filePath;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.ListBox lb_files;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_diy;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lb_fullpath;
        private System.Windows.Forms.CheckBox chk_all;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_replace;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_oldtxt;
        private System.Windows.Forms.TextBox txt_newtxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chk_filename;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button btn_delall;
    }
}
