/*
 * Reads and writes whole files, reporting any failure as false instead of throwing.
 */
using System;
using System.IO;

internal sealed class FileHelper
{
    #region Methods
    public static bool TryWriteFile(string path, byte[] contents)
    {
        try
        {
            // FileMode.Create truncates an existing file, and FileShare.None keeps others out
            // while writing. A null contents array throws inside the try, so the method returns
            // false.
            using (FileStream fs = File.Open(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                fs.Write(contents, 0, contents.Length);
            }
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    public static bool TryReadFile(string path, out byte[] contents)
    {
        contents = null;

        if (!File.Exists(path))
        {
            return false;
        }

        try
        {
            // ReadWrite sharing lets the file be read while another process has it open for
            // writing. The loop repeats because one Read may return fewer bytes than asked for.
            using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                contents = new byte[(int)fs.Length];
                int read = 0, n;
                while (read < contents.Length && (n = fs.Read(contents, read, contents.Length - read)) > 0)
                    read += n;
                // A file cut short while it is read keeps only the bytes it still holds.
                if (read < contents.Length)
                    Array.Resize(ref contents, read);
            }
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }
    #endregion
}
