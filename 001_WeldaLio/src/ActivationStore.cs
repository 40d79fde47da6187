/*
 * Keeps the LocalActivation in an encrypted file in the platform directory, using LocalFileStore
 * for encryption and file access. A loaded activation is accepted only when its stored bindings
 * equal the ones the caller passes.
 */
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

internal sealed class ActivationStore : LocalFileStore
{
    public ActivationStore(PlatformType type, System.Guid version)
    {
        string pathToOptions = AppDataPaths.GetPlatformDirectory(type, version);
        InitializePath(System.IO.Path.Combine(pathToOptions, ProtectedStrings.ActivationFileName));
    }

    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalActivation));

    public bool SaveActivation(SymmetricKey encryptionKey, LocalActivation activation)
    {
        return SaveEncrypted(Serializer, encryptionKey, activation);
    }

    public bool LoadActivation(SymmetricKey encryptionKey, PlatformBindings bindings, out LocalActivation activation)
    {
        activation = null;

        object objActId;
        if (!LoadEncrypted(Serializer, encryptionKey, out objActId))
        {
            return false;
        }

        LocalActivation actId = (LocalActivation)objActId;

        // Dependant of the hardware
        if (!bindings.Equals(actId.CurrentBindings))
        {
            // A file made on another machine, or under changed bindings, reads like a missing one:
            // the method returns false and the activation is null.
            return false;
        }

        activation = actId;

        return true;
    }
}
