using System.IO;

namespace CommonLibrary.BaseClasses
{
    /// <summary>
    /// A file in a list of files to process.
    /// </summary>
    public class FileRecordBase
    {
        /// <summary>
        /// The file's name with its extension.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The file's folder.
        /// </summary>
        public string Path { get; set; }
        public long Length { get; set; }
        /// <summary>
        /// The extension with its dot, such as ".jpg".
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// Fills the record from the file at fileName.
        /// </summary>
        public void SetFile(string fileName)
        {
            FileInfo info = new FileInfo(fileName);
            Name = info.Name;
            Path = info.DirectoryName;
            Length = info.Length;
            Extension = info.Extension;
        }

        public string GetFullPath()
        {
            return System.IO.Path.Combine(Path, Name);
        }
    }
}
