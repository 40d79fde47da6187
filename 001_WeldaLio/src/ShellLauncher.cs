using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Operatii direct cu navigatorul default.
/// </summary>
internal sealed class ShellLauncher
{
	/// <summary>
	/// Deschide in navigator un URL.
	/// </summary>
	/// <param name="url">Calea sau URL-ul de deschis.</param>
	/// <returns>Statut operatie.</returns>
	public static bool TryOpenPath(string url)
	{
		try
		{
			using (Process p = new Process())
			{
				p.StartInfo.FileName = url;
				// UseShellExecute lets the shell open a URL or document with its default handler,
				// not only executables.
				p.StartInfo.UseShellExecute = true;
				p.StartInfo.RedirectStandardOutput = false;
				p.Start();
			}
		}
		catch (Exception ex)
		{
			// Any failure is shown to the user in a message box and reported as false.
			MessageBox.Show(ex.Message);
			return false;
		}

		return true;
	}
}
