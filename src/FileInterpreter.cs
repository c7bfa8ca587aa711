using System;
using System.Collections.Generic;
using System.IO;

namespace EltaRex
{
    /// <summary>
    /// Base for typed data files: subclasses define how a list of T is read from and written to
    /// FilePath.
    /// </summary>
    public abstract class FileInterpreter<T>
    {
        private string filePath;
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// Constructor
        public FileInterpreter(string fpath)
        {
            filePath = fpath;
        }

        ///Reads the input file
        public abstract List<T> ReadFile();
        ///Writes to the file
        public abstract void WriteFile(List<T> list);


        ///Deletes the file whose path was passed
        public static bool DeleteFile(string path)
        {
            // Any failure from File.Delete (bad path, access denied, file in use) is reported as
            // false instead of thrown; a missing file does not throw, so it still returns true.
            try
            {
                File.Delete(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
