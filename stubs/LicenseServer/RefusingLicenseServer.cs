// Stand-in for the licence server, which is not to be had: an HTTP listener on the address the
// product's options name (127.0.0.1) that answers every request with 403 Forbidden. It reads no
// request and grants nothing.
using System;
using System.Net;
using System.Threading;

namespace LicenseServerStandIn
{
	public sealed class RefusingLicenseServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly Thread worker;
		private int requests;

		/// <param name="prefix">For example "http://127.0.0.1:47805/".</param>
		public RefusingLicenseServer(string prefix)
		{
			listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
			listener.Start();
			worker = new Thread(Serve) { IsBackground = true };
			worker.Start();
		}

		/// <summary>Requests received (and refused) so far.</summary>
		public int Requests
		{
			get { return Volatile.Read(ref requests); }
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				Interlocked.Increment(ref requests);
				try
				{
					context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
					context.Response.ContentLength64 = 0;
					context.Response.Close();
				}
				catch (Exception)
				{
				}
			}
		}

		public void Dispose()
		{
			if (listener.IsListening)
			{
				listener.Stop();
			}
			listener.Close();
			worker.Join(2000);
		}
	}
}
