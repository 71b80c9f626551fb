/*
 * Writes a request that looks up an IP address from an equipment serial, and reads the reply,
 * whose result is the string attribute outIpAddr. Besides the cookie, the request carries only
 * inEquipmentSerial. The reply may also carry error and result attributes. No child elements are
 * understood, so LoadFromXml skips any nested content until this element's end tag.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetIpFromSerial : ExternalMethod
    {
        /// <summary>
        /// This creates a new instance whose OutIpAddr stays null, with errorCode, errorDescr and
        /// response set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetIpFromSerial errorResponse = new ApeGetIpFromSerial();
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
        
        private string inEquipmentSerial;
        
        public string InEquipmentSerial {
            get {
                return this.inEquipmentSerial;
            }
            set {
                this.inEquipmentSerial = value;
            }
        }
        
        /// <summary>
        /// The address is kept as the raw attribute text, with no parsing or validation, and stays
        /// null if the reply omits it.
        /// </summary>
        private string outIpAddr;
        
        public string OutIpAddr {
            get {
                return this.outIpAddr;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeGetIpFromSerial", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            // The cookie and the serial are written only when non-null.
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if ((this.inEquipmentSerial != null)) {
                w.WriteAttributeString("inEquipmentSerial", this.inEquipmentSerial);
            }
            // childWriteXml runs after all attributes and before the end tag, so any content it
            // adds nests inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // The flag is read first because it refers to the current element node, which the
            // attribute walk then leaves.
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
                        // A malformed errorCode makes XmlConvert.ToUInt32 throw, ending the load
                        // partway through.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outIpAddr":
                        this.outIpAddr = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing reply stops after its attributes.
            if (isEmpty) { return; }
            // Without isSkipRead, the Read after a Skip would move past the node Skip had already
            // landed on.
            while ((isSkipRead || r.Read()))
            {
                // The loop ends at the first end tag, which belongs to this element because deeper
                // elements were skipped whole.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    default:
                        // Every element child falls here, since the switch has no named cases.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
