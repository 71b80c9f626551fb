/*
 * Writes a request naming a switch by id and reads back that switch's controller id, type and
 * vendor strings from reply attributes. The request carries only the cookie and inSwId. The reply
 * may also carry error and result attributes, and no child element is loaded. ErrorResponse yields
 * a local reply with the error fields set and every output null.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class ApeGetSwitchApeFru : ExternalMethod
    {
        /// <summary>
        /// IN_SW_ID_A and IN_SW_ID_B are named values for InSwId. The property and WriteXml accept
        /// any string, so the constants are not enforced here.
        /// </summary>
        public const string IN_SW_ID_A = "A";
        
        public const string IN_SW_ID_B = "B";
        
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The new object starts with a null inSwId and null controller strings.
            ApeGetSwitchApeFru errorResponse = new ApeGetSwitchApeFru();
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
        
        private string inSwId;
        
        public string InSwId {
            get {
                return this.inSwId;
            }
            set {
                this.inSwId = value;
            }
        }
        
        /// <summary>
        /// The three controller strings are set only from reply attributes of the same names. Each
        /// is null if the reply omits it.
        /// </summary>
        private string outControllerId;
        
        public string OutControllerId {
            get {
                return this.outControllerId;
            }
        }
        
        private string outControllerType;
        
        public string OutControllerType {
            get {
                return this.outControllerType;
            }
        }
        
        private string outControllerVendor;
        
        public string OutControllerVendor {
            get {
                return this.outControllerVendor;
            }
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // This overload fixes the element name apeGetSwitchApeFru.
            this.WriteXml(w, "apeGetSwitchApeFru", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null)) {
                w.WriteAttributeString("cookie", this.cookie);
            }
            // A null inSwId writes no attribute at all.
            if ((this.inSwId != null)) {
                w.WriteAttributeString("inSwId", this.inSwId);
            }
            // Attributes are complete before childWriteXml, as XmlWriter requires.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isSkipRead=false;
            // This is taken before the attribute walk, since on an attribute node IsEmptyElement
            // no longer describes the element.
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
                        // errorCode is the only numeric attribute; invalid text makes ToUInt32
                        // throw.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outControllerId":
                        // The controller attributes are copied verbatim with no parsing.
                        this.outControllerId = r.Value;
                        break;
                    case "outControllerType":
                        this.outControllerType = r.Value;
                        break;
                    case "outControllerVendor":
                        this.outControllerVendor = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            // A self-closing element ends the load here.
            if (isEmpty) { return; }
            // After a Skip the reader is already on the next node, so the flag short-circuits Read
            // for one pass.
            while ((isSkipRead || r.Read()))
            {
                // Reaching an end tag means this element is finished.
                if ((r.NodeType == XmlNodeType.EndElement)) { return; }
                isSkipRead = false;
                if ((r.NodeType != XmlNodeType.Element)) { continue; }
                
                switch (r.Name)
                {
                    default:
                        // Every child element is discarded with its subtree.
                        r.Skip();
                        isSkipRead = true;
                        break;
                }
            }
        }
    }
}
