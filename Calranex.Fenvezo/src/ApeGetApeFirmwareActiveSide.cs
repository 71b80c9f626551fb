/*
 * Serializes a request that sends a cookie, a numeric field code and an IP address string, and
 * parses the reply, whose single result is the unsigned attribute outSide. ErrorResponse produces
 * a local reply carrying only an error code and description. LoadFromXml accepts no known child
 * elements: every nested element is skipped. The input attributes are never read back into the
 * object.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetApeFirmwareActiveSide : ExternalMethod
    {
        /// <summary>
        /// The copy is a fresh object with InFieldName and OutSide at 0 and the strings null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetApeFirmwareActiveSide errorResponse = new ApeGetApeFirmwareActiveSide();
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
        
        private uint inFieldName;
        
        public uint InFieldName {
            get {
                return this.inFieldName;
            }
            set {
                this.inFieldName = value;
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
        /// This has no setter and is only assigned from the outSide attribute, so it stays 0 when
        /// that attribute is absent.
        /// </summary>
        private uint outSide;
        
        public uint OutSide {
            get {
                return this.outSide;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeGetApeFirmwareActiveSide", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // Being a uint, inFieldName is always written; an unset value appears as
            // inFieldName="0".
            w.WriteAttributeString("inFieldName", XmlConvert.ToString(this.inFieldName));
            if ((this.inIpAddr != null)) {
                w.WriteAttributeString("inIpAddr", this.inIpAddr);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // IsEmptyElement must be read while the reader is still on the element, before
            // MoveToNextAttribute moves it onto attributes.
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
                    // This parses with XmlConvert.ToUInt32, so a non-numeric or negative value
                    // throws instead of leaving outSide unchanged.
                    case "outSide":
                        this.outSide = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing element ends here with nothing more to read.
            if (isEmpty) { return; }
            while ((isSkipRead || r.Read()))
            {
                // Reaching an end tag means this element's content is exhausted.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                // Text, whitespace and comments between children are passed over.
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    default:
                        // Skip consumes the whole unknown subtree and leaves the reader on the
                        // next node, so the flag suppresses the next Read.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
