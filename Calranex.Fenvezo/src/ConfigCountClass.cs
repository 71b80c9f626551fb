/*
 * Carries a configCountClass call. WriteXml writes classId, cookie and inHierarchical as
 * attributes, followed by an optional inFilter element. The reply is taken from attributes alone:
 * LoadFromXml reads the error fields, response and outCount. Every child element of the reply is
 * skipped whole, so nothing nested is kept.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigCountClass:ExternalMethod
    {
        /// <summary>
        /// Returns a new instance holding only the error code, the description and response "yes".
        /// outCount stays 0.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigCountClass output = new ConfigCountClass();
            output.errorCode = errorCode;
            output.errorDescr = errorDescr;
            output.response = IN_HIERARCHICAL_YES;
            return output;
        }
        private string classId;
        public string ClassId
        {
            get
            {
                return classId;
            }
            set
            {
                classId = value;
            }
        }

        private string cookie;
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

        /// <summary>
        /// Suggested values for inHierarchical, which are not validated on write.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
        private FilterFilter inFilter;
        public FilterFilter InFilter
        {
            get
            {
                return inFilter;
            }
            set
            {
                inFilter = value;
            }
        }

        private string inHierarchical;
        public string InHierarchical
        {
            get
            {
                return inHierarchical;
            }
            set
            {
                inHierarchical = value;
            }
        }

        /// <summary>
        /// Remains 0 until a loaded reply carries outCount. A reply without that attribute cannot
        /// be told apart from one that reports 0.
        /// </summary>
        private ulong outCount;
        public ulong OutCount
        {
            get
            {
                return outCount;
            }
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configCountClass", option);
        }

        /// <summary>
        /// Attributes are written ahead of the inFilter element because XmlWriter rejects
        /// attributes after content. outCount is never written.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if (this.classId != null)
            {
                w.WriteAttributeString("classId", this.classId);
            }

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }

            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }

            if (this.inFilter != null)
            {
                this.inFilter.WriteXml(w, "inFilter", option);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read first, since IsEmptyElement reports false once the reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "classId":
                        this.classId = r.Value;
                        break;
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outCount":
                        // Accepts 0 through 18446744073709551615. Anything else makes XmlConvert
                        // throw and stops the load.
                        this.outCount = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmpty)
            {
                return;
            }
            bool skip = false;
            // With no element recognised, each child is skipped whole. For children <a/><b/>,
            // skipping a lands on b, and the skip flag keeps the loop from reading past b before
            // skipping it too.
            while (skip || r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                skip = false;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    r.Skip();
                    skip = true;
                }
            }	// while(...r.Read())
        }	// void LoadFromXml(r)
    }
}
