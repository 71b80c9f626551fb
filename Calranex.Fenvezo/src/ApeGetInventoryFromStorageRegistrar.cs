/*
 * Builds the XML request that asks for storage-registrar inventory of a disk named by its model,
 * serial and vendor, and reads the reply into this object. Replies carry the usual error and
 * result attributes, and the assigned controllers arrive as a nested outControllersAssigned
 * element parsed by ConfigSet. WriteXml sends only the cookie and disk attributes. LoadFromXml
 * restores only the cookie and the reply fields. ErrorResponse gives a same-typed reply without
 * contacting anything.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetInventoryFromStorageRegistrar : ExternalMethod
    {
        /// <summary>
        /// The inherited reply fields are filled in on a new object, leaving OutControllersAssigned
        /// null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetInventoryFromStorageRegistrar errorResponse = new ApeGetInventoryFromStorageRegistrar();
            errorResponse.errorCode = errorCode;
            errorResponse.errorDescr = errorDescr;
            errorResponse.response = "yes";
            return errorResponse;
        }
        
        private string cookie;
        
        public string Cookie {
            get {
                return this.cookie;
            }
            set {
                this.cookie = value;
            }
        }
        
        /// <summary>
        /// The disk model, serial and vendor strings below are request inputs. Each one is emitted
        /// only when non-null and is never set by LoadFromXml.
        /// </summary>
        private string inDiskModel;
        
        public string InDiskModel {
            get {
                return this.inDiskModel;
            }
            set {
                this.inDiskModel = value;
            }
        }
        
        private string inDiskSerial;
        
        public string InDiskSerial {
            get {
                return this.inDiskSerial;
            }
            set {
                this.inDiskSerial = value;
            }
        }
        
        private string inDiskVendor;
        
        public string InDiskVendor {
            get {
                return this.inDiskVendor;
            }
            set {
                this.inDiskVendor = value;
            }
        }
        
        /// <summary>
        /// This is created lazily on the first outControllersAssigned child, so a reply without
        /// that element leaves it null.
        /// </summary>
        private ConfigSet outControllersAssigned;
        
        public ConfigSet OutControllersAssigned {
            get {
                return this.outControllersAssigned;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // The fixed element name apeGetInventoryFromStorageRegistrar is passed to the overload
            // that takes a name.
            this.WriteXml(w, "apeGetInventoryFromStorageRegistrar", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // Null inputs are omitted rather than written as empty attributes, so a reader cannot
            // tell null from absent.
            if ((this.inDiskModel != null)) {
                w.WriteAttributeString("inDiskModel", this.inDiskModel);
            }
            if ((this.inDiskSerial != null)) {
                w.WriteAttributeString("inDiskSerial", this.inDiskSerial);
            }
            if ((this.inDiskVendor != null)) {
                w.WriteAttributeString("inDiskVendor", this.inDiskVendor);
            }
            // Attributes must precede childWriteXml; XmlWriter throws if an attribute follows
            // element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // The empty-element flag is taken before moving onto attributes, where it would no
            // longer reflect the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    // Matching is by exact, case-sensitive name; unknown attributes fall through
                    // the switch untouched.
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // An errorCode outside 0 to 4294967295 or not an integer makes ToUInt32
                        // throw.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmpty) { return; }
            // When isSkipRead is true the Read call is short-circuited, because Skip has already
            // advanced the reader.
            while ((isSkipRead || r.Read()))
            {
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    case "outControllersAssigned":
                        // If the element appears twice, the second one loads into the ConfigSet
                        // built for the first.
                        if ((this.outControllersAssigned == null))
                        {
                            this.outControllersAssigned = new ConfigSet();
                        }
                        // The next pass calls Read from wherever the ConfigSet loader leaves the
                        // reader.
                        this.outControllersAssigned.LoadFromXml(r, handle);
                        break;
                    default:
                        // Any other child element is consumed whole, including its descendants.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
