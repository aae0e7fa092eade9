/*
 * Checks how choosing a folder fills the file list (listView2) and, with merge on or through
 * button3, the content list (listView1). Ui.NewFolder writes the files as gb2312. The libc imports
 * let one test make a subfolder unreadable, so that test needs a Unix host.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace progressTest.Tests
{
    public class ListAndLoadTests
    {
        [Fact]
        public void ChooseListsFilesOfTheSuffixFromSubFoldersAndMergeLoadsTheirLines()
        {
            // c.txt does not match the sql suffix, so two files and three lines are expected;
            // sub/b.sql shows subfolders are searched.
            string folder = Ui.NewFolder("a.sql", "select 1\nselect 2", "sub/b.sql", "drop t", "c.txt", "other");
            Form_query_sql form = Ui.Load(folder);

            ListView files = Ui.Get<ListView>(form, "listView2");
            Assert.Equal(folder, Ui.Get<TextBox>(form, "textBox1").Text);
            Assert.Equal(new[] { "1", "2" }, Ui.Column(files, 0));
            Assert.Equal(new[] { "a.sql", "b.sql" }, Ui.Column(files, 1));
            Assert.Equal(new[] { Path.Combine(folder, "a.sql"), Path.Combine(folder, "sub", "b.sql") }, Ui.Column(files, 2));
            Assert.Equal(new[] { "select 1", "select 2", "drop t" }, Ui.Column(Ui.Get<ListView>(form, "listView1"), 1));
        }

        [DllImport("libc")] static extern int chmod(string path, int mode);
        [DllImport("libc")] static extern uint geteuid();
        [DllImport("libc")] static extern int seteuid(uint euid);

        [Fact]
        public void ChooseGoesOnPastAFolderWhoseContentsCannotBeListed()
        {
            string folder = Ui.NewFolder("a.sql", "select 1", "locked/c.sql", "x", "open/b.sql", "drop t");
            string locked = Path.Combine(folder, "locked");
            Form_query_sql form = Ui.Open();

            //无权列出 locked 的内容（root 不受权限限制，故以 nobody 身份选择）
            chmod(locked, 0);
            bool root = geteuid() == 0;
            // Root ignores the zero mode, so the effective user is changed for the choice and
            // reset in finally, even if the dialog or handler throws.
            if (root) seteuid(65534);
            try
            {
                Ui.Answer(Ui.Folder(folder));
                Ui.Call(form, "button1_Click");
            }
            finally
            {
                if (root) seteuid(0);
                // Mode 755 is restored so the folder is readable again after the test.
                chmod(locked, Convert.ToInt32("755", 8));
            }

            // open/b.sql is still listed, so the unreadable folder did not end the walk.
            Assert.Equal(new[] { Path.Combine(folder, "a.sql"), Path.Combine(folder, "open", "b.sql") }, Ui.Column(Ui.Get<ListView>(form, "listView2"), 2));
        }

        [Fact]
        public void ExecuteMakesARowOfEveryLineNumberedAcrossFilesWithGb2312Read()
        {
            string folder = Ui.NewFolder("a.sql", "选择 1\r\n选择 2", "sub/b.sql", "删除");
            // merge 0 lists the files on choosing but loads no lines until button3 is clicked.
            Form_query_sql form = Ui.Load(folder, merge: "0");
            ListView lines = Ui.Get<ListView>(form, "listView1");
            Assert.Empty(lines.Items);

            string b = Path.Combine(folder, "sub", "b.sql");
            FileInfo info = new FileInfo(b);
            // The times are read before the handler runs; the third row must show the same values
            // as strings.
            info.Refresh();

            Ui.Call(form, "button3_Click");

            // Row numbers run on across files, so b.sql's only line is row 3.
            Assert.Equal(new[] { "1", "2", "3" }, Ui.Column(lines, 0));
            Assert.Equal(new[] { "选择 1", "选择 2", "删除" }, Ui.Column(lines, 1));
            Assert.Equal(new[] { "3", "删除", "b.sql", b, info.CreationTime.ToString(), info.LastWriteTime.ToString(), info.LastAccessTime.ToString() },
                         new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(c => lines.Items[2].SubItems[c].Text));
        }
    }
}
