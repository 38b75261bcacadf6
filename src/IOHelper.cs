/*
 * Static wrappers over System.IO that check, list, read, write, size, copy and delete files and
 * directories, and save a Texture2D as PNG. Most members pass straight through to File, Directory
 * or Path. The helpers that add behaviour return empty or zero for missing paths, trim read text,
 * strip listings to bare names, and recurse through subdirectories for size and copy.
 */
using UnityEngine;
using System;
using System.IO;

public class IOHelper
{
    public static bool ExistsFile(string path)
    {
        return File.Exists(path);
    }

    public static bool ExistsDirectory(string path)
    {
        return Directory.Exists(path);
    }

    public static void CreateDirectory(string path)
    {
        Directory.CreateDirectory(path);
    }

    public static string[] GetFiles(string path)
    {
        return Directory.GetFiles(path);
    }

    public static string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
    {
        return Directory.GetFiles(path, searchPattern, searchOption);
    }

    public static string GetFileName(string path)
    {
        return Path.GetFileName(path);
    }

    /// <summary>
    /// Returns names without their directory part, so "dir/a.txt" becomes "a.txt". Only the top
    /// level is listed.
    /// </summary>
    public static string[] GetFileNames(string path)
    {
        string[] files = GetFiles(path);
        for (int i = 0; i < files.Length; i++)
        {
            files[i] = Path.GetFileName(files[i]);
        }
        return files;
    }

    public static string[] GetDirs(string path)
    {
        return Directory.GetDirectories(path);
    }

    /// <summary>
    /// Path.GetFileName on a directory path yields its last segment, so "root/sub" gives "sub".
    /// </summary>
    public static string[] GetDirNames(string path)
    {
        string[] dirs = GetDirs(path);
        for (int i = 0; i < dirs.Length; i++)
        {
            dirs[i] = Path.GetFileName(dirs[i]);
        }
        return dirs;
    }

    /// <summary>
    /// A file is tried before a directory, and directories are removed with all their contents. A
    /// missing path is only logged, not thrown.
    /// </summary>
    public static void DeleteFileOrDirectory(string path)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        else if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
        else
        {
            UnityEngine.Debug.Log("file or directory not exist " + path);
        }
    }

    /// <summary>
    /// A missing file gives an empty string rather than an exception. Existing content comes back
    /// with surrounding whitespace and line breaks trimmed.
    /// </summary>
    public static string ReadAllText(string path)
    {
        if (!File.Exists(path))
        {
            return string.Empty;
        }
        else
        {
            return File.ReadAllText(path).Trim();
        }
    }

    public static void WriteAllText(string path, string content)
    {
        File.WriteAllText(path, content);
    }

    public static void SaveTexture(Texture2D tex, string path)
    {
        byte[] bytes = tex.EncodeToPNG();
        File.WriteAllBytes(path, bytes);
    }

    public static void WriteFile(string path, byte[] data)
    {
        File.WriteAllBytes(path, data);
    }

    public static byte[] ReadFile(string path)
    {
        return File.ReadAllBytes(path);
    }

    public static long GetFileSize(string path)
    {
        if (!File.Exists(path))
        {
            return 0;
        }
        else
        {
            FileInfo fi = new FileInfo(path);
            return fi.Length;
        }
    }

    /// <summary>
    /// Sums file lengths in bytes at this level and recurses into each subdirectory. A missing
    /// directory counts as 0.
    /// </summary>
    public static long GetDirectorySize(string path)
    {
        if (!Directory.Exists(path))
        {
            return 0;
        }

        DirectoryInfo di = new DirectoryInfo(path);
        long size = 0;
        foreach (FileInfo item in di.GetFiles())
        {
            size += item.Length;
        }

        foreach (DirectoryInfo item in di.GetDirectories())
        {
            size += GetDirectorySize(item.FullName);
        }

        return size;
    }

    public static void CopyFile(string src, string des, bool overWrite)
    {
        File.Copy(src, des, overWrite);
    }

    /// <summary>
    /// Paths are joined by plain concatenation, so des must already exist and end with a separator.
    /// Existing files are overwritten, and only subdirectories are created.
    /// </summary>
    public static void CopyDirectoryRecursive(string src, string des)
    {
        string[] files = Directory.GetFiles(src);
        for (int i = 0; i < files.Length; i++)
        {
            string destFile = des + Path.GetFileName(files[i]);
            File.Copy(files[i], destFile, true);
        }

        string[] dirs = Directory.GetDirectories(src);
        if (dirs.Length == 0)
        {
            return;
        }

        for (int i = 0; i < dirs.Length; i++)
        {
            // The target keeps the subdirectory's path relative to src and gets a trailing "/", so
            // the recursive call can append file names directly.
            string target = des + dirs[i].Substring(src.Length) + "/";
            if (!Directory.Exists(target))
            {
                Directory.CreateDirectory(target);
            }
            CopyDirectoryRecursive(dirs[i], target);
        }
    }
}
