/*
 * Converts configuration objects from the plugin XML model into the core model by building new
 * core objects and assigning their fields one by one. MapRemoteServices builds its result by
 * passing its two arrays to MapLicenseServers and MapLicenseServices. Those two walk their input
 * in order into a list and return it as an array. The symmetric-key and RSA-key mappers assign key
 * and vector, or exponent and modulus, without transforming them. LicenseManager calls
 * MapSymmetricKey and MapRemoteServices on the loaded project options.
 */
using System;
using System.Web;
using System.Linq;
using System.Net.NetworkInformation;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;

/// <summary>
/// This is normalizer class
/// </summary>
internal sealed class ConfigMapper
{
    /// <summary>
    /// Transforms object final to internal
    /// </summary>
    /// <param name="RemoteServices"></param>
    public static WeldaLio.Bo.Core.RemoteServices MapRemoteServices(WeldaLio.Bo.PluginsXml.RemoteServices RemoteServices)
    {
        // Both arrays are forwarded as they are, so a null argument throws at the first member
        // access, and a null array throws when its mapper's foreach starts.
        return new WeldaLio.Bo.Core.RemoteServices
        {
            LicenseServers = ConfigMapper.MapLicenseServers(RemoteServices.LicenseServers),
            LicenseServices = ConfigMapper.MapLicenseServices(RemoteServices.LicenseServices)
        };
    }

    /// <summary>
    /// Transforms arrays
    /// </summary>
    public static WeldaLio.Bo.Core.LicenseService[] MapLicenseServices(WeldaLio.Bo.PluginsXml.LicenseService[] arrays)
    {
        // Output length and order match the input: an empty array gives an empty array, and three
        // services give a three-element array in the same order.
        var collection = new System.Collections.Generic.List<WeldaLio.Bo.Core.LicenseService>();

        foreach (var value in arrays)
        {
            collection.Add(new WeldaLio.Bo.Core.LicenseService
            {
                RelativeUrl = value.RelativeUrl,
                Version = value.Version
            });
        }

        return collection.ToArray();
    }

    /// <summary>
    /// Transfrom arrays
    /// </summary>
    public static WeldaLio.Bo.Core.LicenseServer[] MapLicenseServers(WeldaLio.Bo.PluginsXml.LicenseServer[] arrays)
    {
        // Mirrors MapLicenseServices for servers, copying Host and Version per element, so the
        // result has the same length and order as the input.
        var collection = new System.Collections.Generic.List<WeldaLio.Bo.Core.LicenseServer>();

        foreach (var value in arrays)
        {
            collection.Add(new WeldaLio.Bo.Core.LicenseServer
            {
                Host = value.Host,
                Version = value.Version
            });
        }

        return collection.ToArray();
    }

    /// <summary>
    /// Transforms object final to internal
    /// </summary>
    public static WeldaLio.Bo.Core.SymmetricKey MapSymmetricKey(WeldaLio.Bo.PluginsXml.SymmetricKey Transform)
    {
        // Only the key and vector are carried over; the core object holds no other state from the
        // plugin object.
        return new WeldaLio.Bo.Core.SymmetricKey
        {
            Key = Transform.Key,
            Vector = Transform.Vector
        };
    }

    /// <summary>
    /// Transforms object final to internal
    /// </summary>
    public static WeldaLio.Bo.Core.RsaPublicKey MapRsaPublicKey(WeldaLio.Bo.PluginsXml.RsaPublicKey TransformWeb)
    {
        return new WeldaLio.Bo.Core.RsaPublicKey
        {
            Exponent = TransformWeb.Exponent,
            Modulus = TransformWeb.Modulus
        };
    }
}
