/*
 * Carries the client-side result of an activation: a response code and message, the allowed start
 * and end dates, launch counting, and the encrypted key and platform binding data. The XmlType and
 * XmlElement attributes fix the element names that XmlSerializer writes and reads, so renaming a
 * property leaves the XML unchanged.
 */
using WeldaLio.Constants;
using System;
using System.Xml.Serialization;

namespace WeldaLio.Bo.Core.Local
{
    [XmlType("LocalActivation")]
    public class LocalActivation
    {
        public LocalActivation()
        {
        }

        [XmlElement("ClientResponseCode")]
        public ClientActivationResponseCode ClientResponseCode { get; set; }

        [XmlElement("Message")]
        public string Message { get; set; }

        [XmlElement("AllowedStartDate")]
        public DateTime AllowedStartDate { get; set; }

        [XmlElement("AllowedEndDate")]
        public DateTime AllowedEndDate { get; set; }

        [XmlElement("UseLaunchesLimit")]
        public bool UseLaunchesLimit { get; set; }

        [XmlElement("Launches")]
        public int Launches { get; set; }

        [XmlElement("LaunchesMax")]
        public int LaunchesMax { get; set; }

        /// <summary>
        /// Has no XmlElement attribute, so XmlSerializer still includes it, but under the property
        /// name itself.
        /// </summary>
        public PlatformBindings CurrentBindings { get; set; }

        [XmlElement("AesEncryptedKey")]
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }

        [XmlElement("PlatformBindingKeys")]
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
    }
}
