using System.IO;

namespace Indexer.Implement.Index.Persistence
{
    /// <summary>
    /// The documents folder of an index with its sub-folders "A" to "Z", created if missing.
    /// </summary>
    public class FolderStructure
    {
        private readonly string docsFolder;

        public FolderStructure(string docsFolder)
        {
            this.docsFolder = docsFolder;
            for (char letter = 'A'; letter <= 'Z'; letter++)
                Directory.CreateDirectory(Path.Combine(docsFolder, letter.ToString()));
        }

        /// <summary>
        /// Name of the sub-folder holding the fewest files; the first letter wins a tie.
        /// </summary>
        public string GetLesserDirectoryName()
        {
            string lesser = "A";
            int lesserCount = int.MaxValue;
            for (char letter = 'A'; letter <= 'Z'; letter++)
            {
                string folder = Path.Combine(docsFolder, letter.ToString());
                int count = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
                if (count < lesserCount)
                {
                    lesser = letter.ToString();
                    lesserCount = count;
                }
            }
            return lesser;
        }
    }
}
