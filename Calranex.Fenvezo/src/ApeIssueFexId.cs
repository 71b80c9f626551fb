/*
 * Builds and reads the XML element for the apeIssueFexId call, carrying an optional cookie
 * attribute and an optional nested ConfigConfig. The parameterless WriteXml supplies the element
 * name, and the named overload writes the attributes, the config and anything childWriteXml adds.
 * LoadFromXml reads the cookie and the inherited error and result attributes, then skips every
 * child element, so it leaves InConfig unset. ErrorResponse creates a separate instance that
 * carries only the error fields.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeIssueFexId : ExternalMethod
    {
        private string cookie;
        private ConfigConfig inConfig;

        /// <summary>
        /// Returns a new object instead of changing this one, so its cookie and inConfig stay null
        /// and only the error fields and response are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeIssueFexId
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes"
            };
        }

        public string Cookie { get { return cookie; } set { cookie = value; } }

        public ConfigConfig InConfig
        {
            get { return inConfig; }
            set { inConfig = value; }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "apeIssueFexId", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // A null cookie produces no attribute at all, not an empty one.
            if (cookie != null) { w.WriteAttributeString("cookie", cookie); }
            if (inConfig != null) { inConfig.WriteXml(w, "inConfig", option); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool skipCurrentNode = false;
            // This must be captured before the attribute walk, because XmlReader reports false for
            // IsEmptyElement once it is positioned on an attribute.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attributes that are not listed here are silently ignored because the switch has
                // no default.
                switch (r.Name)
                {
                    case "cookie":
                        cookie = r.Value;
                        break;
                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on text that is not a valid unsigned number,
                        // for example "-1", and nothing here catches it.
                        errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        invocationResult = r.Value;
                        break;
                    case "response":
                        response = r.Value;
                        break;
                }
            }
            if (isEmptyElt)
                return;

            // Skip already moves the reader to the node after the skipped subtree, so Read is
            // bypassed once. With <a/><b/>, calling Skip on a lands on b, and b is then examined
            // instead of being passed over.
            while (skipCurrentNode || r.Read())
            {
                // Nested elements are skipped whole, so the end tag found here belongs to this
                // element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                skipCurrentNode = false;
                if (r.NodeType != XmlNodeType.Element) continue;
                switch (r.Name)
                {
                    default:
                        r.Skip();
                        skipCurrentNode = true;
                        break;
                }
            }
        }
    }
}
