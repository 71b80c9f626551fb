/*
 * Holds the request and reply of a statsClearInterval external method call. WriteXml builds the
 * request element from a cookie and a DN set, omitting whichever is null. LoadFromXml reads a
 * reply's attributes, including its error fields. ErrorResponse builds a local reply that carries
 * only an error.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    /// <summary>
    /// Stats Clear Interval
    /// </summary>
    public class StatsClearInterval : ExternalMethod {
        private string cookie;
        private DnSet inDns;

        /// <summary>
        /// The returned instance has only errorCode, errorDescr and response "yes" set; Cookie and
        /// InDns stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            return new StatsClearInterval { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        public string Cookie { get { return cookie; } set { cookie = value; } }

        public DnSet InDns { get { return inDns; } set { inDns = value; } }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "statsClearInterval", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            w.WriteStartElement(localName);
            // A null cookie or InDns is left out; InDns is written as a nested element named
            // "inDns".
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            if (inDns != null) {
                inDns.WriteXml(w, "inDns", option);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                switch(r.Name) {
                    case "cookie": {this.cookie = r.Value; break;}
                    // This parse is not wrapped in a try, so a non-numeric errorCode throws.
                    // Attribute names not listed here are ignored.
                    case "errorCode": {this.errorCode = XmlConvert.ToUInt32(r.Value); break;}
                    case "errorDescr": {this.errorDescr = r.Value; break;}
                    case "invocationResult": {this.invocationResult = r.Value; break;}
                    case "response": {this.response = r.Value; break;}
                }
            }
            if (empty) {
                return;
            }
            bool skipRead = false;
            // Every child element falls to the default branch and is skipped. After r.Skip() the
            // reader already rests on the next node, so skipRead prevents another Read that would
            // pass over that node unchecked.
            while (skipRead || r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
                    switch (r.Name) {
                        default: r.Skip(); skipRead = true; break;
                    }
                }
            }
        }
    }
}
