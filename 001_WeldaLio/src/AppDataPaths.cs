/*
 * Builds the folders that hold local data, creating each one on first use. The base folder is
 * chosen by platform type; the desktop and user types add a per-version subfolder, and
 * GetDataDirectory adds a data subfolder under that. The executable directory is computed once and
 * cached in a static field.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeldaLio.Bo;

internal sealed class AppDataPaths
{
    #region Fields
    /// <summary>
    /// Cache for GetExecutableDirectory; it stays empty until the first call.
    /// </summary>
    private static string _executableDirectory;
    #endregion

    #region Methods
    /// <summary>
    /// For the U3 type the version folder is empty and Path.Combine returns the base directory
    /// unchanged, so all versions share one folder.
    /// </summary>
    public static string GetPlatformDirectory(PlatformType type, Guid version)
    {
        string baseDirectory = GetBaseDirectory(type);
        string versionFolder = string.Empty;

        switch (type)
        {
            case PlatformType.WindowsDesktop:
            case PlatformType.WindowsUser:
                versionFolder = string.Format(ProtectedConstants.VersionFolderFormat, version.ToString("N"));
                break;
            case PlatformType.WindowsU3:
                versionFolder = string.Empty;
                break;
        }

        string path = Path.Combine(baseDirectory, versionFolder);
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        return path;
    }

    public static string GetDataDirectory(PlatformType type, Guid version)
    {
        string platformDirectory = GetPlatformDirectory(type, version);
        string path = Path.Combine(platformDirectory, ProtectedConstants.LookupConstants.DataFolderName);
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        return path;
    }

    private static string GetBaseDirectory(PlatformType type)
    {
        string path = string.Empty;

        // Any other type leaves path empty, and CreateDirectory then throws ArgumentException.
        switch (type)
        {
            case PlatformType.WindowsDesktop:
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ProtectedConstants.BaseFolderName);
                break;
            case PlatformType.WindowsUser:
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProtectedConstants.BaseFolderName);
                break;
            case PlatformType.WindowsU3:
                // U3 keeps its data beside the running assembly rather than in a profile folder.
                path = Path.Combine(GetExecutableDirectory(), ProtectedConstants.BaseFolderName);
                break;
        }

        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        return path;
    }

    public static string GetExecutableDirectory()
    {
        if (!string.IsNullOrEmpty(_executableDirectory))
        {
            return _executableDirectory;
        }

        // CodeBase is a URI, so it is converted to a local path before the directory is taken.
        // Application.StartupPath is the fallback when that gives nothing.
        string assemblyPath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
        _executableDirectory = Path.GetDirectoryName(assemblyPath);
        if (string.IsNullOrEmpty(_executableDirectory))
        {
            _executableDirectory = Application.StartupPath;
        }

        return _executableDirectory;
    }
    #endregion
}
