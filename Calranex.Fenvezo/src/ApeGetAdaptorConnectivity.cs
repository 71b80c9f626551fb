/*
 * Maps one external method call to and from an XML element. WriteXml emits the request: a cookie
 * and three FRU identity strings written as attributes. LoadFromXml fills this object from a
 * reply: error and result attributes, plus one nested outConfig element. ErrorResponse builds a
 * reply-shaped instance locally. Reading and writing cover different data: the in* attributes are
 * written but never read back, and OutConfig is read but never written.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetAdaptorConnectivity : ExternalMethod
    {
        /// <summary>
        /// Returns a new object rather than changing this one. Only the three inherited reply
        /// fields are set, so the cookie, the inputs and OutConfig all stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetAdaptorConnectivity errorResponse = new ApeGetAdaptorConnectivity();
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
        
        private ConfigConfig outConfig;
        
        /// <summary>
        /// There is no setter, so this is null until LoadFromXml meets an outConfig child element.
        /// </summary>
        public ConfigConfig OutConfig {
            get {
                return this.outConfig;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeGetAdaptorConnectivity", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            // A null string writes no attribute at all, while an empty string still writes
            // cookie="".
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if ((this.inFruModel != null)) {
                w.WriteAttributeString("inFruModel", this.inFruModel);
            }
            if ((this.inFruSerial != null)) {
                w.WriteAttributeString("inFruSerial", this.inFruSerial);
            }
            if ((this.inFruVendor != null)) {
                w.WriteAttributeString("inFruVendor", this.inFruVendor);
            }
            // The attributes go out before childWriteXml because XmlWriter rejects attributes once
            // an element has content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // This is captured before the attribute walk, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attribute names not listed here are ignored. errorCode must parse as an unsigned
                // 32-bit integer, so a value such as "-1" or "4294967296" makes XmlConvert throw.
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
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
            // A self-closing element has no children and no end tag, so reading on would walk into
            // whatever follows it.
            if (isEmpty) { return; }
            // After Skip the reader already stands on the next node, so isSkipRead keeps Read from
            // stepping past that node unseen.
            while ((isSkipRead || r.Read()))
            {
                // Nested elements are consumed by Skip or by the child loader, so the first end
                // tag met here closes this element.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    case "outConfig":
                        // Repeated outConfig elements load into the same object instead of
                        // replacing it.
                        if ((this.outConfig == null))
                        {
                            this.outConfig = new ConfigConfig();
                        }
                        this.outConfig.LoadFromXml(r, handle);
                        break;
                    default:
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
