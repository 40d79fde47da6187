/*
 * Sends one HTTP POST and reads its reply under a size cap. CreateRequest must come first: it
 * builds the request with the proxy set through SetProxy, fixed headers, a one-minute timeout and
 * no redirects, and the other calls return false while no request exists. PostForm or PostBytes
 * then writes the body. GetResponse reads the reply, decompresses it when the Content-Encoding
 * matches, and fails when the body is larger than maxLength.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

internal sealed class HttpSender
{
    #region Fields
    /// <summary>
    /// The single request that the post and response methods act on; each CreateRequest replaces
    /// it.
    /// </summary>
    private HttpWebRequest _request;
    private IWebProxy _proxy;
    #endregion

    #region Proxy
    public IWebProxy GetProxy()
    {
        return _proxy;
    }

    /// <summary>
    /// Only affects requests created after this call.
    /// </summary>
    public void SetProxy(IWebProxy proxy)
    {
        _proxy = proxy;
    }
    #endregion

    #region Methods
    public void CreateRequest(string url)
    {
        _request = (HttpWebRequest)WebRequest.Create(url);
        _request.Proxy = GetProxy();
        _request.UserAgent = StringTable.np(1837086019);
        _request.Credentials = CredentialCache.DefaultCredentials;
        // Timeout is in milliseconds, so 60000 is one minute.
        _request.Timeout = 60000;
        _request.KeepAlive = true;
        _request.Accept = StringTable.np(1837086053);
        _request.AllowAutoRedirect = false;
        _request.ProtocolVersion = HttpVersion.Version11;
        _request.Headers.Add(HttpRequestHeader.AcceptEncoding, StringTable.np(1837086059));
        _request.Headers.Add(HttpRequestHeader.CacheControl, StringTable.np(1837086087));
        // Each request gets a new cookie container, so no cookies carry over between requests.
        _request.CookieContainer = new CookieContainer();
    }

    /// <summary>
    /// Formats each field with a format string from StringTable and URL-encodes only the values;
    /// keys go in as given. TrimEnd drops the trailing '&amp;' characters left after the last
    /// field.
    /// </summary>
    private static string BuildFormData(IEnumerable<KeyValuePair<string, string>> fields)
    {
        if (fields == null)
        {
            return string.Empty;
        }

        StringBuilder builder = new StringBuilder();
        foreach (KeyValuePair<string, string> field in fields)
        {
            builder.Append(string.Format(StringTable.np(1837086088), field.Key, HttpUtility.UrlEncode(field.Value)));
        }

        return builder.ToString().TrimEnd('&');
    }

    public bool PostForm(List<KeyValuePair<string, string>> fields, string contentType)
    {
        if (_request == null)
        {
            return false;
        }

        string body = BuildFormData(fields);
        _request.Method = HttpMethod.POST.ToString();
        _request.ContentType = contentType;

        try
        {
            // GetRequestStream sends the headers, so Method and ContentType must be set before it.
            // Connection or write errors give false.
            using (StreamWriter writer = new StreamWriter(_request.GetRequestStream()))
            {
                writer.Write(body);
                writer.Close();
            }
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    public bool PostBytes(byte[] data, string contentType)
    {
        if (_request == null)
        {
            return false;
        }

        _request.Method = HttpMethod.POST.ToString();
        _request.ContentType = contentType;

        try
        {
            using (BinaryWriter writer = new BinaryWriter(_request.GetRequestStream()))
            {
                writer.Write(data);
                writer.Close();
            }
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// maxLength bounds the bytes accepted; for a compressed reply it bounds both the compressed
    /// body and the decompressed result. Exceeding it throws ApplicationException, which the catch
    /// here turns into false, as it does for network and HTTP errors.
    /// </summary>
    public bool GetResponse(int maxLength, out byte[] contents, out Encoding encoding)
    {
        contents = null;
        encoding = null;

        if (_request == null)
        {
            return false;
        }

        try
        {
            using (HttpWebResponse response = (HttpWebResponse)_request.GetResponse())
            {
                if (response.ContentEncoding == StringTable.np(1837086105))
                {
                    byte[] compressed;
                    if (!ReadResponse(_request, response, maxLength, out encoding, out compressed))
                    {
                        return false;
                    }

                    GZipHelper.Decompress(compressed, out contents);
                    // The decompressed size is checked separately because a small compressed body
                    // can expand past the limit.
                    if (contents.Length > maxLength)
                    {
                        throw new ApplicationException(StringTable.np(1837086126));
                    }
                }
                else if (!ReadResponse(_request, response, maxLength, out encoding, out contents))
                {
                    return false;
                }

                response.Close();
            }
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    private bool ReadResponse(WebRequest request, HttpWebResponse response, int maxLength, out Encoding encoding, out byte[] contents)
    {
        contents = null;
        encoding = null;

        if (response == null)
        {
            return false;
        }

        // ContentLength is -1 when the server does not send it. This early check then passes, and
        // the read loop below enforces the cap.
        if (response.ContentLength > maxLength)
        {
            request.Abort();
            response.Close();
            throw new ApplicationException(StringTable.np(1837086126));
        }

        Stream responseStream = response.GetResponseStream();
        if (responseStream == null)
        {
            return false;
        }

        MemoryStream received = new MemoryStream();
        encoding = GetEncoding(response);

        try
        {
            // The encoding given to the reader does not change the raw bytes read here; it is only
            // handed back to the caller.
            using (BinaryReader reader = new BinaryReader(responseStream, encoding))
            {
                // Reads in chunks of 8096 bytes and gives up once the running total would pass
                // maxLength. For example, with maxLength 10000, a first chunk of 8096 fits, but a
                // second chunk of 8096 makes 16192, so the request is aborted.
                byte[] chunk = new byte[8096];
                int total = 0;
                int read;
                while ((read = reader.Read(chunk, 0, 8096)) > 0)
                {
                    if (total + read > maxLength)
                    {
                        request.Abort();
                        reader.Close();
                        throw new ApplicationException(StringTable.np(1837086126));
                    }

                    received.Write(chunk, 0, read);
                    total += read;
                }

                reader.Close();
            }
        }
        catch (Exception)
        {
            return false;
        }

        contents = received.ToArray();

        return true;
    }

    /// <summary>
    /// Falls back to Encoding.Default when the charset is missing, empty, or not known to the
    /// platform.
    /// </summary>
    private static Encoding GetEncoding(HttpWebResponse response)
    {
        if (response == null || response.CharacterSet == null)
        {
            return Encoding.Default;
        }

        try
        {
            if (response.CharacterSet.Length > 0)
            {
                return Encoding.GetEncoding(response.CharacterSet);
            }

            return Encoding.Default;
        }
        catch (Exception)
        {
            return Encoding.Default;
        }
    }
    #endregion

    #region Nested types
    private enum HttpMethod
    {
        GET = 0,
        POST = 1,
    }
    #endregion
}
