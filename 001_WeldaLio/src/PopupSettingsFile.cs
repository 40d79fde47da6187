using System.Xml.Serialization;

using WeldaLio.Bo.Core;

/// <summary>
/// Gestiune fisier popup.
/// </summary>
internal sealed class PopupSettingsFile
{
	/// <summary>
	/// Constructor implicit.
	/// </summary>
	/// <param name="fileName">Nume popup.</param>
	public PopupSettingsFile(string fileName)
	{
		this.fileName = fileName;
	}

	/// <summary>
	/// Primeste setarile (dimensiune) window popup.
	/// </summary>
	/// <returns>Dimensiunea.</returns>
	public PopupWindowSettings LoadSettings()
	{
		object rawSettings;
		// A missing file or a failed deserialize returns null, which GetPopupSize treats as a
		// signal to use the default size.
		if (!XmlSerializationHelper.TryReadFile(fileName, settingsPopUps, out rawSettings))
		{
			return null;
		}

		PopupWindowSettings popSettings = (PopupWindowSettings) rawSettings;
		return popSettings;
	}

	/// <summary>
	/// Salveaza setarile window popup.
	/// </summary>
	/// <param name="settings">Dimensiunea window.</param>
	/// <returns>Statut scriere.</returns>
	public bool SaveSettings(PopupWindowSettings settings)
	{
		// The file is written to the path given in the constructor, and the return value is the
		// only failure signal.
		bool ok = XmlSerializationHelper.WriteFile(fileName, settingsPopUps, settings);
		return ok;
	}

	/// <summary>
	/// Serializer/Deserializer.
	/// </summary>
	private static readonly XmlSerializer settingsPopUps = new XmlSerializer(typeof(PopupWindowSettings));

	/// <summary>
	/// Numele fisier de setari popup.
	/// </summary>
	private readonly string fileName;
}
