/*
 * Tests keyword search started by Enter in textBox3, filtered by scope (comboBox1), time field
 * (comboBox2), a date range and the time-only box. The constructor builds two files with merge on
 * and gives orders.sql fixed write and access times, so a narrow range keeps one file; creation
 * times are those the file system records at setup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace progressTest.Tests
{
    public class SearchTests
    {
        Form_query_sql form;

        public SearchTests()
        {
            string folder = Ui.NewFolder("orders.sql", "select * from orders\nupdate users", "nested/users.sql", "select name");
            File.SetLastWriteTime(Path.Combine(folder, "orders.sql"), new DateTime(2020, 1, 1, 12, 0, 0));
            File.SetLastAccessTime(Path.Combine(folder, "orders.sql"), new DateTime(2021, 6, 1, 12, 0, 0));
            form = Ui.Load(folder);
        }

        /// <summary>
        /// Sets every filter before pressing Enter, so an earlier call leaves nothing behind;
        /// default dates become now. Returns listView3's text column.
        /// </summary>
        string[] Search(string keyword, string scope = "详细内容", string time = "不设时间", DateTime from = default(DateTime), DateTime to = default(DateTime), bool timeOnly = false)
        {
            Ui.Get<ComboBox>(form, "comboBox2").Text = time;
            Ui.Get<CheckBox>(form, "cb_retrieval").Checked = timeOnly;
            Ui.Get<ComboBox>(form, "comboBox1").Text = scope;
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = from == default(DateTime) ? DateTime.Now : from;
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = to == default(DateTime) ? DateTime.Now : to;
            Ui.Get<TextBox>(form, "textBox3").Text = keyword;
            Ui.Call(form, "textBox3_KeyDown", new KeyEventArgs(Keys.Enter));
            return Ui.Column(Ui.Get<ListView>(form, "listView3"), 1);
        }

        [Fact]
        public void EachScopeLooksForTheKeywordInItsOwnField()
        {
            // Scope 详细内容 matches line text: both select lines, not "update users".
            Assert.Equal(new[] { "select * from orders", "select name" }, Search("select"));
            Assert.Equal(new[] { "select name" }, Search("users", "文件名称"));
            Assert.Equal(new[] { "select name" }, Search("nested", "文件路径"));
            // 全部内容 matches any field: "update users" by its text and "select name" by its file
            // name users.sql.
            Assert.Equal(new[] { "update users", "select name" }, Search("users", "全部内容"));
            // Result rows are numbered from 1.
            Assert.Equal("1", Ui.Get<ListView>(form, "listView3").Items[0].Text);
        }

        [Fact]
        public void ATimeRangeOnEachTimeFieldNarrowsTheKeywordSearch()
        {
            DateTime longAgo = new DateTime(2000, 1, 1);
            // A two-day range around each fixed time keeps only orders.sql's select line, since
            // users.sql has current times.
            Assert.Equal(new[] { "select * from orders" }, Search("select", time: "写入时间", from: new DateTime(2019, 12, 31), to: new DateTime(2020, 1, 2)));
            Assert.Equal(new[] { "select * from orders" }, Search("select", time: "访问时间", from: new DateTime(2021, 5, 31), to: new DateTime(2021, 6, 2)));
            Assert.Equal(new[] { "select * from orders", "select name" }, Search("select", time: "创建时间", from: longAgo, to: DateTime.Now.AddDays(1)));
            // A range long before either file existed leaves nothing.
            Assert.Empty(Search("select", time: "创建时间", from: longAgo, to: longAgo.AddDays(1)));
        }

        [Fact]
        public void TimeOnlySearchTakesEveryLineInTheRange()
        {
            Assert.Equal(new[] { "select * from orders", "update users" }, Search("", time: "写入时间", from: new DateTime(2019, 12, 31), to: new DateTime(2020, 1, 2), timeOnly: true));
            Assert.Equal(new[] { "select * from orders", "update users" }, Search("", time: "访问时间", from: new DateTime(2021, 5, 31), to: new DateTime(2021, 6, 2), timeOnly: true));
            // The creation range spans both files, so all three lines return without a keyword.
            Assert.Equal(3, Search("", time: "创建时间", from: new DateTime(2000, 1, 1), to: DateTime.Now.AddDays(1), timeOnly: true).Length);
        }

        [Fact]
        public void AnEmptyKeywordWithoutTimeOnlyClearsTheResults()
        {
            Search("select");
            Assert.Empty(Search(""));
            Assert.Empty(Ui.Get<ListView>(form, "listView3").Columns);
        }
    }
}
