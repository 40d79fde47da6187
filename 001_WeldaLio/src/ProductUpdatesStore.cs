/*
 * Stores LocalProductUpdates in an encrypted file in the platform directory. Serialization,
 * encryption and file access are done by LocalFileStore.
 */
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

internal sealed class ProductUpdatesStore : LocalFileStore
{
    #region Constructor
    public ProductUpdatesStore(PlatformType type, System.Guid version)
    {
        string pathToOptions = AppDataPaths.GetPlatformDirectory(type, version);
        InitializePath(System.IO.Path.Combine(pathToOptions, ProtectedStrings.ProductUpdatesFileName));
    }
    #endregion

    #region Methods
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalProductUpdates));

    public bool SaveProductUpdates(SymmetricKey encryptionKey, LocalProductUpdates localProductUpdates)
    {
        return SaveEncrypted(Serializer, encryptionKey, localProductUpdates);
    }

    /// <summary>
    /// Returns false, with a null result, when the file is missing or cannot be decrypted with this
    /// key. No binding check is made on the loaded data.
    /// </summary>
    public bool LoadProductUpdates(SymmetricKey encryptionKey, out LocalProductUpdates localProductUpdates)
    {
        localProductUpdates = null;

        object objPu;
        if (!LoadEncrypted(Serializer, encryptionKey, out objPu))
        {
            return false;
        }

        localProductUpdates = (LocalProductUpdates) objPu;

        return true;
    }
    #endregion
}
