// Replacement for part of Microsoft.VisualBasic.Devices: My.Computer and its FileSystem,
// with only the file operations that src/ calls, done through System.IO.
using System.IO;
using System.Text;
using Microsoft.VisualBasic.MyServices;

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        private readonly FileSystemProxy fileSystem = new FileSystemProxy();

        public FileSystemProxy FileSystem
        {
            get { return fileSystem; }
        }
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        public string GetTempFileName()
        {
            return Path.GetTempFileName();
        }

        public StreamWriter OpenTextFileWriter(string file, bool append)
        {
            return new StreamWriter(file, append);
        }

        public StreamWriter OpenTextFileWriter(string file, bool append, Encoding encoding)
        {
            return new StreamWriter(file, append, encoding);
        }

        public StreamReader OpenTextFileReader(string file, Encoding encoding)
        {
            return new StreamReader(file, encoding);
        }

        public bool FileExists(string file)
        {
            return File.Exists(file);
        }

        public void DeleteFile(string file)
        {
            File.Delete(file);
        }

        public void RenameFile(string file, string newName)
        {
            File.Move(file, Path.Combine(GetParentPath(file), newName));
        }

        public void CopyFile(string sourceFileName, string destinationFileName)
        {
            File.Copy(sourceFileName, destinationFileName);
        }

        public string GetParentPath(string path)
        {
            return Path.GetDirectoryName(path);
        }
    }
}
