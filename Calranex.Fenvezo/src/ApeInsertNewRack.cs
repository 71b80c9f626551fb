/*
 * Carries the apeInsertNewRack external method. The request has an optional cookie, four uint
 * inputs that are always written as attributes, and an optional ConfigConfig that WriteXml writes
 * as a nested inConfig element. LoadFromXml reads only cookie, errorCode, errorDescr,
 * invocationResult and response from a reply, and skips every nested element. ErrorResponse
 * returns a separate reply with only the error fields and response "yes" set.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeInsertNewRack : ExternalMethod
    {
        #region ClassMeta

        #endregion //ClassMeta

        #region Fields
        #region FieldsMeta
        private string cookie;

        private ConfigConfig inConfig;

        private uint inFxId;

        private uint inFxPortId;

        private uint inFxSlotId;

        /// <summary>
        /// InIsRefresh is a uint rather than a bool, so any value up to 4294967295 is accepted and
        /// written as its decimal text.
        /// </summary>
        private uint inIsRefresh;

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

        public ConfigConfig InConfig
        {
            get
            {
                return inConfig;
            }

            set
            {
                inConfig = value;
            }
        }

        public uint InFxId
        {
            get
            {
                return inFxId;
            }

            set
            {
                inFxId = value;
            }
        }

        public uint InFxPortId
        {
            get
            {
                return inFxPortId;
            }

            set
            {
                inFxPortId = value;
            }
        }

        public uint InFxSlotId
        {
            get
            {
                return inFxSlotId;
            }

            set
            {
                inFxSlotId = value;
            }
        }

        public uint InIsRefresh
        {
            get
            {
                return inIsRefresh;
            }

            set
            {
                inIsRefresh = value;
            }
        }

        #endregion //PropertiesMeta
        #endregion //Properties

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeInsertNewRack obj = new ApeInsertNewRack();
            obj.errorCode = errorCode;
            obj.errorDescr = errorDescr;
            // None of the request's inputs are copied to this reply, so its four uint inputs are 0
            // and its config is null.
            obj.response = "yes";
            return obj;
        }

        #region Serialization/Deserialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeInsertNewRack", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            // The four numeric inputs are written on every call; when left unset, each appears as
            // "0", for example inFxId="0".
            w.WriteAttributeString("inFxId", XmlConvert.ToString(inFxId));
            w.WriteAttributeString("inFxPortId", XmlConvert.ToString(inFxPortId));
            w.WriteAttributeString("inFxSlotId", XmlConvert.ToString(inFxSlotId));
            w.WriteAttributeString("inIsRefresh", XmlConvert.ToString(inIsRefresh));
            // The config is written after the attributes, as a child element named inConfig with
            // the same option; a null config is left out.
            if (inConfig != null) {
                inConfig.WriteXml(w, "inConfig", option);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before any attribute move, since an attribute node never reports the
            // element as empty.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // A reply's input attributes such as inFxId are not read back, and any attribute
            // outside the five cases is ignored.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                case "cookie":
                    this.cookie = r.Value;
                    break;
                case "errorCode":
                    // XmlConvert.ToUInt32 throws on text that is not an unsigned integer, and the
                    // exception escapes this method.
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
            
            // Returns early when the element is self-closing, because it has no children and no
            // end tag to consume.
            if(empty) return;

            bool preLoad = false;

            // Skip leaves the reader on the node after each child, so preLoad skips the next Read;
            // otherwise, in <r><c/></r>, the </r> tag would be stepped over.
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
