/*
 * Serialises the apeSetSwitchInventory request: a cookie and a switch id as attributes, plus an
 * optional nested ConfigConfig written as an inConfig child element. WriteXml writes each part
 * only when it is non-null, with the attributes before the child. LoadFromXml reads the cookie and
 * the base error and result attributes from a reply and skips any children, including inConfig.
 * ErrorResponse returns a fresh instance with only the error filled in.
 */
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetSwitchInventory : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        private ConfigConfig inConfig;
        private string inSwId;
        /// <summary>
        /// These are the two switch ids the class defines; InSwId accepts any string, so another
        /// value is still written as it is.
        /// </summary>
        public const string IN_SW_ID_A = "A";
        public const string IN_SW_ID_B = "B";

        /// <summary>
        /// The returned object has a null cookie, inSwId and inConfig, because only the error
        /// values and response="yes" are set on it.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetSwitchInventory
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }


        public string Cookie
        {
            get
            {
                return cookie;
            }
            set
            {
                this.cookie = value;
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
                this.inConfig = value;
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
                this.inSwId = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetSwitchInventory", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // inSwId is written before inConfig even though the fields are declared in the other
            // order, because an attribute after the nested element would make XmlWriter throw.
            if (this.inSwId != null)
            {
                w.WriteAttributeString("inSwId", this.inSwId.ToString());
            }

            if (this.inConfig != null)
            {
                // The nested object writes itself as an element named inConfig and uses the same
                // option.
                this.inConfig.WriteXml(w, "inConfig", option);
            }

            // childWriteXml comes last among the contents, after the inConfig element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is saved before the attributes are walked, because moving onto an attribute
            // changes what IsEmptyElement reports.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // inSwId is not among the matched names, so a reply never sets it, and unknown
            // attributes are passed over.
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
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }

            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // The short-circuit leaves out Read after a Skip, because Skip already moved the
            // reader to the next node.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.LocalName;
                    {
                        // An inConfig element in a reply is dropped here like any other child, so
                        // InConfig is not filled in by loading.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}
