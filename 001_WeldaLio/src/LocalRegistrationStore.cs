using System;
using System.IO;
using System.Xml.Serialization;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Interfata pentru administrarea lucrului cu fisierul de inregistrare.
/// </summary>
internal sealed class LocalRegistrationStore : LocalFileStore
{
	#region constructori

	/// <summary>
	/// Constructor predefinit.
	/// </summary>
	public LocalRegistrationStore(PlatformType platformType, Guid projectId)
	{
		string baseDir = AppDataPaths.GetPlatformDirectory(platformType, projectId);

		InitializePath(Path.Combine(baseDir, ProtectedStrings.RegistrationFileName));
	}

	#endregion

	#region metode publice

	/// <summary>
	/// Scriere in fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool SaveRegistration(SymmetricKey context, LocalRegistration dataToWrite)
	{
		bool isOk = SaveEncrypted(serializer, context, dataToWrite);
		return isOk;
	}

	/// <summary>
	/// Citire din fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool TryLoadRegistration(SymmetricKey context, PlatformBindings currentBinding, out LocalRegistration data)
	{
		data = null;
		object rawData;
		if (!LoadEncrypted(serializer, context, out rawData))
		{
			return false;
		}

		// A decrypt or deserialize failure and a binding mismatch both return false with data left
		// null, so callers cannot tell them apart.
		LocalRegistration localData = (LocalRegistration)rawData;
		// A null binding skips the hardware check and accepts whatever registration was stored. A
		// non-null binding must match the stored bindings by Equals.
		if (currentBinding != null)
		{
			if (!currentBinding.Equals(localData.CurrentBindings))
			{
				return false;
			}
		}

		data = localData;
		return true;
	}

	#endregion

	#region metode private

	/// <summary>
	/// Serializare/deserializare.
	/// </summary>
	private static readonly XmlSerializer serializer = new XmlSerializer(typeof(LocalRegistration));

	#endregion
}
