/*
 * Covers handlers that start outside programs, error logging inside a handler, and the exit button
 * in a separately started program. The first test puts shell scripts named after the two Windows
 * programs at the front of PATH, so each start only records its argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace progressTest.Tests
{
    public class OpenAndExitTests
    {
        static void Run(string program, string arguments)
        {
            // Starts the program without the shell and blocks until it exits.
            Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }).WaitForExit();
        }

        [Fact]
        public void OpenHandsTheFolderOrTheAddressToTheWindowsProgram()
        {
            //代替 explorer.exe 与 IEXPLORE.EXE：记录收到的参数
            string fakes = Ui.NewFolder();
            Directory.CreateDirectory(fakes);
            string calls = Path.Combine(fakes, "calls");
            foreach (string name in new[] { "explorer.exe", "IEXPLORE.EXE" })
            {
                // Each script appends its own name and first argument as one line to the shared
                // calls file.
                File.WriteAllText(Path.Combine(fakes, name), "#!/bin/sh\necho \"" + name + " $1\" >> \"" + calls + "\"\n");
                Run("chmod", "+x " + Path.Combine(fakes, name));
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", fakes + ":" + path);

            string folder = Ui.NewFolder("nested/a.sql", "x");
            Form_query_sql form = Ui.Load(folder);
            Ui.Get<ListView>(form, "listView2").Items[0].Selected = true;
            Ui.Call(form, "textBox1_DoubleClick");
            Ui.Call(form, "listView2_MouseDown", new MouseEventArgs(MouseButtons.Right, 2, 0, 0, 0));
            Ui.Call(form, "listView2_DoubleClick");
            Ui.Call(form, "打开上一级目录ToolStripMenuItem_Click");
            Ui.Call(form, "linkLabel1_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            // Polls up to 100 times at 100 ms, about ten seconds, until four calls are recorded.
            for (int i = 0; i < 100 && (!File.Exists(calls) || File.ReadAllLines(calls).Length < 4); i++) Thread.Sleep(100);
            Environment.SetEnvironmentVariable("PATH", path);

            string nested = Path.Combine(folder, "nested");
            // Lines are sorted ordinally with trailing slashes trimmed, so the order the scripts
            // ran in does not matter.
            Assert.Equal(new[] { "IEXPLORE.EXE http://tool-author.example", "explorer.exe " + folder, "explorer.exe " + nested, "explorer.exe " + nested },
                         File.ReadAllLines(calls).Select(l => l.TrimEnd('/')).OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void AnErrorInsideAHandlerIsLoggedAndTheWindowGoesOn()
        {
            string folder = Ui.NewFolder("a.sql", "x");
            string log = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            // Deleted first so the log holds only lines from this test.
            File.Delete(log);
            Form_query_sql form = Ui.Load(folder, merge: "0");
            // Removing a file after it was listed makes button3's read fail.
            File.Delete(Path.Combine(folder, "a.sql"));

            Ui.Call(form, "button3_Click");
            Assert.Contains("FileNotFoundException", File.ReadAllText(log));

            File.WriteAllText(Path.Combine(folder, "a.sql"), "back");
            // The window stays usable: once the file is back, the same handler loads its single
            // line.
            Ui.Call(form, "button3_Click");
            Assert.Equal(new[] { "back" }, Ui.Column(Ui.Get<ListView>(form, "listView1"), 1));
        }

        [Fact]
        public void TheExitButtonEndsTheProgram()
        {
            Ui.DisposeOpened();
            // A distinct window title from the settings lets the key-sending tool find this
            // program's window.
            File.WriteAllText(Ui.IniPath, Ui.Settings.Replace("SQL文件内容查询工具", "ExitTest"));
            Process program = Process.Start(new ProcessStartInfo("mono", "progressTest.exe") { WorkingDirectory = Application.StartupPath, UseShellExecute = false });

            //焦点在“选择”上，Tab 移到“退出程序”，空格按下
            Run("xdotool", "search --sync --name ^ExitTest$ windowfocus --sync sleep 1 key Tab sleep 0.5 key space");

            // Waits up to ten seconds, kills the program on timeout so the run does not hang, then
            // requires exit code 0.
            bool ended = program.WaitForExit(10000);
            if (!ended) program.Kill();
            Assert.True(ended);
            Assert.Equal(0, program.ExitCode);
        }
    }
}
