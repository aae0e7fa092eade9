/*
 * Lets a user pick a folder, list the files that match a suffix, load every line of those files
 * into a content table, and then filter those lines by keyword, by file time range, or by both.
 * Data moves through three stages. button1_Click fills FindResult and listView2 with files.
 * button3_Click reads each listed file and fills listView1 plus the parallel q_contents list, one
 * entry per line. textBox3_KeyDown filters q_contents into listView3. Settings are read from an
 * INI file in Load and written back by each control's change handler, so Str_global_path must be
 * set before any of them runs. Selection, double-click and context-menu handlers link the three
 * lists, copy columns, export content and open files or folders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace progressTest
{
    /// <summary>
    /// 脚本功能：SQL文件内容查询工具内容搜索
    /// </summary> 
    public partial class Form_query_sql : Form
    {        
        /// <summary>
        /// Control fields for this partial class are declared here. InitializeComponent in the
        /// designer half creates them, places them and attaches every handler below, so renaming a
        /// control or handler means editing both halves together.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Label label1;
        private TextBox textBox1;
        private Button button2;
        private Button button3;
        private SplitContainer splitContainer1;
        private ListView listView1;
        private ListView listView2;        
        private RichTextBox richTextBox1;
        private CheckBox cb_merge;
        private SplitContainer splitContainer2;
        private ListView listView3;
        private TextBox textBox3;
        private TextBox textBox2;
        private ComboBox comboBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 转为大写ToolStripMenuItem;
        private ToolStripMenuItem 转为小写ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 复制内容ToolStripMenuItem;
        private ToolStripMenuItem 复制路径ToolStripMenuItem;
        private ToolStripMenuItem 复制文件名称ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 复制详细内容ToolStripMenuItem;
        private ToolStripMenuItem 复制文件名称ToolStripMenuItem1;
        private ToolStripMenuItem 复制文件路径ToolStripMenuItem;
        private ToolStripMenuItem 导出所有内容ToolStripMenuItem;
        private ToolStripMenuItem 导出所有内容ToolStripMenuItem1;
        /// <summary>
        /// Helper used for three jobs: filling FindResult with matching file paths (GetFiles),
        /// reading a file's text (ReadTxtFile), and checking a save path before export
        /// (IsCorrectFilePath).
        /// </summary>
        private general_class gc = new general_class();

        //加入右键标志
        private bool right_click = false;

        /// <summary>
        /// 搜索记录
        /// </summary>
        List<string> FindResult = new List<string>();

        /// <summary>
        /// 记录内容
        /// </summary>
        List<query_contents> q_contents = new List<query_contents>();
        /// <summary>
        /// dateTimePicker1 and dateTimePicker2 hold the start and end of the time filter, and both
        /// bounds are inclusive. comboBox2 picks which file time the range applies to, or "不设时间"
        /// for no time filter.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private ComboBox comboBox2;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        /// <summary>
        /// The designer sets Minimum to 1, so every handler resets Value to 1 rather than 0 when a
        /// run ends. startProgress also draws a percentage string directly onto this bar.
        /// </summary>
        private ProgressBar progressWork;
        /// <summary>
        /// When checked, the search ignores the keyword and filters only by the time range.
        /// cb_retrieval_CheckedChanged allows it only while comboBox2 names a time field.
        /// </summary>
        private CheckBox cb_retrieval;
        private LinkLabel linkLabel1;
        private Label label3;
        /// <summary>
        /// Drives the colour change of label3. The designer sets no Interval, so the WinForms
        /// default of 100 ms applies.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// Holds the single "open folder" item. The designer assigns no ContextMenuStrip to
        /// listView2, so listView2_MouseClick shows this menu by hand.
        /// </summary>
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem 打开上一级目录ToolStripMenuItem;
        /// <summary>
        /// Running 1-based row number shared by button1_Click, button3_Click and textBox3_KeyDown.
        /// Each of them resets it to 0 before filling its own list, so numbering restarts in every
        /// list. button1_Click can call button3_Click at its end, so the reset inside button3_Click
        /// is what keeps listView1 from continuing listView2's count.
        /// </summary>
        int serial_number = 0;//记录的初始化序数

        //鼠标浮动提示（各文本框共用）
        private System.Windows.Forms.ToolTip ctrToolTip = null;

        //实例化对象
        public Form_query_sql()
        {
            //双缓冲，减少闪烁
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Applies the double-buffer styles set just above before the controls are created.
            this.UpdateStyles();

            //调用组件
            InitializeComponent();
        }

        //选择
        private void button1_Click(object sender, EventArgs e)
        {
            string folderBrowserDialogPath = "";
            // Every new folder selection restarts the file numbering at 1.
            serial_number = 0;//记录值设置归零

            // All three lists, including their columns, are emptied before the dialog opens. A
            // cancelled dialog therefore still leaves the form with no files, no content and no
            // results.
            listView1.Items.Clear();
            listView1.Columns.Clear();

            listView2.Items.Clear();
            listView2.Columns.Clear();

            listView3.Items.Clear();
            listView3.Columns.Clear();

            // The search box is re-enabled in case an earlier search left it disabled. It gets the
            // grey placeholder, which textBox3_MouseClick removes only while the text equals this
            // exact string.
            textBox3.Enabled = true;            
            textBox3.Text = "请输入您需要查找的内容";
            textBox3.ForeColor = Color.Gray;

            //选择文件文件夹
            FolderBrowserDialog fbd = new FolderBrowserDialog();            
            fbd.Description = "请选择文件夹";     

            // Only an OK result starts the scan. Cancel leaves textBox1 and all lists as they were
            // just cleared.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The suffix comes from textBox2, or from the INI "suffix" key when the box is
                    // empty. It becomes the search pattern "*." + suffix, so "sql" gives "*.sql".
                    string file_suffix = textBox2.Text.Trim().ToString();

                    //获取选择文件夹路径
                    folderBrowserDialogPath = fbd.SelectedPath;
                  
                    //显示                                       
                    textBox1.Text = folderBrowserDialogPath;

                    //清空记录列表
                    FindResult.Clear();

                    //遍历文件
                    if (string.IsNullOrEmpty(file_suffix)) file_suffix = read_writing_ini.ProfileReadValue("parameters", "suffix", general_class.Str_global_path);
                    // FindResult is cleared just above and filled by reference here, so results
                    // from an earlier folder never mix with the new ones.
                    gc.GetFiles(new DirectoryInfo(folderBrowserDialogPath), "*." + file_suffix, ref FindResult);                    
                    // With no matching file the method returns before listView2 gets any columns.
                    // The list stays blank and the merge step is skipped.
                    if (FindResult.Count < 1) return;

                    //=================填充内容===================
                    listView2.BeginUpdate();              //数据更新，UI暂时挂起，直到EndUpdate绘制控件，可以有效避免闪烁并大大提高加载速度             
                    // Rows go in at fixed positions: SubItems[0] serial, [1] file name, [2] full
                    // path. listView2_DoubleClick, listView2_SelectedIndexChanged, button3_Click
                    // and the folder menu read [1] and [2] by these positions.
                    listView2.Items.Clear();
                    listView2.Columns.Clear();

                    listView2.Columns.Add("filenumber", "序号");
                    listView2.Columns.Add("filename", "文件名称");
                    listView2.Columns.Add("filepath", "文件路径");

                    //设置为自适应文字宽度                    
                    listView2.Columns["filenumber"].Width = -2;
                    // Width -2 sizes a column to its header text. After the rows are added, -1
                    // resizes it to the widest cell.
                    listView2.Columns["filename"].Width = -2;
                    listView2.Columns["filepath"].Width = -2;

                    // Application.DoEvents on each pass keeps the window painting, but it also
                    // lets other handlers, such as clicks on the lists, run while this loop is
                    // still filling listView2.
                    for (int i = 0; i < FindResult.Count; i++)
                    {
                        //处理消息，保持界面响应
                        System.Windows.Forms.Application.DoEvents();

                        // The first file gets serial "1", because the counter was reset to 0 and
                        // is increased before use.
                        serial_number++;
                        string filepath = FindResult[i];
                        // GetFileName keeps the extension: "C:\db\a.sql" gives "a.sql".
                        string filename = Path.GetFileName(filepath); //带后缀  
 
                        //赋值
                        ListViewItem lvi = new ListViewItem();
                        lvi.SubItems.Clear();

                        lvi.Text = serial_number.ToString();
                        lvi.SubItems.Add(filename);
                        lvi.SubItems.Add(filepath);

                        //添加至列表控件
                        this.listView2.Items.Add(lvi);

                        //进度条 (基于控件自绘制)
                        startProgress(progressWork, i, FindResult.Count);                      
                    }

                    //设置自适应列宽
                    listView2.Columns["filenumber"].Width = -1;
                    listView2.Columns["filename"].Width = -1;
                    listView2.Columns["filepath"].Width = -1;

                    //停止填入动作
                    listView2.EndUpdate();
                    // Back to Minimum, which the designer set to 1.
                    progressWork.Value = 1;

                    //如果合并就填充到内容列表中。
                    if (cb_merge.Checked)
                        button3_Click(null, null);                   
                }
                catch (Exception ex)
                {
                    // Any failure during the scan is only written to the error log. No message is
                    // shown, and listView2 keeps whatever rows were added before the failure.
                    ErrorLog.WriteError(ex.ToString());    
                }                
            }
        }

        //退出
        private void button2_Click(object sender, EventArgs e)
        {
            // The colour timer is stopped first. Application.Exit then closes the form, which
            // raises Form_query_sql_FormClosed.
            timer1.Enabled = false;
            timer1.Stop();
            System.Windows.Forms.Application.Exit();
        }

        //窗口加载事件
        private void Form_query_sql_Load(object sender, EventArgs e)
        {
            //居中
            this.Left = Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2;
            // Centres the form on the primary screen: a 1920-pixel-wide screen and an
            // 858-pixel-wide form give Left = 960 − 429 = 531.
            this.Top = Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2;

            //创作时间
            timer1.Enabled = true;
            // Starts the random colour change on label3, handled in timer1_Tick.
            timer1.Start();

            //隐藏
            richTextBox1.Visible = false;

            //锁定
            textBox1.ReadOnly = true;

            //配置文件路径
            general_class.Str_global_path = Application.StartupPath + "\\Configuration.ini";

            //标题
            this.Text = read_writing_ini.ProfileReadValue("parameters", "programname", general_class.Str_global_path);

            // Str_global_path is assigned just above, and every INI read and write from here on
            // depends on it, including writes from change handlers that the assignments below
            // trigger. A "merge" value of "1" checks cb_merge; any other value, or a missing key,
            // clears it. Either way, setting Checked raises cb_merge_CheckedChanged, which writes
            // the same value back.
            string cb_merge_state = read_writing_ini.ProfileReadValue("parameters", "merge", general_class.Str_global_path);
            if (cb_merge_state == "1")
            {
                cb_merge.Checked = true;
                button3.Enabled = false;
            }
            else
            {
                cb_merge.Checked = false;
                button3.Enabled = true;
            }

            //文件名后缀
            string suffix = read_writing_ini.ProfileReadValue("parameters", "suffix", general_class.Str_global_path);
            // Assigning the text raises textBox2_TextChanged. If the INI has no suffix, that
            // handler shows the empty-suffix warning during load and stores "sql".
            textBox2.Text = suffix;

            //=====================填充属性=================
            listView3.GridLines = true;
            listView3.FullRowSelect = true;  //是否可以选择行
            listView3.View = View.Details; //显示详细信息
            listView3.Scrollable = true;
            // Multi-select lets the copy handlers join several selected result rows into one
            // clipboard string.
            listView3.MultiSelect = true;  //true是允许多选

            //设置底色
            listView3.BackColor = Color.FromArgb(176, 224, 230);


            //=====================填充属性=================
            //设置属性
            listView1.GridLines = true;
            listView1.FullRowSelect = true;  //是否可以选择行
            listView1.View = View.Details; //显示详细信息
            listView1.Scrollable = true;
            listView1.MultiSelect = true;  //true是允许多选

            //设置底色
            listView1.BackColor = Color.FromArgb(252, 254, 215);

            //=====================填充属性=================
            listView2.GridLines = true;
            listView2.FullRowSelect = true;  //是否可以选择行
            listView2.View = View.Details; //显示详细信息
            listView2.Scrollable = true;
            // Single selection only, so SelectedItems[0] is the whole selection in every listView2
            // handler.
            listView2.MultiSelect = false;

            //互斥选择项
            string selectitem = read_writing_ini.ProfileReadValue("parameters", "selectitem", general_class.Str_global_path);
            // Setting SelectedIndex or Text raises comboBox1_SelectedIndexChanged, which saves the
            // choice back to the INI and moves focus to textBox3.
            if (string.IsNullOrEmpty(selectitem))
                comboBox1.SelectedIndex = 0;
            else
                comboBox1.Text = selectitem;

            //时间格式设置为如下格式
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker2.Format = DateTimePickerFormat.Custom;

            //显示时分秒
            dateTimePicker1.ShowUpDown = true;
            dateTimePicker2.ShowUpDown = true;

            //时间格式设置为如下格式
            dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            // Seconds are shown in the pickers. The filter, however, uses Value.ToString() in the
            // current culture, not this display format.
            dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";

            //赋值起始结束时间.
            string selecttime = read_writing_ini.ProfileReadValue("parameters", "selecttime", general_class.Str_global_path);
            // Setting SelectedIndex to 0 or assigning Text raises comboBox2_SelectedIndexChanged.
            // For "不设时间" that handler disables both pickers and unchecks cb_retrieval before the
            // retrieval setting below is applied.
            if (string.IsNullOrEmpty(selecttime))
                comboBox2.SelectedIndex = 0;
            else
            {
                comboBox2.Text = selecttime;
                // Repeats what the change handler does for "不设时间", so the pickers end up disabled
                // even if assigning Text raised no change event.
                if (selecttime == "不设时间")
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    comboBox1.Enabled = true;
                }
            }

            //时间检索查询
            string retrieval = read_writing_ini.ProfileReadValue("parameters", "retrieval", general_class.Str_global_path);           
            // Checking the box raises cb_retrieval_CheckedChanged. That handler unchecks it again
            // when comboBox2 holds "不设时间", so the stored "1" survives only while a time field is
            // selected.
            if (retrieval == "1")
            {
                cb_retrieval.Checked = true;

                //如果选择了时间条件.            
                if (selecttime != "不设时间") comboBox1.Enabled = false;
            }
            else
            {
                cb_retrieval.Checked = false;
                comboBox1.Enabled = true;
            }          
                      
            //查找输入框                       
            textBox3.Text = "请输入您需要查找的内容";
            // Grey placeholder. It is cleared on mouse click, or by the Enter-key chain in the
            // KeyPress handlers.
            textBox3.ForeColor = Color.Gray;     
            
            
            //右键复制标志
            right_click = false;
            
            //指针为startup
            this.button1.Focus();
        }
        
        //执行
        private void button3_Click(object sender, EventArgs e)
        {
            //如果listView2没内容，就直接退出
            if (listView2.Items.Count < 1)
            {
                //不操作
            }
            else
            {
                try
                {
                    // q_contents is rebuilt in step with listView1, so entry k always describes
                    // row k until the next run.
                    q_contents.Clear();

                    // Content rows are numbered across all files: two files of 3 and 2 lines give
                    // rows 1 to 5.
                    serial_number = 0;//记录值设置归零

                    //锁定
                    listView1.BeginUpdate();   //数据更新，UI暂时挂起，直到EndUpdate绘制控件，可以有效避免闪烁并大大提高加载速度

                    // Row layout for listView1, and the same layout in listView3: SubItems[0]
                    // serial, [1] line text, [2] file name, [3] path, [4] creation, [5] write, [6]
                    // access time. The double-click, selection-sync, copy and export handlers read
                    // these indexes.
                    listView1.Items.Clear();
                    listView1.Columns.Clear();

                    //设置标题
                    listView1.Columns.Add("filenumber", "序号");
                    listView1.Columns.Add("filecontent", "文件内容");
                    listView1.Columns.Add("filename", "文件名称");
                    listView1.Columns.Add("filepath", "文件路径");
                    listView1.Columns.Add("filecreationtime", "创建时间");
                    listView1.Columns.Add("filelastwritetime", "写入时间");
                    listView1.Columns.Add("filelastaccesstime", "访问时间");

                    //设置为自适应文字宽度                    
                    listView1.Columns["filenumber"].Width = -2;
                    listView1.Columns["filecontent"].Width = -2;
                    listView1.Columns["filename"].Width = -2;
                    listView1.Columns["filepath"].Width = -2;
                    listView1.Columns["filecreationtime"].Width = -2;
                    listView1.Columns["filelastwritetime"].Width = -2;
                    listView1.Columns["filelastaccesstime"].Width = -2;

                    //填充
                    for (int i = 0; i < listView2.Items.Count; i++)
                    {
                        //处理消息，保持界面响应
                        System.Windows.Forms.Application.DoEvents();

                        //清空内容
                        richTextBox1.Clear();

                        // Reads the file name and path from listView2's columns 1 and 2, so a file
                        // removed from listView2 is not loaded.
                        string filename = listView2.Items[i].SubItems[1].Text;
                        string filepath = listView2.Items[i].SubItems[2].Text;

                        FileInfo fileinfo = new FileInfo(filepath);
                        // The three file times are stored as strings in the current culture's
                        // DateTime.ToString form. textBox3_KeyDown parses them back with
                        // Convert.ToDateTime for range tests, so both ends must run under the same
                        // culture.
                        string filetime_1 = fileinfo.CreationTime.ToString();
                        string filetime_2 = fileinfo.LastWriteTime.ToString();
                        string filetime_3 = fileinfo.LastAccessTime.ToString();

                        //显示内容
                        richTextBox1.Text = gc.ReadTxtFile(filepath);

                        // The hidden richTextBox1 is used only to split the text returned by
                        // ReadTxtFile into lines. Each element of Lines becomes one listView1 row
                        // and one q_contents entry, so a 3-line file adds 3 of each.
                        foreach (string filecontent in richTextBox1.Lines)
                        {
                            serial_number++;
                            //赋值
                            ListViewItem lvi = new ListViewItem();
                            lvi.SubItems.Clear();

                            lvi.Text = serial_number.ToString();
                            lvi.SubItems.Add(filecontent);
                            lvi.SubItems.Add(filename);
                            lvi.SubItems.Add(filepath);
                            lvi.SubItems.Add(filetime_1);
                            lvi.SubItems.Add(filetime_2);
                            lvi.SubItems.Add(filetime_3);

                            //添加至列表控件
                            this.listView1.Items.Add(lvi);

                            //填充数据到队列member
                            query_contents q_content = new query_contents(filecontent, filename, filepath, filetime_1, filetime_2, filetime_3);
                            // Every row carries copies of its file's name, path and times. That
                            // lets the search filter on them without going back to the file
                            // system.
                            q_contents.Add(q_content);
                        }                       

                        //进度条 (基于控件自绘制)
                        startProgress(progressWork, i, listView2.Items.Count);                        
                    }

                    //设置自适应列宽
                    listView1.Columns["filenumber"].Width = -1;
                    listView1.Columns["filecontent"].Width = -1;
                    listView1.Columns["filename"].Width = -1;
                    listView1.Columns["filepath"].Width = -1;
                    listView1.Columns["filecreationtime"].Width = -1;
                    listView1.Columns["filelastwritetime"].Width = -1;
                    listView1.Columns["filelastaccesstime"].Width = -1;                

                    //底色恢复
                    listView1.BackColor = Color.FromArgb(252, 254, 215);

                    //视图刷新
                    listView1.Invalidate();

                    //取消锁定
                    listView1.EndUpdate();
                    // Resetting the bar to 1 ends the visible progress. The caught-exception path
                    // below skips this and only unlocks the list, so the rows loaded before the
                    // failure are drawn.
                    progressWork.Value = 1;
                }
                catch (Exception ex)
                {
                    // 记录异常日志
                    ErrorLog.WriteError(ex.ToString());            

                    //取消锁定，显示已载入的行
                    listView1.EndUpdate();
                }               
            }
        }        

        //双击某一项操作.
        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            //运行目录            
            string foldernamepath = textBox1.Text.Trim().ToString();

            //存在就打开.
            if (!string.IsNullOrEmpty(foldernamepath))
                System.Diagnostics.Process.Start("explorer.exe", foldernamepath);
        }
        
        //双击查看某一目录.
        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            // Both branches read the full file path from column 2 of the single selected row.
            string foldernamepath;

            //如果为空,退出
            if (listView2.SelectedItems.Count == 0) return;

            //标志为空
            foldernamepath = null;

            //右键时打开上一级目录
            if (right_click)
            {
                // With right_click set, the path gets "..\..\" appended: "C:\db\a.sql" becomes
                // "C:\db\a.sql..\..\". The final ".." cancels the "a.sql.." segment, so FullName
                // is "C:\db\", the folder holding the file. Explorer opens only if that folder
                // exists.
                foldernamepath = listView2.SelectedItems[0].SubItems[2].Text.Trim().ToString();

                //上一级子目录
                DirectoryInfo folderinfo = new DirectoryInfo(string.Format("{0}..\\..\\", foldernamepath));

                //存在就打开.
                if (Directory.Exists(folderinfo.FullName.ToString()))
                    System.Diagnostics.Process.Start("explorer.exe", folderinfo.FullName.ToString());
            }
            else
            {
                // A normal double-click hands the file path to Process.Start, but only while the
                // file still exists.
                foldernamepath = listView2.SelectedItems[0].SubItems[2].Text.Trim().ToString();

                //如果存在就打开
                if (File.Exists(foldernamepath))
                    System.Diagnostics.Process.Start(foldernamepath);
            }
        }

        //双击查看某一文件.
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView1.SelectedItems.Count == 0) return;

            // Column 3 of listView1 holds the full path, so the file of the double-clicked line is
            // the one opened.
            string foldernamepath = listView1.SelectedItems[0].SubItems[3].Text.Trim().ToString();

            //如果存在就打开
            if (File.Exists(foldernamepath))
                System.Diagnostics.Process.Start(foldernamepath);
        }

        //文件列表，选择事件，会让内容列表中对应的文件高亮显示
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView2.SelectedItems.Count == 0) return;

            //禁止右键点击进这里
            if (right_click) return;

            // Lets pending messages run first, so the right_click flag from a right-button
            // MouseDown is already set when control reaches this point.
            Application.DoEvents();

            listView1.BeginUpdate();
            //待查询的文件名
            int seriali = listView2.Items[listView2.SelectedIndices[0]].Index;
            // SelectedIndices[0] is the selected row's own index, so seriali equals it. The file
            // name in column 1 of listView2 is compared with column 2 of listView1.
            string filename = listView2.Items[seriali].SubItems[1].Text.ToString();

            //恢复底色列表1
            listView1.BackColor = Color.FromArgb(252, 254, 215);

            // Rows were added file by file, so the first match is the first line of that file.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                //匹配文件名->双色加亮
                string rowfilename = listView1.Items[i].SubItems[2].Text;

                // The check is exact string equality on the name only. With "a.sql" in two
                // folders, the first file's lines are the ones selected.
                if (filename == rowfilename)
                {
                    listView1.Items[i].Selected = true;    //设置高亮
                    listView1.EnsureVisible(i);                         //指定项滚动到可见区域                  
                    // Stops at the first match, so only one row is selected and scrolled into
                    // view.
                    break;
                }
            }
            listView1.EndUpdate();            
        }

        private void cb_merge_CheckedChanged(object sender, EventArgs e)
        {
            //合并状态
            string check_state = null;

            // In merge mode the Execute button is disabled, because button1_Click then runs
            // button3_Click by itself.
            if (cb_merge.Checked)
            {
                check_state = "1";
                button3.Enabled = false;
            }
            else
            {
                check_state = "0";
                button3.Enabled = true;
            }

            // Saved as "1" or "0". Load treats only "1" as checked.
            read_writing_ini.ProfileWriteValue("parameters", "merge", check_state, general_class.Str_global_path);
        }

        //当文本框内容更改时将文件名后缀保存
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            //文件名称后缀为空时补齐缺省值
            string suffix = textBox2.Text.Trim().ToString();
            // The suffix is saved on every keystroke while the text is non-empty, so typing "txt"
            // writes "t", "tx" and then "txt".
            if (!string.IsNullOrEmpty(suffix))
                read_writing_ini.ProfileWriteValue("parameters", "suffix", suffix, general_class.Str_global_path);
            else
            {
                MessageBox.Show("注意：后缀名不能为空！(程序会自动补齐缺省值)", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning "sql" raises this handler again. The second pass takes the first
                // branch and saves "sql".
                textBox2.Text = "sql";
            }

        }

        //文本框检索（检测回车按键）
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            //如果内容列表没有内容直接退出
            if (listView1.Items.Count < 1) return;

            //判断是否按下回车
            if (e.KeyCode == Keys.Enter)
            {
                try
                {

                    //关闭文本框，防止错误填写
                    textBox3.Enabled = false;

                    // These four values fix the search for the whole loop. comboBox1 picks which
                    // fields the keyword is tested against, and comboBox2 picks which file time is
                    // range-tested.
                    string selectitem = comboBox1.Text.Trim().ToString();
                    string selecttime = comboBox2.Text.Trim().ToString();
                    // The picker values become strings here and are parsed back with
                    // Convert.ToDateTime in each comparison, so the range works to whole seconds.
                    string data1 = dateTimePicker1.Value.ToString();
                    string data2 = dateTimePicker2.Value.ToString();                    

                    // Result rows are numbered from 1 in each search, so the numbers count matches
                    // and are not row numbers in listView1.
                    serial_number = 0;//记录值设置归零

                    // The keyword is trimmed. An empty keyword runs a search only when
                    // cb_retrieval is checked; otherwise the else branch at the end clears the
                    // results.
                    String filterResult = textBox3.Text.Trim().ToString();  //获取查找关键字
                    
                    //有关键字，或勾选了时间检索时才查询
                    if (!string.IsNullOrEmpty(filterResult) || cb_retrieval.Checked)
                    {
                        //锁定文本框3
                        listView3.BeginUpdate();


                        // The results table is rebuilt from scratch on each Enter, with the same
                        // seven-column layout as listView1.
                        listView3.Items.Clear();
                        listView3.Columns.Clear();

                        //设置标题
                        listView3.Columns.Add("filenumber", "序号");
                        listView3.Columns.Add("filecontent", "文件内容");
                        listView3.Columns.Add("filename", "文件名称");
                        listView3.Columns.Add("filepath", "文件路径");
                        listView3.Columns.Add("filecreationtime", "创建时间");
                        listView3.Columns.Add("filelastwritetime", "写入时间");
                        listView3.Columns.Add("filelastaccesstime", "访问时间");

                        //设置为自适应文字宽度                    
                        listView3.Columns["filenumber"].Width = -2;
                        listView3.Columns["filecontent"].Width = -2;
                        listView3.Columns["filename"].Width = -2;
                        listView3.Columns["filepath"].Width = -2;
                        listView3.Columns["filecreationtime"].Width = -2;
                        listView3.Columns["filelastwritetime"].Width = -2;
                        listView3.Columns["filelastaccesstime"].Width = -2;

                        //q_contents内容填充listview3中
                        query_contents[] qcs = q_contents.ToArray();
                        // The search walks a snapshot array of q_contents, so it searches the
                        // lines as loaded by the last button3_Click, not the current listView1
                        // rows.
                        for (int i = 0; i < qcs.Length; i++)
                        {
                            query_contents q_content = qcs[i];

                            //处理消息，保持界面响应
                            System.Windows.Forms.Application.DoEvents();

                            //赋值
                            ListViewItem lvi = new ListViewItem();
                            // A new item is built for every entry but added to listView3 only when
                            // a branch below accepts that entry.
                            lvi.SubItems.Clear();                           

                            //加入检测标记
                            lvi.Text = null;
                                
                            //1.无时间
                            if (selecttime == "不设时间" && selectitem == "详细内容")    //详细内容
                            {
                                // Group 1, no time filter: only the keyword is tested and
                                // cb_retrieval is not consulted. String.IndexOf(string) is
                                // case-sensitive, so "select" does not find "SELECT"; the context
                                // menu on textBox3 can change the case of the keyword.
                                if (q_content.Filecontent.IndexOf(filterResult) != -1)
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "不设时间" && selectitem == "文件名称") //文件名称
                            {
                                // Same test as above, but only against the file name, so every
                                // line of a matching file is listed.
                                if (q_content.Filename.IndexOf(filterResult) != -1)
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "不设时间" && selectitem == "文件路径") //文件路径
                            {
                                // Keyword tested against the full path, folders included. A
                                // keyword such as "db" therefore matches every line of every file
                                // under a folder whose path contains "db".
                                if (q_content.Filepath.IndexOf(filterResult) != -1)
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "不设时间" && selectitem == "全部内容") //全部内容
                            {
                                // "全部内容" accepts an entry when any one of content, name or path
                                // contains the keyword.
                                if ((q_content.Filecontent.IndexOf(filterResult) != -1) ||
                                   (q_content.Filename.IndexOf(filterResult) != -1) ||
                                   (q_content.Filepath.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }

                            //2.时间范围加关键字
                            else if (selecttime == "创建时间" && selectitem == "详细内容" && !cb_retrieval.Checked) //创建时间
                            {
                                // Group 2, time range plus keyword, used only while cb_retrieval
                                // is unchecked. Both bounds are inclusive. If the start picker is
                                // later than the end picker, no entry can pass.
                                if (Convert.ToDateTime(q_content.FileCreationtime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileCreationtime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filecontent.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "写入时间" && selectitem == "详细内容" && !cb_retrieval.Checked)    //写入时间
                            {
                                // Same as the creation-time case, but the last write time is
                                // checked against the range.
                                if (Convert.ToDateTime(q_content.FileLastwritetime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastwritetime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filecontent.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "访问时间" && selectitem == "详细内容" && !cb_retrieval.Checked)    //访问时间
                            {
                                // Range on last access time, with the keyword in the line text.
                                if (Convert.ToDateTime(q_content.FileLastaccesstime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastaccesstime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filecontent.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "创建时间" && selectitem == "文件名称" && !cb_retrieval.Checked)    //创建时间
                            {
                                // Range on creation time, with the keyword in the file name. Every
                                // line of a file shares its file's times, so whole files pass or
                                // fail together.
                                if (Convert.ToDateTime(q_content.FileCreationtime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileCreationtime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filename.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "写入时间" && selectitem == "文件名称" && !cb_retrieval.Checked)    //写入时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastwritetime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastwritetime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filename.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "访问时间" && selectitem == "文件名称" && !cb_retrieval.Checked)    //访问时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastaccesstime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastaccesstime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filename.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }

                            }
                            else if (selecttime == "创建时间" && selectitem == "文件路径" && !cb_retrieval.Checked)    //创建时间
                            {
                                // Range on creation time, with the keyword in the path.
                                if (Convert.ToDateTime(q_content.FileCreationtime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileCreationtime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filepath.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }

                            }
                            else if (selecttime == "写入时间" && selectitem == "文件路径" && !cb_retrieval.Checked)    //写入时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastwritetime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastwritetime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filepath.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "访问时间" && selectitem == "文件路径" && !cb_retrieval.Checked)    //访问时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastaccesstime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastaccesstime) <= Convert.ToDateTime(data2) &&
                                    (q_content.Filepath.IndexOf(filterResult) != -1))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }

                            }
                            else if (selecttime == "创建时间" && selectitem == "全部内容" && !cb_retrieval.Checked)    //创建时间
                            {
                                // Range on creation time, combined with the "any field" keyword
                                // test. The inner parentheses make the time test apply to all
                                // three alternatives.
                                if (Convert.ToDateTime(q_content.FileCreationtime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileCreationtime) <= Convert.ToDateTime(data2) &&
                                    ((q_content.Filecontent.IndexOf(filterResult) != -1) ||
                                    (q_content.Filename.IndexOf(filterResult) != -1) ||
                                    (q_content.Filepath.IndexOf(filterResult) != -1)))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "写入时间" && selectitem == "全部内容" && !cb_retrieval.Checked)    //写入时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastwritetime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastwritetime) <= Convert.ToDateTime(data2) &&
                                    ((q_content.Filecontent.IndexOf(filterResult) != -1) ||
                                    (q_content.Filename.IndexOf(filterResult) != -1) ||
                                    (q_content.Filepath.IndexOf(filterResult) != -1)))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "访问时间" && selectitem == "全部内容" && !cb_retrieval.Checked)    //访问时间
                            {
                                if (Convert.ToDateTime(q_content.FileLastaccesstime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastaccesstime) <= Convert.ToDateTime(data2) &&
                                    ((q_content.Filecontent.IndexOf(filterResult) != -1) ||
                                    (q_content.Filename.IndexOf(filterResult) != -1) ||
                                    (q_content.Filepath.IndexOf(filterResult) != -1)))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }

                            //3.仅时间范围
                            else if (selecttime == "创建时间" && cb_retrieval.Checked) //创建时间
                            {
                                // Group 3, time only: the keyword is not tested at all, so each
                                // line of each file whose creation time lies in the range is
                                // listed.
                                if (Convert.ToDateTime(q_content.FileCreationtime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileCreationtime) <= Convert.ToDateTime(data2))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else if (selecttime == "写入时间" && cb_retrieval.Checked)    //写入时间
                            {
                                // Time-only filter on the last write time.
                                if (Convert.ToDateTime(q_content.FileLastwritetime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastwritetime) <= Convert.ToDateTime(data2))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }
                            else    //访问时间
                            {
                                // This else catches whatever no branch above matched. With the
                                // shown combo items, that leaves access time with cb_retrieval
                                // checked.
                                if (Convert.ToDateTime(q_content.FileLastaccesstime) >= Convert.ToDateTime(data1) &&
                                    Convert.ToDateTime(q_content.FileLastaccesstime) <= Convert.ToDateTime(data2))
                                {
                                    serial_number++;

                                    //赋值
                                    lvi.Text = serial_number.ToString();
                                    lvi.SubItems.Add(q_content.Filecontent);
                                    lvi.SubItems.Add(q_content.Filename);
                                    lvi.SubItems.Add(q_content.Filepath);
                                    lvi.SubItems.Add(q_content.FileCreationtime);
                                    lvi.SubItems.Add(q_content.FileLastwritetime);
                                    lvi.SubItems.Add(q_content.FileLastaccesstime);

                                    //添加至列表控件
                                    this.listView3.Items.Add(lvi);
                                }
                            }

                        }

                        //一定要设置，不然没有宽
                        listView3.Columns["filenumber"].Width = -1;
                        // Widths are resized to the widest cell after the rows are in.
                        listView3.Columns["filecontent"].Width = -1;
                        listView3.Columns["filename"].Width = -1;
                        listView3.Columns["filepath"].Width = -1;
                        listView3.Columns["filecreationtime"].Width = -1;
                        listView3.Columns["filelastwritetime"].Width = -1;
                        listView3.Columns["filelastaccesstime"].Width = -1;

                        //加入无内容清除无用的表格功能...
                        if (listView3.Items.Count < 1)
                        {
                            // When nothing matched, the columns are removed as well, so the
                            // results area shows no empty header row.
                            listView3.Items.Clear();
                            listView3.Columns.Clear();
                        }
                        else
                        {
                            // Progress is drawn once per result row after the search has finished,
                            // so it shows the rows being counted off rather than the search
                            // itself.
                            for (int i = 0; i < listView3.Items.Count; i++)
                            {
                                //进度条 (基于控件自绘制)
                                startProgress(progressWork, i, listView3.Items.Count);  
                            }
                        }
                        
                        //刷新视图
                        listView3.Invalidate();

                        //取消锁定
                        listView3.EndUpdate();
                        // Resets the bar to its Minimum of 1.
                        progressWork.Value = 1;
                    }
                    else
                    {
                        // No keyword and no time-only mode: the previous results are cleared and
                        // no search runs.
                        listView3.Items.Clear();
                        listView3.Columns.Clear();
                    }

                    //恢复文本框3
                    textBox3.Enabled = true;
                    // The box was disabled during the search so the keyword could not change
                    // mid-loop. Focus returns to it for the next search.
                    textBox3.Focus();
                }
                catch (Exception ex)
                {
                    // 记录异常日志
                    ErrorLog.WriteError(ex.ToString());

                    //解除锁定并恢复文本框3，以便再次检索
                    listView3.EndUpdate();
                    // Any exception inside the search, for example a stored time string that
                    // Convert.ToDateTime cannot parse, is logged. The list is unlocked with the
                    // rows found so far, and the box is re-enabled so another search can start.
                    textBox3.Enabled = true;
                }
                
            }
        }

        //查询范围选项
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选项
            string selectitem;

            //取得选择的item值并保存.
            selectitem = comboBox1.SelectedItem.ToString();
            // The fallback to "详细内容" applies only when the item's text is empty. The result is
            // written to the INI as "selectitem", which Load puts back into comboBox1.
            if (string.IsNullOrEmpty(selectitem)) selectitem = "详细内容";

            read_writing_ini.ProfileWriteValue("parameters", "selectitem", selectitem, general_class.Str_global_path);

            //焦点指向文本框3
            this.textBox3.Focus();

        }
        
        //全部大写
        private void 转为大写ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //选择的值改成大写
            string str_select = textBox3.SelectedText.Trim().ToString();
            // The selection is trimmed before being replaced: selecting " abc " gives "ABC", and
            // the surrounding spaces are lost.
            if (!string.IsNullOrEmpty(str_select))
                textBox3.SelectedText = str_select.ToUpper();
        }

        //全部小写
        private void 转为小写ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //选择的值改成小写
            string str_select = textBox3.SelectedText.Trim().ToString();
            // Same as the upper-case item, using ToLower.
            if (!string.IsNullOrEmpty(str_select))
                textBox3.SelectedText = str_select.ToLower();
        }

        //打开第3列表里面的一行数据所指的文件
        private void listView3_DoubleClick(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView3.SelectedItems.Count == 0) return;

            // listView3 uses listView1's layout, so column 3 is the file path.
            string foldernamepath = listView3.SelectedItems[0].SubItems[3].Text.Trim().ToString();

            //如果存在就打开
            if (File.Exists(foldernamepath))
                System.Diagnostics.Process.Start(foldernamepath);
        }

        //列表3，选择事件，会让内容列表中相同内容高亮显示
        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView3.SelectedItems.Count == 0) return;

            //禁止右键点击进这里
            if (right_click) return;

            // Lets pending messages run so a right-button MouseDown has already set right_click.
            Application.DoEvents();

            //锁定
            listView1.BeginUpdate();           

            //待查询的内容
            int seriali = listView3.Items[listView3.SelectedIndices[0]].Index;
            // The match uses the line text in column 1 and not the serial number, because result
            // numbering differs from content numbering.
            string selectcontent = listView3.Items[seriali].SubItems[1].Text;

            //恢复底色
            listView1.BackColor = Color.FromArgb(252, 254, 215);

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                string filecontent = listView1.Items[i].SubItems[1].Text.ToString();                

                // Exact text equality. A line such as "GO" that appears in many files selects only
                // its first occurrence in listView1.
                if (selectcontent == filecontent)
                {
                    listView1.Items[i].Selected = true;    //设置高亮
                    listView1.EnsureVisible(i);                         //指定项滚动到可见区域
                    break;
                }
            }
            listView1.EndUpdate();            
        }

        //内容列表(listView1)，右键菜单复制内容
        private void 复制内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView1.SelectedItems.Count == 0) return;

            // Starts as null, and string concatenation treats null as empty. Two selected rows "a"
            // and "b" build "a\r\nb\r\n".
            string getSeleteListItem = null;
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // Column 1 is the line text of each selected row, in listView1's SelectedItems
                // order.
                getSeleteListItem += item.SubItems[1].Text + "\r\n";
            }

            //存到剪切板中.
            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //内容列表(listView1)，右键菜单复制文件路径
        private void 复制路径ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView1.SelectedItems.Count == 0) return;

            string getSeleteListItem = null;
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // Column 3 is the full path. Lines from one file repeat the same path once per
                // selected line.
                getSeleteListItem += item.SubItems[3].Text + "\r\n"; //加入“\r\n”回车以便于粘贴
            }

            //存到剪切板中.

            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //内容列表(listView1)，右键菜单复制文件名称
        private void 复制文件名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView1.SelectedItems.Count == 0) return;

            string getSeleteListItem = null;
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // Column 2 is the file name only, without its folder.
                getSeleteListItem += item.SubItems[2].Text + "\r\n"; //加入“\r\n”回车以便于粘贴
            }

            //存到剪切板中.

            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //结果列表(listView3),右键菜单复制详细内容
        private void 复制详细内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView3.SelectedItems.Count == 0) return;

            string getSeleteListItem = null;
            foreach (ListViewItem item in listView3.SelectedItems)
            {
                // Same joining rule as the listView1 copy items, applied to the result rows' line
                // text.
                getSeleteListItem += item.SubItems[1].Text + "\r\n"; //加入“\r\n”回车以便于粘贴
            }

            //存到剪切板中.

            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //结果列表(listView3),右键菜单复制文件名称
        private void 复制文件名称ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView3.SelectedItems.Count == 0) return;

            string getSeleteListItem = null;
            foreach (ListViewItem item in listView3.SelectedItems)
            {
                // Copies file names from the selected result rows.
                getSeleteListItem += item.SubItems[2].Text + "\r\n"; //加入“\r\n”回车以便于粘贴
            }

            //存到剪切板中.

            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //结果列表(listView3),右键菜单复制文件路径
        private void 复制文件路径ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView3.SelectedItems.Count == 0) return;

            string getSeleteListItem = null;
            foreach (ListViewItem item in listView3.SelectedItems)
            {
                // Copies full paths from the selected result rows.
                getSeleteListItem += item.SubItems[3].Text + "\r\n"; //加入“\r\n”回车以便于粘贴
            }

            //存到剪切板中.

            Clipboard.SetDataObject(getSeleteListItem.TrimEnd('\r', '\n'));
        }

        //内容另存列表1
        private void 导出所有内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing to export when listView1 is empty.
            if (listView1.Items.Count < 1) return;

            //文件另存为           
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存文件";
            // The first filter entry, *.sql, is the one selected by default.
            sfd.Filter = "Spl Files (*.sql)|*.sql|TXT Files (*.txt)|*.txt|All Files (*.*)|*.*";
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The suggested name is a timestamp built from DateTime.Now, and hh is the 12-hour
            // clock field.
            sfd.FileName = DateTime.Now.ToString("yyyyMMddhhmmss");
            sfd.RestoreDirectory = true;
            sfd.ShowDialog();
            // The export goes ahead only for a non-empty name that passes the helper's path check.
            if (sfd.FileName != string.Empty && gc.IsCorrectFilePath(sfd.FileName))
            {

                string saveFile = sfd.FileName.ToString();//获得文件路径                   
                // An existing file is never overwritten; the user gets a message instead.
                if (!System.IO.File.Exists(saveFile))
                {
                    StringBuilder stb = new StringBuilder();

                    //循环取表格值
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        // Only the line text in column 1 is exported. AppendLine adds a newline
                        // after each row, so the file matches the listed lines in order.
                        string filecontent = listView1.Items[i].SubItems[1].Text;//列

                        // File.WriteAllText with Encoding.UTF8 writes the UTF-8 byte order mark at
                        // the start of the file.
                        stb.AppendLine(filecontent);//赋值
                    }

                    //写入文件
                    System.IO.File.WriteAllText(saveFile, stb.ToString(), Encoding.UTF8);

                }
                else
                {
                    MessageBox.Show("已经存在" + saveFile + "文件！");
                }
            }
        }

        //内容另存列表3
        private void 导出所有内容ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Exports the result list, using the same rules as the listView1 export.
            if (listView3.Items.Count < 1) return;

            //文件另存为           
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存文件";
            sfd.Filter = "Spl Files (*.sql)|*.sql|TXT Files (*.txt)|*.txt|All Files (*.*)|*.*";
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.FileName = DateTime.Now.ToString("yyyyMMddhhmmss");
            sfd.RestoreDirectory = true;
            sfd.ShowDialog();
            if (sfd.FileName != string.Empty && gc.IsCorrectFilePath(sfd.FileName))
            {


                // Same timestamp default name, path check and refusal to overwrite as the content
                // export.
                string saveFile = sfd.FileName.ToString();//获得文件路径                   
                if (!System.IO.File.Exists(saveFile))
                {
                    StringBuilder stb = new StringBuilder();

                    //循环取表格值
                    for (int i = 0; i < listView3.Items.Count; i++)
                    {
                        // Only the line text of each result row is written.
                        string filecontent = listView3.Items[i].SubItems[1].Text;//列

                        stb.AppendLine(filecontent);//赋值
                    }

                    //写入文件
                    System.IO.File.WriteAllText(saveFile, stb.ToString(), Encoding.UTF8);

                }
                else
                {
                    MessageBox.Show("已经存在" + saveFile + "文件！");
                }
            }
        }

        //时间条件选项
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选项
            string selectitem;

            //取得选择的item值并保存.
            selectitem = comboBox2.SelectedItem.ToString();
            // The fallback to "不设时间" applies only when the selected item's text is empty.
            if (String.IsNullOrEmpty(selectitem)) selectitem = "不设时间";

            //起始结束时间
            if (selectitem == "不设时间")
            {
                // With no time field the pickers are disabled. Unchecking cb_retrieval raises its
                // handler, which sees "不设时间" and leaves the box unchecked, so time-only mode
                // cannot stay on.
                dateTimePicker1.Enabled = false;
                dateTimePicker2.Enabled = false;

                //检索模式
                cb_retrieval.Checked = false;

                //如果选择了时间条件.
                comboBox1.Enabled = true;
            }
            else
            {
                // Any time field enables the pickers but leaves cb_retrieval as it was.
                dateTimePicker1.Enabled = true;
                dateTimePicker2.Enabled = true;
            }

            // Saved as "selecttime", which Load puts back into comboBox2 and uses to enable or
            // disable the pickers.
            read_writing_ini.ProfileWriteValue("parameters", "selecttime", selectitem, general_class.Str_global_path);

        }

        //激活该窗体时，让按键指向选择按钮。
        private void Form_query_sql_Activated(object sender, EventArgs e)
        {
            // Runs each time the form becomes active, so returning to the window puts focus back
            // on the folder-selection button.
            this.button1.Focus();
        }

        //鼠标悬停在文本框上
        private void textBox1_MouseHover(object sender, EventArgs e)
        {
            // The hint text is set on first hover. After that the shared ToolTip shows it on its
            // own.
            settooltip(textBox1, "提示：双击鼠标左键可打开所选择的目录!");
        }
        /// <summary>
        /// Uses one ToolTip, created on the first call and reused for every text box. SetToolTip
        /// replaces only the text for the box passed in.
        /// </summary>
        private void settooltip(TextBox tb, string str_content)
        {
            //窗口鼠标浮动提示
            if (ctrToolTip == null) ctrToolTip = new System.Windows.Forms.ToolTip();

            // One ToolTip is created on the first hover and reused for every box. The delay values
            // are in milliseconds.
            ctrToolTip.AutoPopDelay = 5000;  //信息框的显示事件5s
            // The delays are in milliseconds: the tip appears 500 ms after the pointer enters the
            // box and stays for 5000 ms.
            ctrToolTip.InitialDelay = 500;   //指针从进入控件范围到信息框开始显示，需要的时间
            ctrToolTip.ReshowDelay = 500;    //指针从一个控件移到另一个控件，需要的时间
            ctrToolTip.ShowAlways = true;    //是否显示信息框

            // Registers or updates the hint for this control only; hints already set on other
            // boxes are kept.
            ctrToolTip.SetToolTip(tb, str_content);

        }

        /// <summary>
        /// 进度条刷新
        /// </summary>
        /// <param name="pbar1"></param>
        /// <param name="x"></param>
        /// <param name="x_max"></param>
        private void startProgress(ProgressBar pbar1, int x, int x_max)
        {
            // Callers pass a zero-based index x and the total x_max. The bar's range is set on
            // every call, so one bar serves the file, content and result loops.
            try
            {
                //=====================进度条填充=================
                //如果为0，定义为1，防止异常
                if (x < 1) x = 1;

                // Value must lie between Minimum and Maximum. Loop callers pass x up to x_max − 1,
                // and the clamp raises 0 to 1, so a single item (x_max = 1) gives Value 1 =
                // Maximum.
                pbar1.Minimum = 1;
                pbar1.Maximum = x_max;  //值可调50
                pbar1.Value = x;         //1值可原来为5
                pbar1.Step = 1;            //步长可调30

                // A Graphics object is created on the bar on each call so the percentage text can
                // be drawn over it; it is disposed at the end.
                Graphics graphics = pbar1.CreateGraphics();

                //每循环一次则值+1
                pbar1.PerformStep();

                // 100 * x is integer maths and is then divided as a decimal: x = 3 and x_max = 8
                // give 300 / 8 = 37.50.
                decimal i = Math.Round(100 * x / Convert.ToDecimal(x_max), 2);
                string str_i = i.ToString("#0.00") + "%";

                // A new Font is created on every call and released after drawing, as is the
                // Graphics. The whole method runs inside try, so a drawing failure is only logged
                // and never stops the caller's loop.
                Font font = new System.Drawing.Font("Tw Cen MT", 10, FontStyle.Bold);
                // Places the text near the bar's centre, shifted left by 17 and up by 7 pixels for
                // the text size.
                PointF fpoint = new PointF(pbar1.Width / 2 - 17, pbar1.Height / 2 - 7);

                // Any value above 99, such as 99.5 rounded from the division, is shown as
                // "100.00%".
                if (i > 99)
                {
                    graphics.DrawString("100.00%", font, Brushes.Orange, fpoint);
                }
                else
                    graphics.DrawString(str_i, font, Brushes.Orange, fpoint);

                //释放绘图对象
                font.Dispose();
                graphics.Dispose();
            }
            catch (Exception ex)
            {
                // 记录异常日志
                ErrorLog.WriteError(ex.ToString());             
            }           
        }

        //右键精确判断
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

            //如果内容为空
            if (listView1.Items.Count < 1) return;

            // The menu opens only when the right click lands on a row. GetItemAt returns null over
            // empty space, so no menu appears there.
            ListView lvi = (ListView)sender;
            // 得到单击项
            var item = lvi.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip2.Show(lvi, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        //右键精确判断
        private void listView3_MouseClick(object sender, MouseEventArgs e)
        {

            //如果内容为空
            if (listView3.Items.Count < 1) return;

            // Same row-hit test as for listView1, showing the result list's own copy and export
            // menu.
            ListView lvi = (ListView)sender;
            // 得到单击项
            var item = lvi.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip3.Show(lvi, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }
      

        //用以判断右键标志 listview3的右键状态
        private void listView3_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown arrives before SelectedIndexChanged. Setting the flag here lets the
            // selection-sync handlers skip right-clicks. The flag keeps its value until the next
            // mouse-down on listView2 or listView3.
            if (e.Button == MouseButtons.Right)
            {
                right_click = true;
            }
            else
                right_click = false;
        }

        //用以判断右键标志 listview2的右键状态
        private void listView2_MouseDown(object sender, MouseEventArgs e)
        {
            // Shares the one right_click flag with listView3. It also decides which branch
            // listView2_DoubleClick takes.
            if (e.Button == MouseButtons.Right)
            {
                right_click = true;
            }
            else
                right_click = false;
        }

        /// <summary>
        /// Environment.Exit(0) ends the whole process after the timer stops, whatever else is still
        /// running.
        /// </summary>
        private void Form_query_sql_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled= false;
            timer1.Stop();
            System.Environment.Exit(0);
        }

        //鼠标悬停在文本框上
        private void textBox3_MouseHover(object sender, EventArgs e)
        {
            // The hint explains that in time-only mode Enter alone starts the search.
            settooltip(textBox3, "提示:如选择【时间检索,不带条件】项，可直接按回车键查询即可！");
        }

        /// <summary>
        /// Runs both for user clicks and for Checked changes made in code, including the one in
        /// Load.
        /// </summary>
        private void cb_retrieval_CheckedChanged(object sender, EventArgs e)
        {
            //未设时间条件时不允许时间检索
            string selecttime = comboBox2.SelectedItem.ToString();
            // Time-only mode needs a time field. Unchecking here raises this handler again, which
            // takes the same branch and changes nothing more. The INI value is not written on this
            // path.
            if (selecttime == "不设时间")
            {
                //取消勾选
                cb_retrieval.Checked = false;
            }
            else
            {
                //CheckBox选择值，默认为0
                string str_check = null;

                if (cb_retrieval.Checked)
                {
                    str_check = "1";

                    comboBox1.Enabled = false;
                    // The keyword is cleared because time-only mode ignores it. An empty box then
                    // passes the keyword-or-retrieval check in textBox3_KeyDown.
                    textBox3.Text = "";
                }
                else
                {
                    str_check = "0";

                    comboBox1.Enabled = true;
                }
                // Saved as "1" or "0" only while a time field is selected.
                read_writing_ini.ProfileWriteValue("parameters", "retrieval", str_check, general_class.Str_global_path);
            }
        }

        /// <summary>
        /// Starts a browser process with a fixed web address as its argument.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //打开浏览器链接
            System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://tool-author.example");
        }

        //创作时间标签变色
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A new Random is made on every tick. Next(256) yields 0 to 255 for each colour
            // channel.
            Random Randomcurrent = new Random();
            Color Colorcurrent = Color.FromArgb(Randomcurrent.Next(256), Randomcurrent.Next(256), Randomcurrent.Next(256));
            this.label3.ForeColor = Colorcurrent;
        }

        //回车自动跳转到下一个控件.
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus along the filter controls: comboBox2, then dateTimePicker1, then
            // dateTimePicker2, then comboBox1 when it is enabled, and finally textBox3.
            if(e.KeyChar=='\r')
            {
                dateTimePicker1.Focus();
            }
        }

        /// <summary>
        /// Enter passes from the start time to the end time.
        /// </summary>
        private void dateTimePicker1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dateTimePicker2.Focus();
            }
        }

        private void dateTimePicker2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                // comboBox1 is skipped while time-only mode has locked it.
                if (comboBox1.Enabled)
                {
                    comboBox1.Focus();
                }
                else
                {
                    textBox3.Focus();
                    // Clearing the text removes the placeholder, so Enter can then be pressed on
                    // an empty box in time-only mode.
                    textBox3.Text = "";
                }


            }
        }

        /// <summary>
        /// From the scope box, Enter goes to the search box and clears it for a new keyword.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                textBox3.Focus();
                textBox3.Text = "";
            }
        }

        //右键精确判断
        private void listView2_MouseClick(object sender, MouseEventArgs e)
        {

            //如果内容为空
            if (listView2.Items.Count < 1) return;

            // Shows the folder menu only when the right click hits a file row.
            ListView lvi = (ListView)sender;
            // 得到单击项
            var item = lvi.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip4.Show(lvi, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        //打开上一级目录
        private void 打开上一级目录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果为空,退出
            if (listView2.SelectedItems.Count == 0) return;

            string foldernamepath = null;           
            // Reads the full path of the selected file from column 2. The same "..\..\" resolution
            // as in listView2_DoubleClick opens the folder that holds the file.
            foldernamepath = listView2.SelectedItems[0].SubItems[2].Text.Trim().ToString();

            //上一级子目录
            DirectoryInfo folderinfo = new DirectoryInfo(string.Format("{0}..\\..\\", foldernamepath));

            //存在就打开.
            if (Directory.Exists(folderinfo.FullName.ToString()))
                System.Diagnostics.Process.Start("explorer.exe", folderinfo.FullName.ToString());
        }

        //鼠标点击时清除提示文字
        private void textBox3_MouseClick(object sender, MouseEventArgs e)
        {
          // Only the exact placeholder text is cleared, so a keyword the user has typed survives
          // later clicks.
          if(textBox3.Text== "请输入您需要查找的内容")
            {
                textBox3.Text = "";
                textBox3.ForeColor = Color.Black;
            }
            
        }
    }
}
