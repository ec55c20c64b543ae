/*
 * Carries the outcome of an activation request as an XML-serializable object. It holds a response
 * code and message, an allowed date window, an optional launch counter with its cap, the platform
 * bindings in effect, and the encrypted key material. The XmlType and XmlElement attributes fix
 * the XML names, so renaming a property leaves the serialized form unchanged.
 */
using System;
using System.Xml.Serialization;
using WeldaLio.Constants;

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
        /// Has no XmlElement attribute, so XmlSerializer writes it under its property name.
        /// </summary>
        public PlatformBindings CurrentBindings { get; set; }
        
        [XmlElement("AesEncryptedKey")]
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        [XmlElement("PlatformBindingKeys")]
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
    }
}
