/*
 * Describes an external method call that resolves objects under a scope. WriteXml sends cookie,
 * dn, inClass, inHierarchical and inSingleLevel as attributes, each only when it is non-null, plus
 * an optional inFilter child element. LoadFromXml reads the reply attributes and fills OutConfigs
 * from an outConfigs child element. It skips any other child element.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PoolResolveInScope : Calranex.Ucs.Core.ExternalMethod
    {
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new PoolResolveInScope() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }

        /// <summary>
        /// The hierarchical and single-level flags are strings, not bools, and each accepts
        /// "true"/"false" or "yes"/"no". The setters store any string as given.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
        public const string IN_SINGLE_LEVEL_FALSE = "false";
        public const string IN_SINGLE_LEVEL_NO = "no";
        public const string IN_SINGLE_LEVEL_TRUE = "true";
        public const string IN_SINGLE_LEVEL_YES = "yes";

        private string cookie;
        private string dn;
        private string inClass;
        /// <summary>
        /// The filter is sent as a nested element, not an attribute, and it is left out entirely
        /// while null.
        /// </summary>
        private FilterFilter inFilter;
        private string inHierarchical;
        private string inSingleLevel;
        /// <summary>
        /// Has no setter. It is set only by LoadFromXml when the reply contains an outConfigs
        /// element, and stays null otherwise.
        /// </summary>
        private ConfigMap outConfigs;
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
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
        public string InClass
        {
            get
            {
                return inClass;
            }
            set
            {
                inClass = value;
            }
        }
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
        public string InSingleLevel
        {
            get
            {
                return inSingleLevel;
            }
            set
            {
                inSingleLevel = value;
            }
        }
        public ConfigMap OutConfigs
        {
            get
            {
                return outConfigs;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "poolResolveInScope", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if(cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            if(dn != null)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(inClass != null)
            {
                w.WriteAttributeString("inClass", inClass);
            }
            if(inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", inHierarchical);
            }
            if(inSingleLevel != null)
            {
                w.WriteAttributeString("inSingleLevel", inSingleLevel);
            }
            if (inFilter != null)
            {
                // The filter is written under the fixed name "inFilter", before whatever
                // childWriteXml adds, so it comes first among this element's children.
                inFilter.WriteXml(w, "inFilter", option);
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Only reply attributes are read. inClass, inHierarchical and inSingleLevel are
            // request-only and keep their current values when a reply is loaded.
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToNextAttribute();
                switch (r.Name)
                {
                    case "cookie": cookie = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "errorCode": errorCode = XmlConvert.ToUInt32(r.Value); break;
                    case "errorDescr": errorDescr = r.Value; break;
                    case "invocationResult": 
                        invocationResult = r.Value; break;
                    case "response": response = r.Value; break;
                }
            }
            if (isEmpty) return;
            bool skipRead = false;
            // Unknown elements are skipped with Skip, which already moves to the next node.
            // skipRead prevents an extra Read that would pass over a sibling such as outConfigs.
            while (skipRead || r.Read())
            {
                skipRead = false;
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        // The map is created on the first outConfigs element only. A second
                        // outConfigs element in the same reply is loaded into the same instance
                        // rather than a new one.
                        case "outConfigs": if(outConfigs == null) { outConfigs = new ConfigMap();}
outConfigs.LoadFromXml(r, handle); break;
                        default: r.Skip(); skipRead = true; break;
                    }
                }
            }
        }
    }
}
