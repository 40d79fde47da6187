/*
 * Reads manual-protection project options either from an XML file on disk or from an encrypted
 * text built into the program. Both paths deserialize through one shared XmlSerializer. Each
 * returns null when deserialization reports failure.
 */
using System.Xml.Serialization;

using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

/// <summary>
/// Setarile unei licente manuale.
/// </summary>
internal sealed class ProjectOptionsLoader
{
	/// <summary>
	/// Preia date din xml.
	/// </summary>
	/// <param name="manuaFile">Setarile manuale.</param>
	/// <returns>Date setari.</returns>
	public static ProjectOptionsManualProtection LoadProjectOptions(string manuaFile)
	{
		object settingsRaw;
		if (!XmlSerializationHelper.TryReadFile(manuaFile, settingsRaw_sectMan, out settingsRaw))
		{
			return null;
		}

		ProjectOptionsManualProtection manualSettings = (ProjectOptionsManualProtection)settingsRaw;

		return manualSettings;
	}

	/// <summary>
	/// Preia date din embedded.
	/// </summary>
	/// <returns>Date setari.</returns>
	public static ProjectOptionsManualProtection LoadDefaultProjectOptions()
	{
		// The key and vector are base64 decoded from text. A malformed string throws
		// FormatException here, which is not caught, unlike a deserialization failure, which only
		// yields null.
		SymmetricKey sk = new SymmetricKey
		{
			Key = System.Convert.FromBase64String(TextProvider.GetOptionsKey()),
			Vector = System.Convert.FromBase64String(TextProvider.GetOptionsVector())
		};

		// The embedded options are stored as base64 ciphertext. They are decrypted to raw XML
		// bytes before being deserialized from memory, and no file is involved.
		RijndaelCipher crs = new RijndaelCipher(sk);
		byte[] rawManual = crs.Decrypt(System.Convert.FromBase64String(TextProvider.GetEncryptedOptions()));

		object settingsRaw;
		if (!XmlSerializationHelper.TryReadBytes(rawManual, settingsRaw_sectMan, out settingsRaw))
		{
			return null;
		}

		ProjectOptionsManualProtection manualSettings = (ProjectOptionsManualProtection)settingsRaw;

		return manualSettings;
	}

	/// <summary>
	/// Serializer/Deserializer.
	/// </summary>
	private static readonly XmlSerializer settingsRaw_sectMan = new XmlSerializer(typeof(ProjectOptionsManualProtection));
}
