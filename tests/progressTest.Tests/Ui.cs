/*
 * Drives Form_query_sql from tests the way a user would. Open writes Configuration.ini and shows a
 * new form, Call and Get reach its private handlers and controls by reflection, and Answer queues
 * actions for the modal dialogs those handlers open. Answers must be queued before the call that
 * shows the dialog, since that call blocks until it closes. Forms opened here are disposed by the
 * next Open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace progressTest.Tests
{
    /// <summary>
    /// 测试辅助：按程序的方式打开主窗口，调用其事件处理，并应答其打开的对话框
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Load edits merge within this text, so the merge=0 substring must stay as written.
        /// </summary>
        public const string Settings = "[parameters]\nprogramname=SQL文件内容查询工具\nmerge=0\nsuffix=sql\nselectitem=详细内容\nselecttime=不设时间\nretrieval=0\n";

        public static string IniPath { get { return Path.Combine(Application.StartupPath, "Configuration.ini"); } }

        static List<Form> opened = new List<Form>();

        //关闭之前的测试打开的窗口（包括失败的测试留下的）
        public static void DisposeOpened()
        {
            opened.ForEach(f => f.Dispose());
            opened.Clear();
        }

        //写入配置文件后打开主窗口（触发 Load）
        public static Form_query_sql Open(string settings = Settings)
        {
            DisposeOpened();
            File.WriteAllText(IniPath, settings);
            Form_query_sql form = new Form_query_sql();
            opened.Add(form);
            form.Show();
            return form;
        }

        //调用窗口的私有事件处理
        public static void Call(Form form, string handler, EventArgs e = null)
        {
            MethodInfo method = typeof(Form_query_sql).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // The handler gets a null sender; an unknown name makes GetMethod return null and the
            // Invoke line throw.
            method.Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        public static T Get<T>(Form form, string field)
        {
            // The cast fails if T does not match the field's type.
            return (T)typeof(Form_query_sql).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        //依次应答接下来显示的对话框：每个对话框出现时，由定时器对其执行对应的 answer；10 秒未出现则放弃
        public static void Answer(params Action<Form>[] answers)
        {
            List<Form> answered = new List<Form>();
            for (int i = 0; i < answers.Length; i++)
            {
                // Copying i gives each lambda its own index.
                int step = i;
                Timer timer = new Timer { Interval = 100 };
                DateTime giveUp = DateTime.Now.AddSeconds(10);
                timer.Tick += (s, e) =>
                {
                    // After ten seconds the timer stops, but the rest of this tick still runs
                    // once.
                    if (DateTime.Now > giveUp) timer.Stop();
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    // A timer answers only after all earlier answers are done, so actions run in
                    // the given order: the second waits until the first has claimed its dialog.
                    if (dialog == null || answered.Count != step) return;
                    timer.Stop();
                    // Recording the dialog keeps later timers from answering it again.
                    answered.Add(dialog);
                    answers[step](dialog);
                };
                timer.Start();
            }
        }

        public static Action<Form> Press(string text)
        {
            // Finds the button by caption with '&' mnemonics removed; First throws if none
            // matches.
            return dialog => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Lists all descendants, each parent before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        static object Owner(Form dialog)
        {
            // Reads the dialog form's private owner field, which Folder and SaveAs cast to the
            // dialog component.
            return dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        //在文件夹对话框中选择文件夹并确定
        public static Action<Form> Folder(string folder)
        {
            return dialog =>
            {
                ((FolderBrowserDialog)Owner(dialog)).SelectedPath = folder;
                Press("OK")(dialog);
            };
        }

        //在保存对话框中填入文件名并保存
        public static Action<Form> SaveAs(string file)
        {
            return dialog =>
            {
                ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Owner(dialog));
                name.Text = file;
                Press("Save")(dialog);
            };
        }

        //打开窗口并通过“选择”载入文件夹中的文件；merge 为 1 时同时载入内容
        public static Form_query_sql Load(string folder, string merge = "1")
        {
            // Merge defaults to 1, so choosing a folder also fills the content list.
            Form_query_sql form = Open(Settings.Replace("merge=0", "merge=" + merge));
            Answer(Folder(folder));
            Call(form, "button1_Click");
            return form;
        }

        public static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        //新建临时文件夹，写入给定的文件（相对路径, 内容）
        public static string NewFolder(params string[] pathsAndContents)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Arguments are read as (path, content) pairs; with none, the folder is only named,
            // not created.
            for (int i = 0; i < pathsAndContents.Length; i += 2)
            {
                string file = Path.Combine(folder, pathsAndContents[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // Written as gb2312, so the expected Chinese lines rely on the program reading
                // that encoding.
                File.WriteAllText(file, pathsAndContents[i + 1], Encoding.GetEncoding("gb2312"));
            }
            return folder;
        }
    }
}
