/*
 * Serializes a request that looks up a server by IP address, and parses the reply. The reply names
 * the server by a chassis id string plus unsigned slot and server-instance numbers. Only the
 * cookie and inIpAddr are written. LoadFromXml reads the cookie, the three out attributes and the
 * shared error and result attributes, and skips any child element. ErrorResponse constructs a
 * reply of this type locally.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetServerFromIp : ExternalMethod
    {
        /// <summary>
        /// A named text value for outChassisId. The chassis id is held as a string, not a number,
        /// so a reply can carry non-numeric text such as this.
        /// </summary>
        public const string OUT_CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// The returned object has null strings and zero slot and instance numbers; only the error
        /// fields are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetServerFromIp errorResponse = new ApeGetServerFromIp();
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
        
        private string inIpAddr;
        
        public string InIpAddr {
            get {
                return this.inIpAddr;
            }
            set {
                this.inIpAddr = value;
            }
        }
        
        /// <summary>
        /// The raw attribute text is stored without conversion; the value is null when the
        /// attribute is missing.
        /// </summary>
        private string outChassisId;
        
        public string OutChassisId {
            get {
                return this.outChassisId;
            }
        }
        
        /// <summary>
        /// This is parsed as uint on load and stays 0 when absent. The same holds for OutSlotId
        /// below.
        /// </summary>
        private uint outServerInstanceId;
        
        public uint OutServerInstanceId {
            get {
                return this.outServerInstanceId;
            }
        }
        
        private uint outSlotId;
        
        public uint OutSlotId {
            get {
                return this.outSlotId;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeGetServerFromIp", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // The IP address string is written as given, and only when non-null.
            if ((this.inIpAddr != null)) {
                w.WriteAttributeString("inIpAddr", this.inIpAddr);
            }
            // This must run after the attributes, since XmlWriter forbids attributes once content
            // has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // The element's emptiness is read before MoveToNextAttribute repositions the reader.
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
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outChassisId":
                        this.outChassisId = r.Value;
                        break;
                    case "outServerInstanceId":
                        // A non-numeric or out-of-range value throws FormatException or
                        // OverflowException. Attributes assigned before it keep their new values.
                        this.outServerInstanceId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "outSlotId":
                        this.outSlotId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing element has no children or end tag.
            if (isEmpty) { return; }
            // Read is skipped once after each Skip, which has already advanced the reader.
            while ((isSkipRead || r.Read()))
            {
                // The first end tag seen closes this element, because nested elements are consumed
                // whole.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    default:
                        // With no named cases, every child element is skipped.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
