/*
 * Low-level helpers for the licensing client: struct/byte marshalling, registry values, encrypted
 * XML messages, zip and gzip archives, background threads and drive identity. RequestSerializer
 * picks a cached XmlSerializer by request type, passes objects through XmlSerializationHelper, and
 * encrypts or decrypts the bytes with a RijndaelCipher built from the given key. BackgroundTask
 * owns a ThreadRunner that runs the overridable Execute on a background thread. The derived tasks
 * use that thread to show message boxes, end the process after a random delay, or install and show
 * popups. DriveInfoReader hashes properties of the drive holding the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ionic = global::Ionic.Zip;
using itpbo = global::WeldaLio.Bo;
using itpreq = global::WeldaLio.Bo.Core.Request;
using itpres = global::WeldaLio.Bo.Core.Response;
using itpconst = global::WeldaLio.Constants;
using globalization = global::System.Globalization;
using cryptobase = global::WeldaLio.Bo.Core;
using itpplugins = global::WeldaLio.Bo.PluginsXml;
using marshal = global::System.Runtime.InteropServices.Marshal;
using regkey = global::Microsoft.Win32.RegistryKey;

#region Managers
internal sealed class StructBytes
{
    /// <summary>
    /// Copies exactly SizeOf(type) bytes into unmanaged memory and marshals them into a new boxed
    /// struct. Extra trailing bytes are ignored, and a short array returns null. For example, a
    /// struct of size 8 with a 6-byte array gives null, and with a 10-byte array only the first 8
    /// bytes are read.
    /// </summary>
    public static object FromBytes(byte[] bytes, Type type)
    {
        var size = marshal.SizeOf(type);
        if (size > bytes.Length)
            return null;

        var ptr = marshal.AllocHGlobal(size);
        marshal.Copy(bytes, 0, ptr, size);
        object result = marshal.PtrToStructure(ptr, type);
        marshal.FreeHGlobal(ptr);
        return result;
    }

    /// <summary>
    /// Inverse of FromBytes: marshals the struct into unmanaged memory of its native size and
    /// copies that block out. Passing false to StructureToPtr skips freeing old contents, because
    /// the buffer is freshly allocated.
    /// </summary>
    public static byte[] ToBytes(object obj)
    {
        int len = marshal.SizeOf(obj);
        var ptr = marshal.AllocHGlobal(len);
        marshal.StructureToPtr(obj, ptr, false);
        var array = new byte[len];
        marshal.Copy(ptr, array, 0, len);
        marshal.FreeHGlobal(ptr);
        return array;
    }
}
internal sealed class RegistryHelper
{
    public static bool WriteRegistryValue(regkey root, string keyName, string nodeName, string value)
    {
        // CreateSubKey opens the key if it exists or creates it, so a false result only comes from
        // a null key and not from a missing path.
        using (var key = root.CreateSubKey(keyName, Microsoft.Win32.RegistryKeyPermissionCheck.Default))
        {
            if (key == null)
                return false;

            key.SetValue(nodeName, value);
            return true;
        }
    }
    /// <summary>
    /// Returns false when the key is missing or the value is absent, leaving value as null in the
    /// second case. A non-string value makes the cast throw InvalidCastException, and the exception
    /// is not caught here.
    /// </summary>
    public static bool ReadRegistryValue(regkey root, string keyName, string nodeName, out string value)
    {
        value = string.Empty;
        using (var k = root.OpenSubKey(keyName))
        {
            if (k == null)
                return false;

            value = (string)k.GetValue(nodeName);
            return value != null;
        }
    }
    public static bool DeleteRegistryValue(regkey root, string keyName, string nodeName)
    {
        // Opened writable, because DeleteValue needs write access. The single-argument DeleteValue
        // overload throws ArgumentException when the named value does not exist, so true means the
        // value was there and is now removed.
        using (var key = root.OpenSubKey(keyName, true))
        {
            if (key == null)
                return false;

            key.DeleteValue(nodeName);
            return true;
        }
    }
}
internal sealed class RequestSerializer
{
    /// <summary>
    /// Building an XmlSerializer generates code for each type, so one instance per message type is
    /// built once on first use of this class and then reused for every call.
    /// </summary>
    static class SerializerCache
    {
        public static readonly XmlSerializer ActivationRequestSerializer = new XmlSerializer(typeof(itpreq.ActivationRequest));
        public static readonly XmlSerializer ActivationResponseSerializer = new XmlSerializer(typeof(itpres.ActivationResponse));

        public static readonly XmlSerializer RegistrationRequestSerializer = new XmlSerializer(typeof(itpreq.RegistrationRequest));
        public static readonly XmlSerializer RegistrationResponseSerializer = new XmlSerializer(typeof(itpres.RegistrationResponse));

        public static readonly XmlSerializer RenewalRequestSerializer = new XmlSerializer(typeof(itpreq.RenewalRequest));
        public static readonly XmlSerializer RenewalResponseSerializer = new XmlSerializer(typeof(itpres.RenewalResponse));

        public static readonly XmlSerializer LicenseValidationRequestSerializer = new XmlSerializer(typeof(itpreq.LicenseValidationRequest));
        public static readonly XmlSerializer LicenseValidationResponseSerializer = new XmlSerializer(typeof(itpres.LicenseValidationResponse));

        public static readonly XmlSerializer UnbindHardwareRequestSerializer = new XmlSerializer(typeof(itpreq.UnbindHardwareRequest));
        public static readonly XmlSerializer UnbindHardwareResponseSerializer = new XmlSerializer(typeof(itpres.UnbindHardwareResponse));

        public static readonly XmlSerializer BaseRequestSerializer = new XmlSerializer(typeof(itpreq.RequestBase));
        public static readonly XmlSerializer RemoteServicesResponseSerializer = new XmlSerializer(typeof(itpres.RemoteServicesResponse));

        public static readonly XmlSerializer CheckUpdatesRequestSerializer = new XmlSerializer(typeof(itpreq.CheckUpdatesRequest));
        public static readonly XmlSerializer CheckUpdatesResponseSerializer = new XmlSerializer(typeof(itpres.CheckUpdatesResponse));
    }

    public static bool TryDeserializeRequest(itpbo.RequestType requestType, byte[] encrypedData, cryptobase.SymmetricKey encryptionKey, out object result)
    {
        var serializer = GetRequestSerializer(requestType);
        return _DeserializeAndDecrypt(serializer, encrypedData, encryptionKey, out result);
    }
    public static bool TryDeserializeResponse(itpbo.RequestType requestType, byte[] encrypedData, cryptobase.SymmetricKey encryptionKey, out object result)
    {
        var serializer = GetResponseSerializer(requestType);
        return _DeserializeAndDecrypt(serializer, encrypedData, encryptionKey, out result);
    }
    /// <summary>
    /// Decrypts first and then parses the plaintext as XML with the chosen serializer. Any
    /// exception from either step turns into false with result null. True only means nothing threw:
    /// result can still be null if ReadBytes yields nothing.
    /// </summary>
    static bool _DeserializeAndDecrypt(XmlSerializer serializer, byte[] encrypedData, cryptobase.SymmetricKey encryptionKey, out object result)
    {
        result = null;
        if (encrypedData == null)
            return false;

        if (encryptionKey == null)
            return false;

        try
        {
            var ser = new RijndaelCipher(encryptionKey);
            var decryptedData = ser.Decrypt(encrypedData);
            result = XmlSerializationHelper.ReadBytes(decryptedData, serializer);
        }
        catch
        {
            return false;
        }
        return true;
    }
    public static byte[] SerializeRequest(itpbo.RequestType requestType, object data, cryptobase.SymmetricKey encryptionKey)
    {
        var serializer = GetRequestSerializer(requestType);
        return SerializeAndEncrypt(serializer, data, encryptionKey);
    }
    public static byte[] SerializeResponse(itpbo.RequestType requestType, object data, cryptobase.SymmetricKey encryptionKey)
    {
        var serializer = GetResponseSerializer(requestType);
        return SerializeAndEncrypt(serializer, data, encryptionKey);
    }
    /// <summary>
    /// Null data or a null key yields null instead of throwing. Otherwise the object is serialized
    /// to XML bytes and the whole buffer is encrypted with a new cipher for this key.
    /// </summary>
    static byte[] SerializeAndEncrypt(XmlSerializer serializer, object data, cryptobase.SymmetricKey encryptionKey)
    {
        if (data == null)
            return null;

        if (encryptionKey == null)
            return null;

        var serializedData = XmlSerializationHelper.SerializeToBytes(serializer, data);
        var enc = new RijndaelCipher(encryptionKey);
        var encryptedData = enc.Encrypt(serializedData);
        return encryptedData;
    }

    static XmlSerializer GetRequestSerializer(itpbo.RequestType requestType)
    {
        switch (requestType)
        {
            case itpbo.RequestType.Activation:
                return SerializerCache.ActivationRequestSerializer;
            case itpbo.RequestType.Registration:
                return SerializerCache.RegistrationRequestSerializer;
            case itpbo.RequestType.Renewal:
                return SerializerCache.RenewalRequestSerializer;
            case itpbo.RequestType.LicenseValidation:
                return SerializerCache.LicenseValidationRequestSerializer;
            case itpbo.RequestType.UnbindHardware:
                return SerializerCache.UnbindHardwareRequestSerializer;
            // GetRemoteServices sends only the common request fields, so its request side uses the
            // RequestBase serializer, while its response has a dedicated type.
            case itpbo.RequestType.GetRemoteServices:
                return SerializerCache.BaseRequestSerializer;
            case itpbo.RequestType.CheckUpdates:
                return SerializerCache.CheckUpdatesRequestSerializer;

            // Any request type not listed falls back to the Activation serializers, on both the
            // request and the response side.
            default:
                return SerializerCache.ActivationRequestSerializer;
        }
    }
    static XmlSerializer GetResponseSerializer(itpbo.RequestType requestType)
    {
        switch (requestType)
        {
            case itpbo.RequestType.Activation:
                return SerializerCache.ActivationResponseSerializer;
            case itpbo.RequestType.Registration:
                return SerializerCache.RegistrationResponseSerializer;
            case itpbo.RequestType.Renewal:
                return SerializerCache.RenewalResponseSerializer;
            case itpbo.RequestType.LicenseValidation:
                return SerializerCache.LicenseValidationResponseSerializer;
            case itpbo.RequestType.UnbindHardware:
                return SerializerCache.UnbindHardwareResponseSerializer;
            case itpbo.RequestType.GetRemoteServices:
                return SerializerCache.RemoteServicesResponseSerializer;
            case itpbo.RequestType.CheckUpdates:
                return SerializerCache.CheckUpdatesResponseSerializer;

            default:
                return SerializerCache.ActivationResponseSerializer;
        }
    }
}
internal sealed class XmlSerializationHelper
{
    /// <summary>
    /// A missing file gives false. Parse errors from Deserialize are thrown to the caller rather
    /// than reported as false.
    /// </summary>
    public static bool TryReadFile(string fileName, XmlSerializer serializer, out object result)
    {
        result = null;
        if (!File.Exists(fileName))
            return false;

        using (var reader = new StreamReader(fileName))
        {
            result = serializer.Deserialize(reader);
        }
        return result != null;
    }
    public static bool TryReadBytes(byte[] data, XmlSerializer serializer, out object result)
    {
        result = null;
        if (serializer == null)
            return false;

        // The stream wraps the caller's array without copying it. A null data array throws here,
        // because only the serializer is checked for null.
        using (var stream = new MemoryStream(data, 0, data.Length))
        {
            result = serializer.Deserialize(stream);
        }
        return result != null;
    }
    /// <summary>
    /// Collapses TryReadBytes into a nullable result, so a null serializer and an empty
    /// deserialization both come back as null.
    /// </summary>
    public static object ReadBytes(byte[] data, XmlSerializer serializer)
    {
        object result;
        if (!TryReadBytes(data, serializer, out result))
            return null;

        return result;
    }
    public static byte[] SerializeToBytes(XmlSerializer serializer, object obj)
    {
        if (serializer == null)
            return null;

        byte[] result;
        using (var stream = new MemoryStream())
        {
            serializer.Serialize(stream, obj);
            // ToArray returns the full contents whatever the position, so the seek back to the
            // start does not change the returned bytes.
            stream.Seek(0L, SeekOrigin.Begin);
            result = stream.ToArray();
        }
        return result;
    }
    public static bool WriteFile(string fileName, XmlSerializer serializer, object obj)
    {
        if (serializer == null)
            return false;

        // StreamWriter creates the file or overwrites an existing one. The using block flushes and
        // closes it before true is returned.
        using (var writer = new StreamWriter(fileName))
        {
            serializer.Serialize(writer, obj);
        }
        return true;
    }
}
internal sealed class ZipHelper
{
    /// <summary>
    /// Both the archive and the target folder must already exist, because the folder is not created
    /// here. Existing files are overwritten without prompting, and any exception from reading or
    /// extracting becomes false.
    /// </summary>
    public static bool ExtractZip(string srcFile, string targetFolder, string password)
    {
        if (!File.Exists(srcFile))
            return false;

        if (!Directory.Exists(targetFolder))
            return false;

        try
        {
            using (var zip = new ionic.ZipFile())
            {
                // The password is set before Initialize and extraction, so it applies to encrypted
                // entries. An empty or null password leaves the archive read as unencrypted.
                if(!string.IsNullOrEmpty(password))
                    zip.Password = password;

                zip.Initialize(srcFile);
                zip.ExtractAll(targetFolder, ionic.ExtractExistingFileAction.OverwriteSilently);
            }
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }
}
#endregion

#region Advanced
internal sealed class GZipHelper
{
    public static void CompressToFile(string destinationFile, byte[] sourceBuffer)
    {
        var destinationStream = new FileStream(destinationFile, FileMode.Create);
        // leaveOpen is true so that closing the GZipStream writes the final compressed block
        // without closing the FileStream. The FileStream is then closed on its own.
        var gzStream = new GZipStream(destinationStream, CompressionMode.Compress, true);

        gzStream.Write(sourceBuffer, 0, sourceBuffer.Length);
        gzStream.Close();

        destinationStream.Close();
    }
    public static void Compress(byte[] sourceBuffer, out byte[] outBuffer)
    {
        var destinationStream = new MemoryStream(0);
        var gzStream = new GZipStream(destinationStream, CompressionMode.Compress, true);

        gzStream.Write(sourceBuffer, 0, sourceBuffer.Length);
        // The GZipStream must be closed before ToArray, because compressed data is only fully
        // flushed into the MemoryStream on close. Reading it earlier would give a truncated
        // archive.
        gzStream.Close();
        outBuffer = destinationStream.ToArray();
        destinationStream.Close();
    }
    public static void CompressFile(string destinationFile, string sourceFile)
    {
        var destinationStream = new FileStream(destinationFile, FileMode.Create);
        var gzStream = new GZipStream(destinationStream, CompressionMode.Compress, true);
        var sourceStream = new FileStream(sourceFile, FileMode.Open);

        // copy everything
        var data = new byte[8192];
        int n;
        while ((n = sourceStream.Read(data, 0, data.Length)) > 0)
            gzStream.Write(data, 0, n);

        sourceStream.Close();
        gzStream.Close();
        destinationStream.Close();
    }
    /// <summary>
    /// Fully decompresses into memory first and then writes the bytes to a new or truncated
    /// destination file. Exceptions from either step propagate.
    /// </summary>
    public static bool DecompressFile(string sourceFile, string destinationFile)
    {
        byte[] buffer;
        if (!DecompressFileToBytes(sourceFile, out buffer))
            return false;

        FileStream zipStream = new FileStream(destinationFile, FileMode.Create);
        zipStream.Write(buffer, 0, buffer.Length);
        zipStream.Close();

        return true;
    }

    public static void Decompress(byte[] sourceBuffer, out byte[] destinationBuffer)
    {
        var sourceStream = new MemoryStream(sourceBuffer, false);
        // leaveOpen is false, so closing the GZipStream also closes the source MemoryStream.
        var gzStream = new GZipStream(sourceStream, CompressionMode.Decompress, false);
        var destinationBuffferStream = new MemoryStream(0);

        int n;

        var buffer = new byte[8192];

        // copy everything
        while ((n = gzStream.Read(buffer, 0, buffer.Length)) > 0)
            destinationBuffferStream.Write(buffer, 0, n);

        gzStream.Close();
        destinationBuffer = destinationBuffferStream.ToArray();
        destinationBuffferStream.Close();
    }
    /// <summary>
    /// Reads the whole decompressed content into memory in 8 KB chunks. It returns true whenever it
    /// finishes, and errors surface as exceptions rather than a false result.
    /// </summary>
    public static bool DecompressFileToBytes(string sourceFile, out byte[] destinationBuffer)
    {
        using var stream = new FileStream(sourceFile, FileMode.Open);
        var gzStream = new GZipStream(stream, CompressionMode.Decompress, false);
        var destinationBuffferStream = new MemoryStream(0);

        int n;

        var buffer = new byte[8192];

        // copy everything
        while ((n = gzStream.Read(buffer, 0, buffer.Length)) > 0)
            destinationBuffferStream.Write(buffer, 0, n);

        gzStream.Close();
        destinationBuffer = destinationBuffferStream.ToArray();
        destinationBuffferStream.Close();
        return true;
    }
}
#endregion

#region Forms
/// <summary>
/// Runs one worker thread at a time and hands stopped workers to a helper thread that aborts them.
/// StopAsync clears _thread at once, so Start can launch a fresh worker while the old one is still
/// being aborted. RequestStop only sets a flag that worker code and WaitInSteps poll.
/// </summary>
internal sealed class ThreadRunner : IDisposable
{
    private string _id;
    private ApartmentState _apartmentState = ApartmentState.MTA;
    private Thread _thread;
    private Thread _threadHelper;
    private readonly List<ThreadEntry> _threadInfos = new List<ThreadEntry>();
    private bool _shouldStop;

    public void SetApartmentState(ApartmentState apartmentState)
    {
        _apartmentState = apartmentState;
    }

    /// <summary>
    /// Disposal queues the current worker for abort without the wait loop and does not block for
    /// its exit.
    /// </summary>
    void IDisposable.Dispose()
    {
        StopAsync(false);
    }
    public string GetWorkerId()
    {
        return _id;
    }
    public bool IsStopRequested()
    {
        return _shouldStop;
    }

    public void RequestStop()
    {
        _shouldStop = true;
    }

    public bool IsRunning()
    {
        if (_thread != null && _thread.IsAlive)
            return true;

        return false;
    }
    private static bool ThreadAlive(Thread t)
    {
        if (t != null && t.IsAlive)
            return true;

        return false;
    }

    /// <summary>
    /// When WaitForExit is set, polls every 10 ms until the worker is Aborted or Stopped, for at
    /// most 100 rounds, about one second. Either way the entry gives up its Thread reference and
    /// true is returned, so the helper always removes it.
    /// </summary>
    private static bool _Abort(ThreadEntry ti)
    {
        if (ThreadAlive(ti.Worker) == false)
            return true;

        ti.Worker.Abort();
        ti.Worker.Abort();
        var i = 0;
        if (ti.WaitForExit == true)
        {
            while (ti.Worker.ThreadState != System.Threading.ThreadState.Aborted && ti.Worker.ThreadState != System.Threading.ThreadState.Stopped)
            {
                Thread.Sleep(10);
                i++;
                if (i >= 100)
                    break;
            }
        }
        ti.Worker = null;
        return true;
    }

    /// <summary>
    /// Drains the stop queue from the front: each entry is aborted, then removed under the lock.
    /// The read of the first entry runs outside the lock, while StopAsync may append under it. The
    /// thread ends when it finds the queue empty under the lock, and clears _threadHelper there so
    /// that StopAsync starts a new helper for any later entry.
    /// </summary>
    void _helper()
    {
        while (true)
        {
            if (_threadInfos.Count > 0)
            {
                var ti = _threadInfos[0];
                if (_Abort(ti) == true)
                    lock (_threadInfos)
                    {
                        _threadInfos.RemoveAt(0);
                    }
            }
            else
            {
                lock (_threadInfos)
                {
                    if (_threadInfos.Count > 0)
                        continue;
                    _threadHelper = null;
                }
                break;
            }
        }
    }

    public bool Stop()
    {
        return StopAsync(false);
    }

    /// <summary>
    /// Returns false when no live worker exists. Otherwise the worker is queued under the lock and
    /// detached from _thread. A helper thread is started only if none is alive, because an existing
    /// helper drains new entries as well.
    /// </summary>
    public bool StopAsync(bool abortSpin)
    {
        if (ThreadAlive(_thread) == false)
        {
            _thread = null;
            return false;
        }

        lock (_threadInfos)
        {
            _threadInfos.Add(new ThreadEntry(_thread, abortSpin));
            _thread = null;
        }

        if (ThreadAlive(_threadHelper) == true)
            return true;

        _threadHelper = new Thread(_helper) { IsBackground = true };
        _threadHelper.Start();

        return true;
    }

    /// <summary>
    /// Refuses to start while the current worker is alive. Each run gets a new id made of the first
    /// 10 characters of a GUID string, a cleared stop flag, the caller's cultures, and the
    /// apartment state set before this call.
    /// </summary>
    public bool Start(ThreadStart ts)
    {
        if (IsRunning())
            return false;

        _id = Guid.NewGuid().ToString().Remove(10);
        _shouldStop = false;
        _thread = new Thread(ts)
        {
            CurrentCulture = Thread.CurrentThread.CurrentCulture,
            CurrentUICulture = Thread.CurrentThread.CurrentUICulture,
            IsBackground = true
        };
        _thread.SetApartmentState(_apartmentState);
        _thread.Start();
        return true;
    }

    public static bool Wait(ThreadRunner runner, int ms)
    {
        return WaitInSteps(runner, ms, ms);
    }
    /// <summary>
    /// Sleeps in steps of c milliseconds until ms is used up, checking the stop flag before each
    /// step. It returns false as soon as a stop is requested. For example, ms 250 and c 100 sleep
    /// three times (250, 150, 50, then -50), about 300 ms in total. A null runner returns false.
    /// </summary>
    public static bool WaitInSteps(ThreadRunner runner, int ms, int c)
    {
        if (runner == null)
            return false;

        while (ms > 0)
        {
            if (runner.IsStopRequested() == true)
                return false;

            Thread.Sleep(c);
            ms -= c;
        }

        return true;
    }

    private sealed class ThreadEntry
    {
        public Thread Worker;
        public readonly bool WaitForExit;

        /// <summary>
        /// abortSpin becomes WaitForExit, which decides whether _Abort waits for the thread to
        /// finish.
        /// </summary>
        public ThreadEntry(Thread thread, bool abortSpin)
        {
            Worker = thread;
            WaitForExit = abortSpin;
        }
    }
}
/// <summary>
/// Base for one-shot background jobs. Start runs Execute on the runner's thread and is ignored
/// while a previous run is still alive.
/// </summary>
internal class BackgroundTask
{
    private readonly ThreadRunner _threadAlmelix = new ThreadRunner();

    public void Start()
    {
        if (_threadAlmelix.IsRunning() == true)
            return;

        _threadAlmelix.Start(Execute);
    }
    protected void SetApartmentState(ApartmentState apartmentState)
    {
        _threadAlmelix.SetApartmentState(apartmentState);
    }

    /// <summary>
    /// Blocks the caller until the worker ends while still pumping Windows messages. DoEvents runs
    /// between 100 ms sleeps so that a UI thread waiting here stays responsive.
    /// </summary>
    public void WaitForCompletion()
    {
        while (_threadAlmelix.IsRunning() == true)
        {
            Application.DoEvents();
            ThreadRunner.Wait(_threadAlmelix, 100);
        }
    }

    protected virtual void Execute()
    {

    }
}
internal sealed class MessageQueueTask : BackgroundTask
{
    private readonly string _caption;
    private readonly List<string> _msgs = new List<string>();

    public MessageQueueTask(string caption)
    {
        _caption = caption;
    }

    public void Enqueue(string msg)
    {
        lock (_msgs)
        {
            _msgs.Add(msg);
        }
    }
    public void EnqueueRange(string[] msgs)
    {
        lock (_msgs)
        {
            _msgs.AddRange(msgs);
        }
    }
    /// <summary>
    /// True when the queue is empty, which ends the Execute loop.
    /// </summary>
    private bool _shouldStop()
    {
        bool ss;
        lock (_msgs)
        {
            ss = _msgs.Count == 0;
        }
        return ss;
    }
    /// <summary>
    /// Takes the oldest message under the lock. Execute is the only remover, so a message seen by
    /// the count check is still there when it is taken.
    /// </summary>
    private string _getMsg()
    {
        string msg;
        lock (_msgs)
        {
            msg = _msgs[0];
            _msgs.RemoveAt(0);
        }
        return msg;
    }

    /// <summary>
    /// Shows the messages one at a time in arrival order, each as a modal box. The loop ends once
    /// the queue is empty. Messages queued later are shown only after another Start.
    /// </summary>
    protected override void Execute()
    {
        while (_shouldStop() == false)
        {
            string msg = _getMsg();
            MessageBox.Show(msg, _caption);
        }
    }
}
internal sealed class DelayedExitTask : BackgroundTask
{
    private readonly int _min;
    private readonly int _max;
    private readonly string _msg;
    private readonly string _caption;
    private readonly ThreadRunner _threadAlmelix = new ThreadRunner();
    public DelayedExitTask(string msg, string caption, int min, int max)
    {
        _caption = caption;
        _msg = msg;
        _min = min;
        _max = max;
    }

    /// <summary>
    /// Random.Next treats _max as exclusive and throws when _min is greater than _max. For example,
    /// min 2000 and max 5000 waits 2000 to 4999 ms. With step equal to the total, Wait makes a
    /// single sleep. The optional message is shown, and then the whole process exits with code 0.
    /// </summary>
    protected override void Execute()
    {
        var rnd = new Random();
        var ms = rnd.Next(_min, _max);
        ThreadRunner.Wait(_threadAlmelix, ms);
        if (string.IsNullOrEmpty(_msg) == false)
            MessageBox.Show(_msg, _caption);
        Environment.Exit(0);
    }
}

internal sealed class PopupTask : BackgroundTask
{
    private readonly itpconst.PopupType _type;
    private readonly Guid _guid;
    private readonly LicenseManager _manager;
    private readonly itpbo.PlatformType _platformType;
    public PopupTask(itpbo.PlatformType platformType, itpconst.PopupType type, Guid guid, LicenseManager manager)
    {
        _type = type;
        _platformType = platformType;
        _guid = guid;
        _manager = manager;
        // WinForms dialogs need a single-threaded apartment, so the worker thread is marked STA
        // before any Start.
        SetApartmentState(ApartmentState.STA);
    }

    protected override void Execute()
    {
        using (var installer = new PopupInstaller(_platformType, _guid, _manager.GetPopupsSettings()))
        {
            // If the popups cannot be installed, the settings' close behavior decides the outcome:
            // CloseSoftware ends the process, and any other value returns without showing a form.
            if (installer.InstallPopups() == false)
            {
                if (_manager.GetPopupsSettings().HowToClose == itpplugins.PopupCloseBehavior.CloseSoftware)
                    Environment.Exit(0);

                return;
            }

            // ShowDialog runs a modal message loop on this STA worker, so Execute and the runner's
            // thread last until the form closes.
            using (var frm = new PopupForm(_manager, installer, _type))
                frm.ShowDialog();
        }
    }
}
#endregion

#region Producers
internal sealed class DriveInfoReader
{
    private readonly string _driveRootFullName;
    private DriveInfo _driveInfo;

    public DriveInfoReader()
    {
        // Path.GetPathRoot reduces the executable's directory to its drive root, for example a
        // path on C: becomes its root "C:\".
        _driveRootFullName = Path.GetPathRoot(AppDataPaths.GetExecutableDirectory());
    }

    /// <summary>
    /// Must be called before the label, type and format getters, which read _driveInfo and fail
    /// with a null reference while it is unset. GetVolumeSerialNumber does not depend on it.
    /// </summary>
    public void InitializeDrive()
    {
        _driveInfo = new DriveInfo(_driveRootFullName);
    }
    public byte[] GetVolumeSerialNumber()
    {
        var volumeNameBuffer = new StringBuilder(256);
        var systemNameBuffer = new StringBuilder(256);

        // Buffer sizes are passed as capacity minus one so the native call leaves room within each
        // StringBuilder. Only the serial number output is used, and the name buffers and flags are
        // discarded.
        ClientHelper.GetVolumeInformation(
            _driveRootFullName,
            volumeNameBuffer,
            (uint)(volumeNameBuffer.Capacity - 1),
            out var serialNo,
            out var maximumFilenameLength,
            out var fileSystemFlags,
            systemNameBuffer,
            (uint)(systemNameBuffer.Capacity - 1));

        // The serial is turned into text with the invariant culture so that the same volume always
        // yields the same string, and therefore the same hash, whatever the user's locale.
        var result = HashHelper.ComputeTextHash(serialNo.ToString(globalization.CultureInfo.InvariantCulture));
        return result;
    }
    public byte[] GetVolumeLabelBytes()
    {
        var result = HashHelper.ComputeTextHash(_driveInfo.VolumeLabel);
        return result;
    }
    public byte[] GetDriveTypeBytes()
    {
        var result = HashHelper.ComputeTextHash(_driveInfo.DriveType.ToString());
        return result;
    }
    public byte[] GetDriveFormatBytes()
    {
        var result = HashHelper.ComputeTextHash(_driveInfo.DriveFormat);
        return result;
    }
    public string GetVolumeLabel()
    {
        return _driveInfo.VolumeLabel;
    }
}
#endregion
