/*
 * Drives the two export menu handlers through a save dialog answered by Ui, checks the written
 * file, and tests the path rule in general_class. The temp file name is random per instance, and
 * xUnit makes a new instance for each test.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace progressTest.Tests
{
    public class ExportTests
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sql");

        [Fact]
        public void ExportWritesTheContentColumnOfEveryRowAsUtf8()
        {
            // Two gb2312 files loaded with merge on, so the content list holds three rows before
            // export.
            Form_query_sql form = Ui.Load(Ui.NewFolder("a.sql", "选择 1\n删除", "b.sql", "选择 2"));
            Ui.Answer(Ui.SaveAs(file));
            Ui.Call(form, "导出所有内容ToolStripMenuItem_Click");
            Assert.Equal(new[] { "选择 1", "删除", "选择 2" }, File.ReadAllLines(file, Encoding.UTF8));

            // Searching fills the result list, which the second export menu writes, so only lines
            // holding the keyword appear.
            Ui.Get<TextBox>(form, "textBox3").Text = "选择";
            Ui.Call(form, "textBox3_KeyDown", new KeyEventArgs(Keys.Enter));
            Ui.Answer(Ui.SaveAs(file + ".txt"));
            Ui.Call(form, "导出所有内容ToolStripMenuItem1_Click");
            Assert.Equal(new[] { "选择 1", "选择 2" }, File.ReadAllLines(file + ".txt", Encoding.UTF8));
        }

        [Fact]
        public void ExportLeavesAnExistingFileUntouched()
        {
            Form_query_sql form = Ui.Load(Ui.NewFolder("a.sql", "select 1"));
            File.WriteAllText(file, "keep");

            //保存对话框先询问是否覆盖，随后程序提示文件已存在

            Ui.Answer(Ui.SaveAs(file), Ui.Press("OK"), Ui.Press("OK"));
            Ui.Call(form, "导出所有内容ToolStripMenuItem_Click");

            // The existing file's text must survive the export attempt.
            Assert.Equal("keep", File.ReadAllText(file));
        }

        [Fact]
        public void ThePathRuleTakesDriveLetterAndAbsoluteSlashPathsWithoutForbiddenCharacters()
        {
            general_class gc = new general_class();
            Assert.True(gc.IsCorrectFilePath(@"C:\data\out.sql"));
            Assert.True(gc.IsCorrectFilePath("/home/user/out.sql"));
            Assert.False(gc.IsCorrectFilePath("/home/user/out?.sql"));
            Assert.False(gc.IsCorrectFilePath(@"C:\data\out|.sql"));
            Assert.False(gc.IsCorrectFilePath("out.sql"));
        }
    }
}
