namespace progressTest
{
    partial class Form_query_sql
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_query_sql));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_retrieval = new System.Windows.Forms.CheckBox();
            this.progressWork = new System.Windows.Forms.ProgressBar();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.转为大写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转为小写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_merge = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView2 = new System.Windows.Forms.ListView();
            this.listView1 = new System.Windows.Forms.ListView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制文件名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出所有内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listView3 = new System.Windows.Forms.ListView();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制详细内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制文件名称ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制文件路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出所有内容ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开上一级目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cb_retrieval);
            this.groupBox1.Controls.Add(this.progressWork);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.cb_merge);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作区";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(878, 44);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(77, 12);
            this.linkLabel1.TabIndex = 16;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "关于软件作者";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(861, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "创作时间:2022-12-11";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(796, 42);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(40, 21);
            this.textBox2.TabIndex = 6;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(748, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "后缀名：";
            // 
            // cb_retrieval
            // 
            this.cb_retrieval.AutoSize = true;
            this.cb_retrieval.Location = new System.Drawing.Point(617, 44);
            this.cb_retrieval.Name = "cb_retrieval";
            this.cb_retrieval.Size = new System.Drawing.Size(138, 16);
            this.cb_retrieval.TabIndex = 14;
            this.cb_retrieval.Text = "时间检索,不带条件。";
            this.cb_retrieval.UseVisualStyleBackColor = true;
            this.cb_retrieval.CheckedChanged += new System.EventHandler(this.cb_retrieval_CheckedChanged);
            // 
            // progressWork
            // 
            this.progressWork.BackColor = System.Drawing.Color.White;
            this.progressWork.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressWork.ForeColor = System.Drawing.Color.MediumSpringGreen;
            this.progressWork.Location = new System.Drawing.Point(3, 65);
            this.progressWork.MarqueeAnimationSpeed = 10;
            this.progressWork.Minimum = 1;
            this.progressWork.Name = "progressWork";
            this.progressWork.Size = new System.Drawing.Size(836, 23);
            this.progressWork.Step = 1;
            this.progressWork.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressWork.TabIndex = 13;
            this.progressWork.Value = 1;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(229, 41);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker2.TabIndex = 11;
            this.dateTimePicker2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker2_KeyPress);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(82, 41);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker1_KeyPress);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "不设时间",
            "创建时间",
            "写入时间",
            "访问时间"});
            this.comboBox2.Location = new System.Drawing.Point(6, 41);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(70, 20);
            this.comboBox2.TabIndex = 9;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "详细内容",
            "文件名称",
            "文件路径",
            "全部内容"});
            this.comboBox1.Location = new System.Drawing.Point(375, 41);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 20);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // textBox3
            // 
            this.textBox3.ContextMenuStrip = this.contextMenuStrip1;
            this.textBox3.Location = new System.Drawing.Point(451, 41);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(160, 21);
            this.textBox3.TabIndex = 7;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.textBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox3_MouseClick);
            this.textBox3.MouseHover += new System.EventHandler(this.textBox3_MouseHover);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.转为大写ToolStripMenuItem,
            this.转为小写ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 48);
            // 
            // 转为大写ToolStripMenuItem
            // 
            this.转为大写ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("转为大写ToolStripMenuItem.Image")));
            this.转为大写ToolStripMenuItem.Name = "转为大写ToolStripMenuItem";
            this.转为大写ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.转为大写ToolStripMenuItem.Text = "转为大写";
            this.转为大写ToolStripMenuItem.Click += new System.EventHandler(this.转为大写ToolStripMenuItem_Click);
            // 
            // 转为小写ToolStripMenuItem
            // 
            this.转为小写ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("转为小写ToolStripMenuItem.Image")));
            this.转为小写ToolStripMenuItem.Name = "转为小写ToolStripMenuItem";
            this.转为小写ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.转为小写ToolStripMenuItem.Text = "转为小写";
            this.转为小写ToolStripMenuItem.Click += new System.EventHandler(this.转为小写ToolStripMenuItem_Click);
            // 
            // cb_merge
            // 
            this.cb_merge.AutoSize = true;
            this.cb_merge.Location = new System.Drawing.Point(467, 20);
            this.cb_merge.Name = "cb_merge";
            this.cb_merge.Size = new System.Drawing.Size(144, 16);
            this.cb_merge.TabIndex = 5;
            this.cb_merge.Text = "合并功能，一键执行。";
            this.cb_merge.UseVisualStyleBackColor = true;
            this.cb_merge.CheckedChanged += new System.EventHandler(this.cb_merge_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(693, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "执行";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(769, 16);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "退出程序";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(617, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择文件夹：";
            // 
            // textBox1
            // 
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox1.Location = new System.Drawing.Point(83, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(378, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.DoubleClick += new System.EventHandler(this.textBox1_DoubleClick);
            this.textBox1.MouseHover += new System.EventHandler(this.textBox1_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(842, 291);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "显示区";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listView2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listView1);
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer1.Size = new System.Drawing.Size(836, 271);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.TabIndex = 0;
            // 
            // listView2
            // 
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.Location = new System.Drawing.Point(0, 0);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(277, 271);
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseClick);
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            this.listView2.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            this.listView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDown);
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(555, 271);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(140, 18);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(237, 229);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制内容ToolStripMenuItem,
            this.复制文件名称ToolStripMenuItem,
            this.复制路径ToolStripMenuItem,
            this.导出所有内容ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(147, 92);
            // 
            // 复制内容ToolStripMenuItem
            // 
            this.复制内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制内容ToolStripMenuItem.Image")));
            this.复制内容ToolStripMenuItem.Name = "复制内容ToolStripMenuItem";
            this.复制内容ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.复制内容ToolStripMenuItem.Text = "复制当前内容";
            this.复制内容ToolStripMenuItem.Click += new System.EventHandler(this.复制内容ToolStripMenuItem_Click);
            // 
            // 复制文件名称ToolStripMenuItem
            // 
            this.复制文件名称ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制文件名称ToolStripMenuItem.Image")));
            this.复制文件名称ToolStripMenuItem.Name = "复制文件名称ToolStripMenuItem";
            this.复制文件名称ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.复制文件名称ToolStripMenuItem.Text = "复制文件名称";
            this.复制文件名称ToolStripMenuItem.Click += new System.EventHandler(this.复制文件名称ToolStripMenuItem_Click);
            // 
            // 复制路径ToolStripMenuItem
            // 
            this.复制路径ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制路径ToolStripMenuItem.Image")));
            this.复制路径ToolStripMenuItem.Name = "复制路径ToolStripMenuItem";
            this.复制路径ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.复制路径ToolStripMenuItem.Text = "复制文件路径";
            this.复制路径ToolStripMenuItem.Click += new System.EventHandler(this.复制路径ToolStripMenuItem_Click);
            // 
            // 导出所有内容ToolStripMenuItem
            // 
            this.导出所有内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出所有内容ToolStripMenuItem.Image")));
            this.导出所有内容ToolStripMenuItem.Name = "导出所有内容ToolStripMenuItem";
            this.导出所有内容ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.导出所有内容ToolStripMenuItem.Text = "导出所有内容";
            this.导出所有内容ToolStripMenuItem.Click += new System.EventHandler(this.导出所有内容ToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 91);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.listView3);
            this.splitContainer2.Size = new System.Drawing.Size(842, 379);
            this.splitContainer2.SplitterDistance = 291;
            this.splitContainer2.TabIndex = 2;
            // 
            // listView3
            // 
            this.listView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView3.Location = new System.Drawing.Point(0, 0);
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(842, 84);
            this.listView3.TabIndex = 0;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView3_MouseClick);
            this.listView3.SelectedIndexChanged += new System.EventHandler(this.listView3_SelectedIndexChanged);
            this.listView3.DoubleClick += new System.EventHandler(this.listView3_DoubleClick);
            this.listView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView3_MouseDown);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制详细内容ToolStripMenuItem,
            this.复制文件名称ToolStripMenuItem1,
            this.复制文件路径ToolStripMenuItem,
            this.导出所有内容ToolStripMenuItem1});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(147, 92);
            // 
            // 复制详细内容ToolStripMenuItem
            // 
            this.复制详细内容ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制详细内容ToolStripMenuItem.Image")));
            this.复制详细内容ToolStripMenuItem.Name = "复制详细内容ToolStripMenuItem";
            this.复制详细内容ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.复制详细内容ToolStripMenuItem.Text = "复制详细内容";
            this.复制详细内容ToolStripMenuItem.Click += new System.EventHandler(this.复制详细内容ToolStripMenuItem_Click);
            // 
            // 复制文件名称ToolStripMenuItem1
            // 
            this.复制文件名称ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("复制文件名称ToolStripMenuItem1.Image")));
            this.复制文件名称ToolStripMenuItem1.Name = "复制文件名称ToolStripMenuItem1";
            this.复制文件名称ToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.复制文件名称ToolStripMenuItem1.Text = "复制文件名称";
            this.复制文件名称ToolStripMenuItem1.Click += new System.EventHandler(this.复制文件名称ToolStripMenuItem1_Click);
            // 
            // 复制文件路径ToolStripMenuItem
            // 
            this.复制文件路径ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制文件路径ToolStripMenuItem.Image")));
            this.复制文件路径ToolStripMenuItem.Name = "复制文件路径ToolStripMenuItem";
            this.复制文件路径ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.复制文件路径ToolStripMenuItem.Text = "复制文件路径";
            this.复制文件路径ToolStripMenuItem.Click += new System.EventHandler(this.复制文件路径ToolStripMenuItem_Click);
            // 
            // 导出所有内容ToolStripMenuItem1
            // 
            this.导出所有内容ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("导出所有内容ToolStripMenuItem1.Image")));
            this.导出所有内容ToolStripMenuItem1.Name = "导出所有内容ToolStripMenuItem1";
            this.导出所有内容ToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.导出所有内容ToolStripMenuItem1.Text = "导出所有内容";
            this.导出所有内容ToolStripMenuItem1.Click += new System.EventHandler(this.导出所有内容ToolStripMenuItem1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开上一级目录ToolStripMenuItem});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(159, 26);
            // 
            // 打开上一级目录ToolStripMenuItem
            // 
            this.打开上一级目录ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开上一级目录ToolStripMenuItem.Image")));
            this.打开上一级目录ToolStripMenuItem.Name = "打开上一级目录ToolStripMenuItem";
            this.打开上一级目录ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.打开上一级目录ToolStripMenuItem.Text = "打开上一级目录";
            this.打开上一级目录ToolStripMenuItem.Click += new System.EventHandler(this.打开上一级目录ToolStripMenuItem_Click);
            // 
            // Form_query_sql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 470);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_query_sql";
            this.Text = "Form_query_sql";
            this.Load += new System.EventHandler(this.Form_query_sql_Load);
            this.Activated += new System.EventHandler(this.Form_query_sql_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_query_sql_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
