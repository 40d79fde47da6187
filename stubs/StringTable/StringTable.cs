// Stand-in for the obfuscator's string runtime (StringTable), which is outside code not to be had.
// It decodes nothing: each id is looked up in StringTable.txt beside the running program (the
// product's string store, one "id=value" a line); an id that is not there gives its own number.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

internal static class StringTable
{
	private static readonly Dictionary<int, string> store = Read();

	public static string np(int id)
	{
		return Lookup(id);
	}

	public static string GetString(int id)
	{
		return Lookup(id);
	}

	public static string Build(int id)
	{
		return Lookup(id);
	}

	private static string Lookup(int id)
	{
		string value;
		return store.TryGetValue(id, out value) ? value : id.ToString(CultureInfo.InvariantCulture);
	}

	private static Dictionary<int, string> Read()
	{
		Dictionary<int, string> entries = new Dictionary<int, string>();
		string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StringTable.txt");
		if (!File.Exists(path))
		{
			return entries;
		}
		foreach (string line in File.ReadAllLines(path))
		{
			int eq = line.IndexOf('=');
			int id;
			if (eq > 0 && int.TryParse(line.Substring(0, eq).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
			{
				entries[id] = line.Substring(eq + 1);
			}
		}
		return entries;
	}
}
