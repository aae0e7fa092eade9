/*
 * Checks that Load copies saved parameters into the window and that each change is written back to
 * Configuration.ini at once. All tests share that file, the clipboard and PATH, so parallel runs
 * are turned off for the assembly.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace progressTest.Tests
{
    public class StartAndSettingsTests
    {
        static string Saved(string key)
        {
            // Reads back what the form saved, through the same INI reader.
            return read_writing_ini.ProfileReadValue("parameters", key, Ui.IniPath);
        }

        [Fact]
        public void LoadRestoresTheSavedSettingsIntoTheWindow()
        {
            Form_query_sql form = Ui.Open("[parameters]\nprogramname=查询工具\nmerge=1\nsuffix=txt\nselectitem=文件路径\nselecttime=写入时间\nretrieval=1\n");

            Assert.Equal("查询工具", form.Text);
            Assert.True(Ui.Get<CheckBox>(form, "cb_merge").Checked);
            // button3 is expected to be off while merge is on.
            Assert.False(Ui.Get<Button>(form, "button3").Enabled);
            Assert.Equal("txt", Ui.Get<TextBox>(form, "textBox2").Text);
            Assert.Equal("文件路径", Ui.Get<ComboBox>(form, "comboBox1").Text);
            Assert.False(Ui.Get<ComboBox>(form, "comboBox1").Enabled);
            Assert.Equal("写入时间", Ui.Get<ComboBox>(form, "comboBox2").Text);
            Assert.True(Ui.Get<DateTimePicker>(form, "dateTimePicker1").Enabled);
            Assert.True(Ui.Get<CheckBox>(form, "cb_retrieval").Checked);
        }

        [Fact]
        public void SettingsAreSavedAsTheyChangeAndAnEmptySuffixPutsBackSql()
        {
            Form_query_sql form = Ui.Open();

            Ui.Get<CheckBox>(form, "cb_merge").Checked = true;
            Ui.Get<TextBox>(form, "textBox2").Text = "txt";
            Ui.Get<ComboBox>(form, "comboBox1").Text = "全部内容";
            Ui.Get<ComboBox>(form, "comboBox2").Text = "访问时间";
            Ui.Get<CheckBox>(form, "cb_retrieval").Checked = true;

            Assert.Equal(new[] { "1", "txt", "全部内容", "访问时间", "1" }, new[] { Saved("merge"), Saved("suffix"), Saved("selectitem"), Saved("selecttime"), Saved("retrieval") });
            Assert.False(Ui.Get<Button>(form, "button3").Enabled);
            Assert.False(Ui.Get<ComboBox>(form, "comboBox1").Enabled);

            // Emptying the suffix shows a message box, so its answer is queued before the change.
            Ui.Answer(Ui.Press("OK"));
            Ui.Get<TextBox>(form, "textBox2").Text = "";
            // The empty suffix is put back to sql in both the box and the file.
            Assert.Equal("sql", Ui.Get<TextBox>(form, "textBox2").Text);
            Assert.Equal("sql", Saved("suffix"));
        }

        [Fact]
        public void TimeOnlySearchIsRefusedWithoutATimeField()
        {
            Form_query_sql form = Ui.Open();

            // The default settings leave the time field at 不设时间, so ticking time-only is undone.
            Ui.Get<CheckBox>(form, "cb_retrieval").Checked = true;

            Assert.False(Ui.Get<CheckBox>(form, "cb_retrieval").Checked);
        }
    }
}
