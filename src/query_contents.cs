/*
 * Holds one row of the content list: a line's text plus the name, path and three times of the file
 * it came from, all kept as strings.
 */
namespace progressTest
{
    /// <summary>
    /// 内容列表中的一行：行内容、文件名称、文件路径与三个文件时间
    /// </summary>
    public class query_contents
    {
        public string Filecontent { get; }
        public string Filename { get; }
        public string Filepath { get; }
        public string FileCreationtime { get; }
        public string FileLastwritetime { get; }
        public string FileLastaccesstime { get; }

        /// <summary>
        /// Stores each argument unchanged with no null or format checks, so any date formatting
        /// happens before construction.
        /// </summary>
        public query_contents(string filecontent, string filename, string filepath, string filecreationtime, string filelastwritetime, string filelastaccesstime)
        {
            Filecontent = filecontent;
            Filename = filename;
            Filepath = filepath;
            FileCreationtime = filecreationtime;
            FileLastwritetime = filelastwritetime;
            FileLastaccesstime = filelastaccesstime;
        }
    }
}
