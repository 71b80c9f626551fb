using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Asks for every object of a class; the request carries the filter as inFilter and the server
    /// applies it, so outConfigs holds only the objects that pass.
    /// </summary>
    public class ConfigResolveClass : ExternalMethod
    {
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_TRUE = "true";

        private string classId;
        private string cookie;
        private FilterFilter inFilter;
        private string inHierarchical;
        private ConfigSet outConfigs;

        public string ClassId { get { return classId; } set { classId = value; } }
        public string Cookie { get { return cookie; } set { cookie = value; } }
        public FilterFilter InFilter { get { return inFilter; } set { inFilter = value; } }
        public string InHierarchical { get { return inHierarchical; } set { inHierarchical = value; } }
        public ConfigSet OutConfigs { get { return outConfigs; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigResolveClass m = new ConfigResolveClass();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configResolveClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (classId != null) w.WriteAttributeString("classId", classId);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (inHierarchical != null) w.WriteAttributeString("inHierarchical", inHierarchical);
            if (inFilter != null) inFilter.WriteXml(w, "inFilter", option);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "classId": classId = r.Value; break;
                    case "cookie": cookie = r.Value; break;
                    case "errorCode": errorCode = XmlConvert.ToUInt32(r.Value); break;
                    case "errorDescr": errorDescr = r.Value; break;
                    case "invocationResult": invocationResult = r.Value; break;
                    case "response": response = r.Value; break;
                }
            }
            if (isEmptyElement)
                return;
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    if (r.Name == "outConfigs")
                    {
                        if (outConfigs == null) outConfigs = new ConfigSet();
                        outConfigs.LoadFromXml(r, handle);
                    }
                    else
                    {
                        r.Skip();
                        skipRead = true;
                    }
                }
            }
        }
    }
}
