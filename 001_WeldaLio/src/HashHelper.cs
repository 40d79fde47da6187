using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// An static class for SHA256 processing.
/// </summary>
internal static class HashHelper
{
    #region Fields
    private static readonly SHA256Managed Sha256 = new SHA256Managed();
    #endregion
    #region Methods
    /// <summary>
    /// Obtain SHA256 from a array of bytes.
    /// </summary>
    /// <param name="toBeHashed">The array of bytes.</param>
    /// <returns>The result.</returns>
    public static byte[] ComputeHash(byte[] toBeHashed)
    {
        byte[] result = Sha256.ComputeHash(toBeHashed);

        return result;
    }

    /// <summary>
    /// Obtain SHA256 from a string.
    /// </summary>
    /// <param name="toBeHashed">The text.</param>
    /// <returns>The result.</returns>
    public static byte[] ComputeTextHash(string toBeHashed)
    {
        // Encoding.Default is the system ANSI code page, so the hash of non-ASCII text can differ
        // between machines.
        byte[] result = Sha256.ComputeHash(Encoding.Default.GetBytes(toBeHashed));

        return result;
    }

    /// <summary>
    /// Obtina SHA256 from contents of a file.
    /// </summary>
    /// <param name="path">File contents path.</param>
    /// <returns>The result.</returns>
    public static byte[] ComputeFileHash(string path)
    {
        byte[] fileContents;
        using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            int fileSize = (int)fs.Length;
        
            fileContents = new byte[fileSize];

            fs.Read(fileContents, 0, fileSize);

            fs.Seek(0, SeekOrigin.Begin);
        }
        

        byte[] result = ComputeHash(fileContents);

        return result;
    }
    #endregion
}
