using System;
using System.Drawing;
using System.IO;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;

/// <summary>
/// Date popup window.
/// </summary>
internal sealed class PopupInstaller : IDisposable
{
	/// <summary>
	/// Constructor implicit.
	/// </summary>
	/// <param name="platformType">Tip platforma.</param>
	/// <param name="projectId">Identificator proiect.</param>
	/// <param name="projectOptions">Setarile proiectului.</param>
	public PopupInstaller(PlatformType platformType, Guid projectId, PopupsSettingsV2 projectOptions)
	{
		this.projectId = projectId;
		this.popupsPackage = projectOptions.PopupsPackage;
		this.language = projectOptions.DefaultLanguage;

		// All popups live under the project's data directory, and Dispose deletes that whole
		// directory.
		popupsDir = AppDataPaths.GetDataDirectory(platformType, this.projectId);
	}

	/// <summary>
	/// Primeste numele implicite ale fisierelor popup.
	/// </summary>
	/// <returns>Numele fisierelor, fara extensie.</returns>
	private static string[] GetPopupFileNames()
	{
		string[] files =
			{
				StringTable.Build(1837076182),
				StringTable.Build(1837076215),
				StringTable.Build(1837076246),
				StringTable.Build(1837076264),
				StringTable.Build(1837076296),
				StringTable.Build(1837076341),
				StringTable.Build(1837076371),
				StringTable.Build(1837076406)
			};

		return files;
	}

	/// <summary>
	/// Primeste nume implicit fisier.
	/// </summary>
	/// <param name="popupType">Tipul popup', garantat.</param>
	/// <returns>Numele fisierului cu extensia.</returns>
	public static string GetPopupFileName(PopupType popupType)
	{
		// PopupType indexes the 8-entry file name, resource name and default size arrays. Its
		// values must run 0 to 7 in the same order as these arrays, and any other value throws
		// IndexOutOfRangeException.
		return GetPopupFileNames()[(int)popupType] + PopupFileExtensions.GetPopupExtension();
	}

	/// <summary>
	/// Primeste nume implicit director.
	/// </summary>
	/// <param name="popupType">Tipul popup', garantat.</param>
	/// <returns>Numele implicit.</returns>
	public static string GetPopupResourceName(PopupType popupType)
	{
		string[] dir =
			{
				StringTable.Build(1837076426),
				StringTable.Build(1837076458),
				StringTable.Build(1837075464),
				StringTable.Build(1837075511),
				StringTable.Build(1837075540),
				StringTable.Build(1837075583),
				StringTable.Build(1837075609),
				StringTable.Build(1837075642)
			};

		return dir[(int)popupType];
	}

	/// <summary>
	/// Primeste daca fisierul popup-ului exista.
	/// </summary>
	/// <param name="popupType">Tip solicitat.</param>
	/// <returns>Exista sau nu.</returns>
	public bool PopupExists(PopupType popupType)
	{
		string ldir = Path.Combine(popupsDir, ProtectedConstants.LookupConstants.ProjectsFolderName);
		// This checks for a project directory before GetPopupPath, which indexes the first one
		// returned.
		if (!Directory.Exists(ldir) || Directory.GetDirectories(ldir).Length == 0)
			return false;
		string pwFile = GetPopupPath(popupType);
		return File.Exists(pwFile);
	}

	/// <summary>
	/// Primeste numele popup dupa tipul sau.
	/// </summary>
	/// <param name="popupType">Tipul popup.</param>
	/// <returns>Calea fisierului popup.</returns>
	public string GetPopupPath(PopupType popupType)
	{
		string ldir = Path.Combine(popupsDir, ProtectedConstants.LookupConstants.ProjectsFolderName);
		string[] projDirs = Directory.GetDirectories(ldir);

		// Only the first project directory is used. The path is that directory, then the languages
		// folder, then the current language, then the file name with its extension.
		string lfile = Path.Combine(projDirs[0], Path.Combine(ProtectedConstants.LookupConstants.LanguagesFolderName, this.language));

		return Path.Combine(lfile, GetPopupFileName(popupType));
	}

	/// <summary>
	/// Desface popup-urile de pe platforma.
	/// </summary>
	/// <returns>Statut.</returns>
	public bool InstallPopups()
	{
		// curatenie preventiva
		RemovePopups();

		// RemovePopups runs first so files from an earlier package do not mix with the new
		// extraction.
		string popupsZip = Path.Combine(AppDataPaths.GetExecutableDirectory(), popupsPackage);

		bool ok = false;
		try
		{
			// The project Guid string goes to the extractor in the same format used for the
			// transmission id. Any exception is swallowed and reported as false.
			ok = ZipHelper.ExtractZip(popupsZip, popupsDir, projectId.ToString(StringTable.Build(1837085041)));
		}
		catch (Exception)
		{
		}

		return ok;
	}

	/// <summary>
	/// Scaneaza in setarile fiecare popup pentru dimensiune.
	/// </summary>
	/// <param name="popupType">Tipul popup.</param>
	/// <returns>Dimensiunea clienta a window-ului.</returns>
	public Size GetPopupSize(PopupType popupType)
	{
		string ldir = Path.Combine(popupsDir, ProtectedConstants.LookupConstants.ProjectsFolderName);
		string[] projDirs = Directory.GetDirectories(ldir);

		string lwdir = Path.Combine(projDirs[0], Path.Combine(ProtectedConstants.LookupConstants.LanguagesFolderName, Path.Combine(this.language, ProtectedConstants.LookupConstants.WindowSettingsFolderName)));
		// The settings file shares the popup's base name but sits in the window settings folder of
		// the current language and uses the settings extension.
		string popupFile = Path.Combine(lwdir, GetPopupFileNames()[(int)popupType] + PopupFileExtensions.GetSettingsExtension());

		PopupSettingsFile suArchiveDefaultSettings = new PopupSettingsFile(popupFile);
		PopupWindowSettings popupSettings = suArchiveDefaultSettings.LoadSettings();
		if (popupSettings != null)
		{
			return popupSettings.ClientSize.ToSize();
		}

		// A missing or unreadable settings file falls back to the built-in size for that type.
		return GetPopupDefaultSize(popupType);
	}

	/// <summary>
	/// Seteaza limba in setarile popup-ului.
	/// </summary>
	/// <param name="selectedLanguage">Limba in cauza.</param>
	public void SetDefaultLanguage(string selectedLanguage)
	{
		// Only later path and size lookups use the new language. Nothing is reinstalled.
		this.language = selectedLanguage;
	}

	/// <summary>
	/// Primeste dimensiunile default.
	/// </summary>
	/// <param name="popupType">Tipul popup.</param>
	/// <returns>Dimensiunile.</returns>
	private static Size GetPopupDefaultSize(PopupType popupType)
	{
		// Every width is 970 and only the heights vary, listed in PopupType order.
		Size[] dimensions =
			{
				new Size(970, 580),
				new Size(970, 580),
				new Size(970, 580),
				new Size(970, 660),
				new Size(970, 570),
				new Size(970, 620),
				new Size(970, 570),
				new Size(970, 630)
			};

		return dimensions[(int)popupType];
	}

	/// <summary>
	/// Curata directorul popup-uri.
	/// </summary>
	private void RemovePopups()
	{
		string[] projDirs = Directory.GetDirectories(popupsDir);
		try
		{
			// This empties popupsDir of subdirectories and files but keeps the directory itself.
			// An error stops the cleanup silently and leaves the rest in place.
			foreach (string proj in projDirs)
			{
				Directory.Delete(proj, true);
			}

			string[] files = Directory.GetFiles(popupsDir);
			foreach (string file in files)
			{
				File.Delete(file);
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Eliibera tot spatiul popup.
	/// </summary>
	private void DeletePopupsDir()
	{
		try
		{
			if (Directory.Exists(popupsDir))
			{
				Directory.Delete(popupsDir, true);
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Cand nu mai e nevoie de spatiul de lucru.
	/// </summary>
	public void Dispose()
	{
		// This deletes the data directory recursively. Failures are ignored, so the folder may
		// still exist after Dispose.
		DeletePopupsDir();
	}

	/// <summary>
	/// Identificator proiect.
	/// </summary>
	private readonly Guid projectId;

	/// <summary>
	/// Pachetul cu popup-uri.
	/// </summary>
	private readonly string popupsPackage;

	/// <summary>
	/// Limba implicita.
	/// </summary>
	private string language;

	/// <summary>
	/// Directorul popup.
	/// </summary>
	private readonly string popupsDir;
}
