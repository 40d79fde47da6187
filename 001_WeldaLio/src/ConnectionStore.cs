using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Interfata pentru administrarea lucrului cu fisierul legaturilor de conexiune.
/// </summary>
internal sealed class ConnectionStore : LocalFileStore
{
	#region constructori

	/// <summary>
	/// Constructor predefinit.
	/// </summary>
	public ConnectionStore(PlatformType platformType, Guid projectId)
	{
		// The file sits in the directory for this platform and project, so each platform and
		// project pair has its own connections file.
		string baseDir = AppDataPaths.GetPlatformDirectory(platformType, projectId);

		InitializePath(Path.Combine(baseDir, ProtectedStrings.ConnectionsFileName));
	}

	#endregion

	#region metode publice

	/// <summary>
	/// Scriere in fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool SaveConnections(SymmetricKey context, RemoteServices dataToWrite)
	{
		// Links are built from the service lists, reordered, then encrypted. The file holds only
		// the final URL strings, not the server or service records.
		LocalRemoteConnections localData = BuildConnections(dataToWrite);
		localData = SortRLinks(localData);
		bool isOk = SaveEncrypted(serializer, context, localData);
		return isOk;
	}

	/// <summary>
	/// Citire din fisier.
	/// </summary>
	/// <returns>Statut operatie.</returns>
	public bool TryLoadConnections(SymmetricKey context, out LocalRemoteConnections data)
	{
		data = null;
		object rawData;
		if (!LoadEncrypted(serializer, context, out rawData))
		{
			return false;
		}

		data = (LocalRemoteConnections)rawData;
		return true;
	}

	#endregion

	#region metode private

	/// <summary>
	/// Amesteca legaturile de conexiune.
	/// </summary>
	/// <param name="data">Datele prin care se serverste.</param>
	/// <returns>Datele cu legaturile amestecate.</returns>
	private LocalRemoteConnections SortRLinks(LocalRemoteConnections data)
	{
		Random rnd = new Random();

		List<string> unsorted = new List<string>(data.ConnectionLinks);
		// Each comparison draws two fresh random numbers, so the order of links written changes
		// from one save to the next. Callers must not rely on the stored order.
		unsorted.Sort((a, b) =>
						{
							int at = rnd.Next(0, 100);
							int bt = rnd.Next(0, 100);

							if (at > bt)
							{
								return 1;
							}
							if (at < bt)
							{
								return -1;
							}

							return 0;
						});

		// Only the reordered links are copied into the new object that is returned.
		LocalRemoteConnections sorted = new LocalRemoteConnections { ConnectionLinks = unsorted.ToArray() };
		return sorted;
	}

	/// <summary>
	/// Impacheteaza datele pentru tarnsmitere.
	/// </summary>
	/// <param name="data">Datele de impachetat.</param>
	/// <returns>Datele impachetate.</returns>
	public static LocalRemoteConnections BuildConnections(RemoteServices data)
	{
		// distilam datele doar utile
		IEnumerable<LicenseServer> licenseServers = GetLicenseServers(data.LicenseServers);
		// Servers are kept when their Version equals MinorVersion, and services when theirs equals
		// MajorVersion. The two filters use different constants.
		LicenseService[] licenseServices = GetRemoteServices(data.LicenseServices);

		// impachetam datele
		List<string> connectionLinks = new List<string>();
		// Every kept server is paired with every kept service, with server order outermost. For
		// example, 2 servers and 3 services give 6 links. If either filter leaves nothing, the
		// list is empty.
		foreach (LicenseServer server in licenseServers)
		{
			connectionLinks.AddRange(GetRelativeUrls(server, licenseServices));
		}

		LocalRemoteConnections localData = new LocalRemoteConnections { ConnectionLinks = connectionLinks.ToArray() };
		return localData;
	}

	/// <summary>
	/// Primeste doar serverele care au versiunea de protocol suportata.
	/// </summary>
	/// <param name="servers">Serverele detaliate.</param>
	private static IEnumerable<LicenseServer> GetLicenseServers(IEnumerable<LicenseServer> servers)
	{
		List<LicenseServer> principal = new List<LicenseServer>(servers);
		return principal.FindAll(a => (a.Version == VersionDefaults.MinorVersion)).ToArray();
	}

	/// <summary>
	/// Primeste doar serviciile care au versiunea de protocol suportata.
	/// </summary>
	/// <param name="services">Serviciile detaliate.</param>
	private static LicenseService[] GetRemoteServices(IEnumerable<LicenseService> services)
	{
		List<LicenseService> principal = new List<LicenseService>(services);
		return principal.FindAll(a => (a.Version == VersionDefaults.MajorVersion)).ToArray();
	}

	/// <summary>
	/// Primeste URL-urile compuse din gazda serverului si URL-urile relative ale serviciilor.
	/// </summary>
	/// <param name="server">Datele detaliate server.</param>
	/// <param name="services">Datele detaliate servicii.</param>
	private static IEnumerable<string> GetRelativeUrls(LicenseServer server, IEnumerable<LicenseService> services)
	{
		List<string> data = new List<string>();
		foreach (LicenseService service in services)
		{
			// This is plain concatenation with nothing inserted between the parts, so Host must
			// already end the way RelativeUrl expects.
			data.Add(server.Host + service.RelativeUrl);
		}

		return data.ToArray();
	}

	/// <summary>
	/// Serializare/deserializare.
	/// </summary>
	private static readonly XmlSerializer serializer = new XmlSerializer(typeof(LocalRemoteConnections));

	#endregion
}
