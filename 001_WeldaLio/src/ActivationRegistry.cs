using System;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// This class takes care of registry write/read activation-revocation keys
/// </summary>
internal static class ActivationRegistry
{
    private static string ToValueName(Guid key)
    {
        // "N" gives 32 hex digits with no hyphens; it is used as the value name.
        return key.ToString("N");
    }

    private static string Encode(string value)
    {
        // Stored as Base64 of the ANSI bytes. Decode reverses this and throws on input that is
        // not Base64.
        return Convert.ToBase64String(Encoding.Default.GetBytes(value));
    }

    private static string Decode(string value)
    {
        return Encoding.Default.GetString(Convert.FromBase64String(value));
    }

    public static bool SaveValue(Guid componentId, string activationRevocationKey)
    {
        return RegistryHelper.WriteRegistryValue(Registry.CurrentUser, StringTable.np(1837085049), ToValueName(componentId), Encode(activationRevocationKey));
    }

    public static bool LoadValue(Guid componentId, out string activationRevocationKey)
    {
        activationRevocationKey = string.Empty;

        string value;
        if (!RegistryHelper.ReadRegistryValue(Registry.CurrentUser, StringTable.np(1837085049), ToValueName(componentId), out value))
        {
            return false;
        }

        activationRevocationKey = Decode(value);

        return true;
    }
}
