using System;
using System.IO;
using System.Xml.Serialization;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Interfata pentru administrarea lucrului cu fisierul cheii RSA locale.
/// </summary>
internal sealed class LocalRsaKeyStore : LocalFileStore
{
	#region constructori

	/// <summary>
	/// Constructor predefinit.
	/// </summary>
	public LocalRsaKeyStore(PlatformType platformType, Guid projectId, string fileName)
	{
		string baseDir = AppDataPaths.GetPlatformDirectory(platformType, projectId);

		// Unlike the other stores, the file name comes from the caller, so several keys can sit
		// side by side in the same platform directory.
		InitializePath(Path.Combine(baseDir, fileName));
	}

	#endregion

	#region metode publice

	/// <summary>
	/// Scriere in fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool SaveRsaKey(SymmetricKey context, LocalRsaKey dataToWrite)
	{
		bool isOk = SaveEncrypted(serializer, context, dataToWrite);
		return isOk;
	}

	/// <summary>
	/// Citire din fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool TryLoadRsaKey(SymmetricKey context, PlatformBindings currentBinding, out LocalRsaKey data)
	{
		data = null;
		object rawData;
		if (!LoadEncrypted(serializer, context, out rawData))
		{
			return false;
		}

		LocalRsaKey localData = (LocalRsaKey)rawData;
		// This binding check always runs, so currentBinding is expected to be non-null. A key
		// stored under other bindings is rejected and data stays null.
		if (!currentBinding.Equals(localData.CurrentBindings))
		{
			return false;
		}

		data = localData;
		return true;
	}

	#endregion

	#region metode private

	/// <summary>
	/// Serializare/deserializare.
	/// </summary>
	private static readonly XmlSerializer serializer = new XmlSerializer(typeof(LocalRsaKey));

	#endregion
}
