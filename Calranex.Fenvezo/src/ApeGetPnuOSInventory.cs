/*
 * Carries a request keyed by a FRU's model, serial and vendor, and loads the reply, whose payload
 * is a nested element named outOutConfig parsed by ConfigConfig. WriteXml emits the cookie and the
 * three FRU attributes, then childWriteXml, inside one apeGetPnuOSInventory element. LoadFromXml
 * reads the cookie and reply attributes, then walks the children until this element's end tag.
 * ErrorResponse builds a reply locally with no payload.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetPnuOSInventory : ExternalMethod
    {
        /// <summary>
        /// A new instance is returned with error code, description and response "yes", and a null
        /// OutOutConfig.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetPnuOSInventory errorResponse = new ApeGetPnuOSInventory();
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
        /// The FRU model, serial and vendor strings are inputs only. They are written when non-null
        /// and never filled by LoadFromXml.
        /// </summary>
        private string inFruModel;
        
        public string InFruModel {
            get {
                return this.inFruModel;
            }
            set {
                this.inFruModel = value;
            }
        }
        
        private string inFruSerial;
        
        public string InFruSerial {
            get {
                return this.inFruSerial;
            }
            set {
                this.inFruSerial = value;
            }
        }
        
        private string inFruVendor;
        
        public string InFruVendor {
            get {
                return this.inFruVendor;
            }
            set {
                this.inFruVendor = value;
            }
        }
        
        /// <summary>
        /// The XML element name is outOutConfig, with the doubled prefix, so a child named
        /// outConfig is skipped rather than loaded here.
        /// </summary>
        private ConfigConfig outOutConfig;
        
        public ConfigConfig OutOutConfig {
            get {
                return this.outOutConfig;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // The element name is fixed here and passed to the named overload.
            this.WriteXml(w, "apeGetPnuOSInventory", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // Each FRU string is emitted only if non-null; an empty string is still written.
            if ((this.inFruModel != null)) {
                w.WriteAttributeString("inFruModel", this.inFruModel);
            }
            if ((this.inFruSerial != null)) {
                w.WriteAttributeString("inFruSerial", this.inFruSerial);
            }
            if ((this.inFruVendor != null)) {
                w.WriteAttributeString("inFruVendor", this.inFruVendor);
            }
            // Any content from childWriteXml must come after all attributes, as XmlWriter throws
            // otherwise.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // This must be read before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // An errorCode that is not a valid uint throws from XmlConvert.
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
            // Self-closing replies carry attributes only.
            if (isEmpty) { return; }
            while ((isSkipRead || r.Read()))
            {
                // Child elements have already been fully consumed, so this end tag is the
                // element's own.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    case "outOutConfig":
                        // A second outOutConfig element is loaded into the existing ConfigConfig,
                        // not a new one.
                        if ((this.outOutConfig == null))
                        {
                            this.outOutConfig = new ConfigConfig();
                        }
                        // The handle passed to this method is forwarded to the nested loader.
                        this.outOutConfig.LoadFromXml(r, handle);
                        break;
                    default:
                        // Other children are skipped, and isSkipRead stops the loop from reading
                        // past the node Skip landed on.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
