/*
 * Loads a native library from the executable directory after checking its SHA-256 hash, then reads
 * fixed-size blocks and strings from functions it exports. LoadModule must run first: it records
 * whether the hash matched and loads the library only in that case. The block and check methods
 * end the process with exit code 0 when the hash check failed or nothing is loaded. The library
 * file name is stored encrypted and is decrypted with a built-in Rijndael key. Dispose frees the
 * library.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using WeldaLio.Bo.Core;

internal sealed class NativeModuleLoader : IDisposable
{
    #region Fields
    /// <summary>
    /// Set by LoadModule from the hash check; false until then.
    /// </summary>
    private bool _isVerified;
    /// <summary>
    /// Zero means no library is loaded.
    /// </summary>
    private IntPtr _moduleHandle = IntPtr.Zero;
    #endregion

    #region Module
    private string GetModulePath()
    {
        // Picks the 32- or 64-bit library to match the process, since a process can only load
        // native code of its own bitness.
        string fileName = Is64BitProcess() ? ModuleNames.Module64.Module64FileName : ModuleNames.Module32.Module32FileName;

        SymmetricKey key = new SymmetricKey
        {
            Key = Convert.FromBase64String(ModuleNames.KeyMaterial.KeyBase64),
            Vector = Convert.FromBase64String(ModuleNames.KeyMaterial.VectorBase64)
        };

        RijndaelCipher cipher = new RijndaelCipher(key);
        // The stored name is ciphertext; only the decrypted name is combined with the executable
        // directory.
        string moduleName = cipher.DecryptText(fileName);

        return Path.Combine(AppDataPaths.GetExecutableDirectory(), moduleName);
    }

    private static bool Is64BitProcess()
    {
        return IntPtr.Size == 8;
    }

    private bool IsLoaded()
    {
        return _moduleHandle != IntPtr.Zero;
    }

    /// <summary>
    /// The hash check runs before the existence test. A missing file ends the process, while a file
    /// that is present but has the wrong hash just returns false without being loaded.
    /// </summary>
    public bool LoadModule()
    {
        if (IsLoaded())
        {
            return true;
        }

        string path = GetModulePath();
        _isVerified = VerifyModule(path);

        if (!File.Exists(path))
        {
            Environment.Exit(0);
        }

        if (!_isVerified)
        {
            return false;
        }

        // A failed load also ends the process.
        _moduleHandle = ClientHelper.LoadLibrary(path);
        if (_moduleHandle == IntPtr.Zero)
        {
            Environment.Exit(0);
        }

        return true;
    }

    /// <summary>
    /// A missing export ends the process instead of returning zero.
    /// </summary>
    private IntPtr GetFunction(string functionName)
    {
        IntPtr function = ClientHelper.GetProcAddress(_moduleHandle, functionName);
        if (function == IntPtr.Zero)
        {
            Environment.Exit(0);
        }

        return function;
    }

    private bool VerifyModule(string path)
    {
        if (!File.Exists(path))
        {
            return false;
        }

        // The expected hash is Base64 text. Trailing whitespace is trimmed before decoding, and
        // the whole byte arrays are compared.
        string expected = Is64BitProcess() ? ModuleNames.Module64.Module64Hash : ModuleNames.Module32.Module32Hash;
        expected = expected.TrimEnd();

        byte[] expectedHash = Convert.FromBase64String(expected);
        byte[] actualHash = HashHelper.ComputeFileHash(path);

        return ArrayComparer.ArraysEqual<byte>(expectedHash, actualHash);
    }
    #endregion

    #region Native values
    /// <summary>
    /// The GetNativeBlock methods differ only in which export they call.
    /// </summary>
    public byte[] GetNativeBlock1()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084773));
    }

    public byte[] GetNativeBlock2()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084795));
    }

    public byte[] GetNativeBlock3()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084817));
    }

    public byte[] GetNativeBlock4()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084853));
    }

    public byte[] GetNativeBlock5()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084874));
    }

    public byte[] GetNativeBlock6()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084900));
    }

    public byte[] GetNativeBlock7()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084923));
    }

    public byte[] GetNativeBlock8()
    {
        if (!_isVerified)
        {
            Terminate();
        }

        return ReadBlock(StringTable.np(1837084950));
    }

    /// <summary>
    /// Exit code 0 looks like a normal exit to whoever started the process.
    /// </summary>
    private void Terminate()
    {
        Environment.Exit(0);
    }

    /// <summary>
    /// Calls an export that takes no arguments and returns a bool under the stdcall convention.
    /// </summary>
    public bool InvokeNativeCheck()
    {
        if (!_isVerified || !IsLoaded())
        {
            Terminate();
        }

        IntPtr function = GetFunction(StringTable.np(1837084974));
        NativeDelegates.NativeBoolCallback callback = (NativeDelegates.NativeBoolCallback)Marshal.GetDelegateForFunctionPointer(function, typeof(NativeDelegates.NativeBoolCallback));

        bool result = callback();

        return result;
    }

    /// <summary>
    /// Allocates 32 bytes of unmanaged memory, fills it from the zeroed managed buffer, lets the
    /// export write into it, then copies it back. The export must write no more than 32 bytes.
    /// </summary>
    private byte[] ReadBlock(string functionName)
    {
        if (!_isVerified || !IsLoaded())
        {
            Terminate();
        }

        IntPtr function = GetFunction(functionName);
        NativeDelegates.NativeVoidCallback callback = (NativeDelegates.NativeVoidCallback)Marshal.GetDelegateForFunctionPointer(function, typeof(NativeDelegates.NativeVoidCallback));

        byte[] buffer = new byte[32];
        // SizeOf a byte is 1, so size is 32.
        int size = Marshal.SizeOf(buffer[0]) * buffer.Length;

        IntPtr unmanagedBuffer = Marshal.AllocHGlobal(size);
        Marshal.Copy(buffer, 0, unmanagedBuffer, buffer.Length);

        callback(unmanagedBuffer);

        Marshal.Copy(unmanagedBuffer, buffer, 0, buffer.Length);
        Marshal.FreeHGlobal(unmanagedBuffer);

        return buffer;
    }

    /// <summary>
    /// Unlike the block methods, this returns an empty string for an unverified module instead of
    /// ending the process. A verified module that is not loaded still ends the process inside
    /// ReadBlock.
    /// </summary>
    public string GetNativeString1()
    {
        if (!_isVerified)
        {
            return string.Empty;
        }

        byte[] block = ReadBlock(StringTable.np(1837084999));

        return ToText(block);
    }

    public string GetNativeString2()
    {
        if (!_isVerified)
        {
            return string.Empty;
        }

        byte[] block = ReadBlock(StringTable.np(1837085022));

        return ToText(block);
    }

    /// <summary>
    /// Decodes with the system ANSI code page and strips the trailing zero padding of the 32-byte
    /// block. For example, 5 text bytes followed by 27 zeros give a 5-character string.
    /// </summary>
    private string ToText(byte[] block)
    {
        if (block == null)
        {
            return string.Empty;
        }

        string text = Encoding.Default.GetString(block);

        return text.TrimEnd('\0');
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// A second call returns at once because the handle has been reset to zero.
    /// </summary>
    public void Dispose()
    {
        if (!IsLoaded())
        {
            return;
        }

        ClientHelper.FreeLibrary(_moduleHandle);
        _moduleHandle = IntPtr.Zero;
    }
    #endregion

    #region Nested types
    /// <summary>
    /// Encrypted file names, Base64 hashes and key material, all taken from the string table.
    /// </summary>
    private static class ModuleNames
    {
        public static class Module32
        {
            public static string Module32FileName = StringTable.np(1837086147);
            public static string Module32Hash = StringTable.np(1837085260);
        }

        public static class Module64
        {
            public static string Module64FileName = StringTable.np(1837085337);
            public static string Module64Hash = StringTable.np(1837085474);
        }

        public static class KeyMaterial
        {
            public static string KeyBase64 = StringTable.np(1837085567);
            public static string VectorBase64 = StringTable.np(1837085624);
        }
    }

    /// <summary>
    /// Signatures for the exports; the stdcall convention must match how the library exports them.
    /// </summary>
    private static class NativeDelegates
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public delegate void NativeVoidCallback(IntPtr buffer);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public delegate bool NativeBoolCallback();
    }
    #endregion
}
