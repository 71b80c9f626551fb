/*
 * Serializes a request for statistics on one piece of equipment named by serial, and parses the
 * reply. The reply carries error and result attributes and a nested outMcStats element, handed to
 * ConfigSet for loading. The inEquipmentSerial input is written out but never read back.
 * OutMcStats is read in but never written.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetMcStats : ExternalMethod
    {
        /// <summary>
        /// Besides the three error fields, the new object has a null cookie, serial and OutMcStats.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetMcStats errorResponse = new ApeGetMcStats();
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
        /// This stays null until the reply contains an outMcStats child; it cannot be set from
        /// outside.
        /// </summary>
        private ConfigSet outMcStats;
        
        public ConfigSet OutMcStats {
            get {
                return this.outMcStats;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // Any caller using this overload gets the element name apeGetMcStats.
            this.WriteXml(w, "apeGetMcStats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // Omitted when null, so a request built without a serial sends no inEquipmentSerial
            // attribute.
            if ((this.inEquipmentSerial != null)) {
                w.WriteAttributeString("inEquipmentSerial", this.inEquipmentSerial);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // IsEmptyElement is read before moving to attributes, since it reports false for
            // attribute nodes.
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
                        // The code must be a decimal unsigned 32-bit value; anything else throws.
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
            // An element written as <apeGetMcStats/> has no children to load.
            if (isEmpty) { return; }
            while ((isSkipRead || r.Read()))
            {
                // The end tag reached here closes this element, since nested children are consumed
                // before the loop sees them.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                // Only element nodes are dispatched; whitespace and text are stepped over.
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    case "outMcStats":
                        // One ConfigSet is reused if several outMcStats elements appear.
                        if ((this.outMcStats == null))
                        {
                            this.outMcStats = new ConfigSet();
                        }
                        this.outMcStats.LoadFromXml(r, handle);
                        break;
                    default:
                        // Unrecognised children are skipped whole, and the flag prevents a second
                        // advance.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
