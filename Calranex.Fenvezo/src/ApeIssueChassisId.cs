/*
 * Carries the apeIssueChassisId external method. The request is an optional cookie, an optional
 * inSwId string, and an optional ConfigConfig written as a nested inConfig element. LoadFromXml
 * reads back only the cookie and the inherited response attributes, and skips every nested
 * element. ErrorResponse creates a separate reply that holds just the error code, description and
 * response "yes".
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeIssueChassisId : ExternalMethod
    {
        #region Constants
        /// <summary>
        /// IN_SW_ID_A and IN_SW_ID_B name the two switch id values, but InSwId accepts and writes
        /// any string, since nothing in this class checks it against them.
        /// </summary>
        public const string IN_SW_ID_A = "A";

        public const string IN_SW_ID_B = "B";

        #endregion

        #region ClassMeta

        #endregion //ClassMeta

        #region Fields
        #region FieldsMeta
        private string cookie;

        private ConfigConfig inConfig;

        private string inSwId;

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

        public string InSwId
        {
            get
            {
                return inSwId;
            }

            set
            {
                inSwId = value;
            }
        }

        #endregion //PropertiesMeta
        #endregion //Properties

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ApeIssueChassisId obj = new ApeIssueChassisId();
            obj.errorCode = errorCode;
            obj.errorDescr = errorDescr;
            obj.response = "yes";
            // The reply is a new object, so inSwId and inConfig from the request are not carried
            // over.
            return obj;
        }

        #region Serialization/Deserialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeIssueChassisId", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            // A null inSwId is left out rather than written empty; for example, setting InSwId to
            // IN_SW_ID_B writes inSwId="B".
            if (inSwId != null) {
                w.WriteAttributeString("inSwId", inSwId);
            }
            if (inConfig != null) {
                // The config is written after both attributes, as a child element named inConfig
                // with the same option.
                inConfig.WriteXml(w, "inConfig", option);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement is only meaningful
            // while the reader sits on the element itself.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // inSwId and inConfig are never read back from a reply, and any attribute outside the
            // five cases is ignored.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                case "cookie":
                    this.cookie = r.Value;
                    break;
                case "errorCode":
                    // A value such as "x" or "-1" makes XmlConvert.ToUInt32 throw, and the
                    // remaining attributes are then not read.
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
            
            // A self-closing reply ends here, because there are no children and no end tag to read
            // past.
            if(empty) return;

            bool preLoad = false;

            // After each Skip the reader already stands on the following node, so preLoad avoids a
            // further Read; the loop returns at this element's end tag without keeping any child.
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
