using System.IO;
using System.IO.Compression;

namespace LuaFramework
{
    public static class ZipHelper
    {
        /// <summary>
        /// Extracts the archive into targetDir. An empty password means none.
        /// </summary>
        public static bool UnZip(string zipFilePath, string targetDir, string password, bool overWrite)
        {
            if (!File.Exists(zipFilePath))
            {
                return false;
            }
            Directory.CreateDirectory(targetDir);
            ZipFile.ExtractToDirectory(zipFilePath, targetDir, overWrite);
            return true;
        }
    }
}
