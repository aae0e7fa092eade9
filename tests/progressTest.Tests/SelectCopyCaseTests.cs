/*
 * Checks that choosing a file or a search result moves the content-list selection, that the six
 * copy menus put one column of the selected rows on the clipboard, and that the case menus change
 * only the selected keyword text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace progressTest.Tests
{
    public class SelectCopyCaseTests
    {
        [Fact]
        public void SelectingAFileOrAResultSelectsItsFirstLineInTheContentList()
        {
            Form_query_sql form = Ui.Load(Ui.NewFolder("a.sql", "same\nfirst a", "sub/b.sql", "first b\nsame"));
            ListView lines = Ui.Get<ListView>(form, "listView1");

            Ui.Get<ListView>(form, "listView2").Items[1].Selected = true;
            // b.sql starts at row 2 of the content list, after a.sql's two lines.
            Assert.Equal(new[] { 2 }, lines.SelectedIndices.Cast<int>());

            lines.SelectedItems.Clear();
            Ui.Get<TextBox>(form, "textBox3").Text = "same";
            Ui.Call(form, "textBox3_KeyDown", new KeyEventArgs(Keys.Enter));
            Ui.Get<ListView>(form, "listView3").Items[1].Selected = true;
            Assert.Equal(new[] { 0 }, lines.SelectedIndices.Cast<int>());
        }

        [Fact]
        public void CopyMenusPutTheSelectedRowsColumnOnTheClipboard()
        {
            string folder = Ui.NewFolder("a.sql", "one\ntwo\nthree");
            Form_query_sql form = Ui.Load(folder);
            ListView lines = Ui.Get<ListView>(form, "listView1");
            Ui.Get<TextBox>(form, "textBox3").Text = "t";
            Ui.Call(form, "textBox3_KeyDown", new KeyEventArgs(Keys.Enter));
            ListView results = Ui.Get<ListView>(form, "listView3");
            // Results "two" and "three" and content rows "one" and "three" are selected, so each
            // expected text shows which list a menu reads.
            results.Items[0].Selected = results.Items[1].Selected = true;
            lines.SelectedItems.Clear();
            lines.Items[0].Selected = lines.Items[2].Selected = true;
            string path = folder + "/a.sql";

            // The first three handlers read the content list and the last three the result list;
            // rows are joined with CRLF and have no trailing newline.
            var menus = new[]
            {
                new { handler = "复制内容ToolStripMenuItem_Click", copied = "one\r\nthree" },
                new { handler = "复制文件名称ToolStripMenuItem_Click", copied = "a.sql\r\na.sql" },
                new { handler = "复制路径ToolStripMenuItem_Click", copied = path + "\r\n" + path },
                new { handler = "复制详细内容ToolStripMenuItem_Click", copied = "two\r\nthree" },
                new { handler = "复制文件名称ToolStripMenuItem1_Click", copied = "a.sql\r\na.sql" },
                new { handler = "复制文件路径ToolStripMenuItem_Click", copied = path + "\r\n" + path },
            };
            foreach (var menu in menus)
            {
                // Emptying the clipboard first stops a value left by the previous menu from
                // passing the check.
                Clipboard.SetDataObject("");
                Ui.Call(form, menu.handler);
                Assert.Equal(menu.copied, Clipboard.GetText());
            }
        }

        [Fact]
        public void UpperAndLowerCaseChangeOnlyTheSelectedKeywordText()
        {
            Form_query_sql form = Ui.Open();
            TextBox keyword = Ui.Get<TextBox>(form, "textBox3");
            keyword.Text = "select name from t";

            // Start 7, length 4 selects "name"; only that text becomes upper case.
            keyword.Select(7, 4);
            Ui.Call(form, "转为大写ToolStripMenuItem_Click");
            Assert.Equal("select NAME from t", keyword.Text);

            // Start 0, length 11 covers "select NAME" and lowers it back.
            keyword.Select(0, 11);
            Ui.Call(form, "转为小写ToolStripMenuItem_Click");
            Assert.Equal("select name from t", keyword.Text);
        }
    }
}
