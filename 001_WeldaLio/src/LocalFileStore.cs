/*
 * Base for stores that keep one object per file. A subclass sets the path once through
 * InitializePath in its constructor. It then saves or loads the object as XML encrypted with a
 * symmetric key.
 */
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo.Core;

internal class LocalFileStore
{
    #region Fields
    private string _pathFile;
    #endregion

    #region Accessors
    protected string GetFilePath()
    {
        return _pathFile;
    }

    private void SetFilePath(string value)
    {
        _pathFile = value;
    }
    #endregion

    protected void InitializePath(string pathFile)
    {
        // Trailing whitespace is cut from the path before it is stored.
        SetFilePath(pathFile.TrimEnd());
    }

    protected bool SaveEncrypted(XmlSerializer serializer, SymmetricKey encryptionKey, object localStorageFile)
    {
        // Encrypt
        byte[] contentsEncrypted = SymmetricSerializer.Serialize(serializer, localStorageFile, encryptionKey);

        // Store file
        if (!FileHelper.TryWriteFile(GetFilePath(), contentsEncrypted))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns false for a missing file, a failed read, or content that does not deserialize with
    /// this key and serializer. The value starts as null.
    /// </summary>
    protected bool LoadEncrypted(XmlSerializer serializer, SymmetricKey encryptionKey, out object value)
    {
        value = null;

        // Check file exists
        if (!FileExists())
        {
            return false;
        }

        byte[] contents;
        if (!FileHelper.TryReadFile(GetFilePath(), out contents))
        {
            return false;
        }

        // Deserialize
        if (!SymmetricSerializer.TryDeserialize(serializer, contents, encryptionKey, out value))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns false when there is no file. Errors from File.Delete are not caught.
    /// </summary>
    public bool DeleteFile()
    {
        if (!FileExists())
        {
            return false;
        }

        File.Delete(GetFilePath());

        return true;
    }

    public bool FileExists()
    {
        return File.Exists(GetFilePath());
    }
}
