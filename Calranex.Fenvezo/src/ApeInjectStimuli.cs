/*
 * Serialises the apeInjectStimuli external method. WriteXml sends a request made of a cookie, two
 * service numbers and an optional nested inStimuli set, while LoadFromXml reads back only the
 * response attributes and discards any nested elements. ErrorResponse builds a fresh reply that
 * carries just an error code and description.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeInjectStimuli : ExternalMethod
    {
        #region ClassMeta

        #endregion //ClassMeta

        #region Fields
        #region FieldsMeta
        private string cookie;

        private uint inFromSvc;

        private MethodSet inStimuli;

        private uint inToSvc;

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

        public uint InFromSvc
        {
            get
            {
                return inFromSvc;
            }

            set
            {
                inFromSvc = value;
            }
        }

        public MethodSet InStimuli
        {
            get
            {
                return inStimuli;
            }

            set
            {
                inStimuli = value;
            }
        }

        public uint InToSvc
        {
            get
            {
                return inToSvc;
            }

            set
            {
                inToSvc = value;
            }
        }

        #endregion //PropertiesMeta
        #endregion //Properties

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeInjectStimuli obj = new ApeInjectStimuli();
            obj.errorCode = errorCode;
            obj.errorDescr = errorDescr;
            // The result is a new object, so the failed request's cookie, service numbers and
            // stimuli are not carried over; only the error fields and response "yes" are set.
            obj.response = "yes";
            return obj;
        }

        #region Serialization/Deserialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeInjectStimuli", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            // A null cookie leaves the attribute out entirely rather than writing an empty value.
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            // Both service numbers are written on every call, since a uint cannot be null; a value
            // never set still appears as "0".
            w.WriteAttributeString("inFromSvc", XmlConvert.ToString(inFromSvc));
            w.WriteAttributeString("inToSvc", XmlConvert.ToString(inToSvc));
            // The stimuli set goes out as a nested element named inStimuli, after all attributes,
            // and receives the same option.
            if (inStimuli != null) {
                inStimuli.WriteXml(w, "inStimuli", option);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute navigation, because the reader stops reporting emptiness
            // once it stands on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Only cookie and the four response attributes are read. Every other attribute is
            // ignored, because the switch has no default branch. A non-numeric errorCode makes
            // XmlConvert.ToUInt32 throw, and nothing here catches it.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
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
            
            if(empty) return;

            // After Skip, the reader already stands on the node that follows the skipped element,
            // so preLoad stops the loop from calling Read again. Without it, an end tag directly
            // after a child would be passed over. For <a><x/></a>, Skip leaves the reader on </a>,
            // and the next pass returns there.
            bool preLoad = false;

            while(preLoad || r.Read()) {
                preLoad = false;
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if(r.NodeType == XmlNodeType.Element) {
                    String elementName = r.Name;
                    // Every nested element, including any inStimuli in the reply, is skipped
                    // whole, and none is loaded into this object.
                    r.Skip();
                    preLoad = true;
                }
            }
        }
        #endregion //Serialization/Deserialization
    }

} //End Namespace Fenvezo
