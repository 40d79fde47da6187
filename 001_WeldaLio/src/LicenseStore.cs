/*
 * Saves and loads the LocalLicenseValidation record as an encrypted file in the platform
 * directory. Serialization, encryption and file access are left to LocalFileStore.
 */
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

internal sealed class LicenseStore : LocalFileStore
{
    #region Constructor
    public LicenseStore(PlatformType type, System.Guid version)
    {
        string pathToOptions = AppDataPaths.GetPlatformDirectory(type, version);
        InitializePath(System.IO.Path.Combine(pathToOptions, ProtectedStrings.LicenseValidationFileName));
    }
    #endregion

    #region Methods
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalLicenseValidation));

    public bool SaveLicenseValidation(SymmetricKey encryptionKey, LocalLicenseValidation localLicenseValidation)
    {
        return SaveEncrypted(Serializer, encryptionKey, localLicenseValidation);
    }

    /// <summary>
    /// Returns false for a file that is missing, unreadable or cannot be decrypted. Unlike
    /// ActivationStore, it makes no binding check on the loaded record.
    /// </summary>
    public bool LoadLicenseValidation(SymmetricKey encryptionKey, out LocalLicenseValidation localLicenseValidation)
    {
        localLicenseValidation = null;

        object objLLV;
        if (!LoadEncrypted(Serializer, encryptionKey, out objLLV))
        {
            return false;
        }

        localLicenseValidation = (LocalLicenseValidation) objLLV;

        return true;
    }
    #endregion
}
