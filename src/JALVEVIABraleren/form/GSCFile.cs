namespace JALVEVIABraleren.form {
    using System.IO;
    using System.Text;

    /// <summary>
    /// File helpers; text is written and read as UTF-8.
    /// </summary>
    public sealed class GSCFile
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Deletes the file if it exists.
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Writes text to the file opened with mode, for example FileMode.Create to replace it.
        /// </summary>
        public static void WriteText(string path, string text, FileMode mode)
        {
            using (StreamWriter writer = new StreamWriter(new FileStream(path, mode, FileAccess.Write), Encoding.UTF8))
            {
                writer.Write(text);
            }
        }

        /// <summary>
        /// Reads the whole text file.
        /// </summary>
        public static string ReadText(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
