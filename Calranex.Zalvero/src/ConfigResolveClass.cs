/*
 * Carries one class-resolve call in both directions. For the request, WriteXml puts the class ID,
 * session cookie and inHierarchical flag on the element as attributes. For the response,
 * LoadFromXml fills the object from the reply's attributes and its outConfigs child. WriteXml does
 * not write the filter set through InFilter. The filter only matters when it is passed to the
 * three-argument LoadFromXml, which hands it to ConfigSet so the returned objects are trimmed
 * locally. errorCode, errorDescr, invocationResult and response are members inherited from
 * ExternalMethod, set here from the reply.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Method documentation
    /// </summary>
    public class ConfigResolveClass : ExternalMethod
    {
         
        /// <summary>
        /// Capitalised and lower-case yes/no spellings, plus true and false, are all offered;
        /// WriteXml sends inHierarchical exactly as set, without checking it against these.
        /// </summary>
        public const string IN_HIERARCHICAL_NO = "No";
        public const string IN_HIERARCHICAL_YES = "Yes";
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string _IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string _IN_HIERARCHICAL_YES = "yes";
 
        private string classId;
        private string cookie;
        private FilterFilter inFilter;
        private string inHierarchical;
        /// <summary>
        /// Stays null until a reply with an outConfigs element is loaded, since only the
        /// LoadFromXml methods assign it.
        /// </summary>
        private ConfigSet outConfigs;

        public FilterFilter InFilter
        {
            get { return inFilter; }
            set { inFilter = value; }
        }

        /// <summary>
        /// The inFilter parameter hides the field of that name, so the value set through InFilter
        /// is not consulted here; with a null argument this behaves like the overriding LoadFromXml
        /// below.
        /// </summary>
        public void LoadFromXml(XmlReader r, BaseHandle handle = null, UcsBase inFilter = null)
        {
            // IsEmptyElement is captured first because once the reader moves onto an attribute it
            // reports false, and a self-closing reply would then be read past.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
                switch (r.Name)
                {
                    case "classId":
                        this.classId = r.Value;
                        break;
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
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
            if (isEmptyElement) return;
            bool skipRead = false;
            // skipRead stops the loop from calling Read after Skip, since Skip already leaves the
            // reader on the following node and reading again would drop that node unseen.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                    switch (r.Name)
                    {
                        case "outConfigs":
                            if (this.outConfigs == null) this.outConfigs = new ConfigSet();
                            // With a filter, ConfigSet drains this reader up to the outConfigs end
                            // tag while copying, then builds its children from that copy, so this
                            // loop resumes after outConfigs.
                            outConfigs.LoadFromXml(r, handle, inFilter);
                            break;
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
            }
        }

        /// <summary>
        /// Builds a fresh instance holding only the error code and description, with response set
        /// to the lower-case yes constant; class ID, cookie and inHierarchical stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigResolveClass m = new ConfigResolveClass();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = ConfigResolveClass._IN_HIERARCHICAL_YES;
            return m;
        }

        public string ClassId
        {
            get { return classId; }
            set { this.classId = value; }
        }

        public string Cookie
        {
            get { return cookie; }
            set { this.cookie = value; }
        }

        public string InHierarchical
        {
            get { return inHierarchical; }
            set { this.inHierarchical = value; }
        }

        public ConfigSet OutConfigs
        {
            get { return outConfigs; }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            WriteXml(w, "configResolveClass", option);
        }

        /// <summary>
        /// Null attributes are omitted rather than written empty; childWriteXml then writes any
        /// nested content before the element is closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            w.WriteStartElement(localName);
            if (this.classId != null) w.WriteAttributeString("classId", this.classId);
            if (this.cookie != null) w.WriteAttributeString("cookie", this.cookie);
            if (this.inHierarchical != null) w.WriteAttributeString("inHierarchical", this.inHierarchical);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same walk as the three-argument overload but passes no filter, so outConfigs children
        /// are built straight from this reader.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
                switch (r.Name)
                {
                    case "classId":
                        this.classId = r.Value;
                        break;
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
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
            if (isEmptyElement) return;
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                    switch (r.Name)
                    {
                        case "outConfigs":
                            if (this.outConfigs == null) this.outConfigs = new ConfigSet();
                            outConfigs.LoadFromXml(r, handle, null);
                            break;
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
            }
        }
    }
}
