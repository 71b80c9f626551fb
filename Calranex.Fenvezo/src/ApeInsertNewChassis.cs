/*
 * Carries the apeInsertNewChassis external method. The request is six optional string attributes:
 * cookie, device primary key, model, peer type, serial and vendor, each written by WriteXml only
 * when it is not null. The reply is parsed by LoadFromXml into the cookie and the inherited error
 * and result fields, and nested reply elements are skipped. ErrorResponse returns a separate reply
 * object and does not modify the request.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeInsertNewChassis : ExternalMethod
    {
        #region ClassMeta

        #endregion //ClassMeta

        #region Fields
        #region FieldsMeta
        private string cookie;

        private string inDevicePrimaryKey;

        private string inModel;

        private string inPeerType;

        private string inSerial;

        private string inVendor;

        #endregion //FieldsMeta
        #endregion //Fields

        #region Properties
        #region PropertiesMeta
        public string Cookie
        {
            get
            {
                return cookie;
            }

            set
            {
                cookie = value;
            }
        }

        public string InDevicePrimaryKey
        {
            get
            {
                return inDevicePrimaryKey;
            }

            set
            {
                inDevicePrimaryKey = value;
            }
        }

        public string InModel
        {
            get
            {
                return inModel;
            }

            set
            {
                inModel = value;
            }
        }

        public string InPeerType
        {
            get
            {
                return inPeerType;
            }

            set
            {
                inPeerType = value;
            }
        }

        public string InSerial
        {
            get
            {
                return inSerial;
            }

            set
            {
                inSerial = value;
            }
        }

        public string InVendor
        {
            get
            {
                return inVendor;
            }

            set
            {
                inVendor = value;
            }
        }

        #endregion //PropertiesMeta
        #endregion //Properties

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeInsertNewChassis obj = new ApeInsertNewChassis();
            obj.errorCode = errorCode;
            obj.errorDescr = errorDescr;
            // The new instance has every string input null, so its WriteXml writes none of them,
            // only the element and whatever children it holds.
            obj.response = "yes";
            return obj;
        }

        #region Serialization/Deserialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeInsertNewChassis", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Each input is checked for null on its own, so any subset can be sent; an empty
            // string is still written, because only null is filtered out.
            w.WriteStartElement(localName);
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            if (inDevicePrimaryKey != null) {
                w.WriteAttributeString("inDevicePrimaryKey", inDevicePrimaryKey);
            }
            if (inModel != null) {
                w.WriteAttributeString("inModel", inModel);
            }
            if (inPeerType != null) {
                w.WriteAttributeString("inPeerType", inPeerType);
            }
            if (inSerial != null) {
                w.WriteAttributeString("inSerial", inSerial);
            }
            if (inVendor != null) {
                w.WriteAttributeString("inVendor", inVendor);
            }

            // Children follow the attributes and are written with the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because moving onto attributes loses the element's empty flag.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Input attributes in a reply, such as inModel or inSerial, are ignored, because the
            // switch covers only cookie and the four response fields and has no default branch.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                case "cookie":
                    this.cookie = r.Value;
                    break;
                case "errorCode":
                    // Non-numeric or negative text makes XmlConvert.ToUInt32 throw, and the
                    // exception leaves this method with the remaining attributes unread.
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
            
            // A self-closing reply has no content, so returning here keeps the reader from running
            // into the parent's nodes.
            if(empty) return;

            bool preLoad = false;

            // Skip already advances past each child element, so preLoad suppresses the next Read;
            // the loop ends on this element's end tag with every child discarded.
            while(preLoad || r.Read()) {
                preLoad = false;
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if(r.NodeType == XmlNodeType.Element) {
                    String elementName = r.Name;
                    r.Skip();
                    preLoad = true;
                }
            }
        }
        #endregion //Serialization/Deserialization
    }

} //End Namespace Fenvezo
