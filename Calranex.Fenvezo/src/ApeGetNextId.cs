/*
 * Builds a request for the next id, keyed by chassis, slot, server instance and MO type numbers,
 * and reads the reply's unsigned outNextId. All four inputs are uint, so unlike string fields they
 * are always serialized. LoadFromXml reads only the cookie and the reply attributes, and skips
 * every child element. ErrorResponse returns a local reply of the same type.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetNextId : ExternalMethod
    {
        /// <summary>
        /// All four input numbers and OutNextId are 0 in the returned object; only the error fields
        /// and response are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeGetNextId errorResponse = new ApeGetNextId();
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
        
        private uint inChassisId;
        
        public uint InChassisId {
            get {
                return this.inChassisId;
            }
            set {
                this.inChassisId = value;
            }
        }
        
        private uint inMoType;
        
        public uint InMoType {
            get {
                return this.inMoType;
            }
            set {
                this.inMoType = value;
            }
        }
        
        private uint inServerInstanceId;
        
        public uint InServerInstanceId {
            get {
                return this.inServerInstanceId;
            }
            set {
                this.inServerInstanceId = value;
            }
        }
        
        private uint inSlotId;
        
        public uint InSlotId {
            get {
                return this.inSlotId;
            }
            set {
                this.inSlotId = value;
            }
        }
        
        /// <summary>
        /// This is assigned only from the outNextId attribute; a reply without it leaves 0, which
        /// is indistinguishable from a returned id of 0.
        /// </summary>
        private uint outNextId;
        
        public uint OutNextId {
            get {
                return this.outNextId;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeGetNextId", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            // The cookie is the only optional attribute here.
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // Each uint input is written unconditionally. For example, setting only InSlotId = 3
            // produces inChassisId="0" inMoType="0" inServerInstanceId="0" inSlotId="3".
            w.WriteAttributeString("inChassisId", XmlConvert.ToString(this.inChassisId));
            w.WriteAttributeString("inMoType", XmlConvert.ToString(this.inMoType));
            w.WriteAttributeString("inServerInstanceId", XmlConvert.ToString(this.inServerInstanceId));
            w.WriteAttributeString("inSlotId", XmlConvert.ToString(this.inSlotId));
            // childWriteXml follows the attributes because XmlWriter accepts no attributes after
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // Captured while the reader is on the element itself; after MoveToNextAttribute the
            // property describes the attribute.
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
                    case "outNextId":
                        // ToUInt32 accepts 0 through 4294967295. Text such as "abc", "-5" or
                        // "4294967296" throws, leaving earlier attributes already applied.
                        this.outNextId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing element has nothing further to read.
            if (isEmpty) { return; }
            // isSkipRead is true only right after Skip, which already positioned the reader on the
            // next node.
            while ((isSkipRead || r.Read()))
            {
                // Returning at the first end tag keeps the reader on this element's closing tag.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                // Non-element nodes are ignored.
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    default:
                        // No child element is recognised, so all of them are skipped with their
                        // subtrees.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
