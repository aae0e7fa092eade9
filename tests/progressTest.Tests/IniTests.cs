/*
 * Exercises read_writing_ini directly on a random temp file per test instance, covering reads of a
 * missing file, section or key and writes that replace or add.
 */
using System.IO;
using Xunit;

namespace progressTest.Tests
{
    public class IniTests
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");

        [Fact]
        public void ReadGivesEmptyForAMissingFileSectionOrKey()
        {
            // The file does not exist yet, so this covers the missing-file branch.
            Assert.Equal("", read_writing_ini.ProfileReadValue("parameters", "suffix", path));

            File.WriteAllText(path, "[parameters]\nsuffix = sql\n");
            Assert.Equal("sql", read_writing_ini.ProfileReadValue("parameters", "suffix", path));
            // A wrong section and a wrong key both read as empty.
            Assert.Equal("", read_writing_ini.ProfileReadValue("other", "suffix", path));
            Assert.Equal("", read_writing_ini.ProfileReadValue("parameters", "merge", path));
        }

        [Fact]
        public void WriteReplacesAValueAndAddsKeysAndSectionsWithChineseIntact()
        {
            File.WriteAllText(path, "[parameters]\nsuffix=sql\n\n[other]\nx=1\n");

            read_writing_ini.ProfileWriteValue("parameters", "suffix", "txt", path);
            read_writing_ini.ProfileWriteValue("parameters", "selectitem", "文件路径", path);
            read_writing_ini.ProfileWriteValue("new", "key", "值", path);

            // The new key lands after suffix and before the blank line, the unknown section is
            // appended at the end, and the blank line and other section stay where they were.
            Assert.Equal(new[] { "[parameters]", "suffix=txt", "selectitem=文件路径", "", "[other]", "x=1", "[new]", "key=值" }, File.ReadAllLines(path));
            Assert.Equal("文件路径", read_writing_ini.ProfileReadValue("parameters", "selectitem", path));
            Assert.Equal("1", read_writing_ini.ProfileReadValue("other", "x", path));
        }
    }
}
