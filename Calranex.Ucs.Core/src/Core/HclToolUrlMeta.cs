/*
 * Holds the service endpoint addresses for hardware-profile, OS lookup, supported/unsupported and
 * advisory calls. They are bound through XmlSerializer attributes rather than the data-contract
 * attributes used by the other types. Each of the eleven properties maps one XML element, named
 * exactly like the property, to a private string field. The fields have no initializer, so an
 * element missing from the XML leaves its property null. Nothing here checks that an address is
 * present or well formed.
 */
using System.Xml.Serialization;

namespace Calranex.Ucs.Core
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class HclToolUrlMeta {
        
        /// <summary>
        /// Each field backs exactly one property below. XmlSerializer reads and writes the public
        /// properties, not these private fields.
        /// </summary>
        private string manageHardwareProfileUrlField;

        private string manageMultiHardwareProfileUrlField;

        private string getAllHardwareProfileUrlField;

        private string getHardwareProfileByNameUrlField;

        private string getHardwareProfileByIdUrlField;

        private string getSupportedUnsupportedUrlField;

        private string getOsVendorUrlField;

        private string getOsVersionUrlField;

        private string deleteHardwareProfileUrlField;

        private string loadAdvisoriesUrlField;

        private string getAdvisoryTypesUrlField;
        
        /// <summary>
        /// XmlElement with no name uses the property name, so the element must be spelled
        /// GetAdvisoryTypesUrl, case included. An element spelled any other way is treated as
        /// unknown, and this property stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetAdvisoryTypesUrl {
            get {
                return this.getAdvisoryTypesUrlField;
            }
            set {
                this.getAdvisoryTypesUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string LoadAdvisoriesUrl {
            get {
                return this.loadAdvisoriesUrlField;
            }
            set {
                this.loadAdvisoriesUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ManageHardwareProfileUrl {
            get {
                return this.manageHardwareProfileUrlField;
            }
            set {
                this.manageHardwareProfileUrlField = value;
            }
        }
        
        /// <summary>
        /// This address is separate from ManageHardwareProfileUrl. Nothing here derives one from
        /// the other, so each must be supplied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ManageMultiHardwareProfileUrl {
            get {
                return this.manageMultiHardwareProfileUrlField;
            }
            set {
                this.manageMultiHardwareProfileUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetAllHardwareProfileUrl {
            get {
                return this.getAllHardwareProfileUrlField;
            }
            set {
                this.getAllHardwareProfileUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetHardwareProfileByNameUrl {
            get {
                return this.getHardwareProfileByNameUrlField;
            }
            set {
                this.getHardwareProfileByNameUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetHardwareProfileByIdUrl {
            get {
                return this.getHardwareProfileByIdUrlField;
            }
            set {
                this.getHardwareProfileByIdUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DeleteHardwareProfileUrl {
            get {
                return this.deleteHardwareProfileUrlField;
            }
            set {
                this.deleteHardwareProfileUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetSupportedUnsupportedUrl {
            get {
                return this.getSupportedUnsupportedUrlField;
            }
            set {
                this.getSupportedUnsupportedUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetOsVendorUrl {
            get {
                return this.getOsVendorUrlField;
            }
            set {
                this.getOsVendorUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string GetOsVersionUrl {
            get {
                return this.getOsVersionUrlField;
            }
            set {
                this.getOsVersionUrlField = value;
            }
        }
    }
}
