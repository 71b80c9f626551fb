using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Configures several objects in one request, sent as inConfigs (one pair per dn); the reply
    /// carries outConfigs with a pair for each object the server changed.
    /// </summary>
    public class ConfigConfMos : ExternalMethod
    {
        private string cookie;
        private ConfigMap inConfigs;
        private string inHierarchical;
        private ConfigMap outConfigs;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public ConfigMap InConfigs { get { return inConfigs; } set { inConfigs = value; } }
        public string InHierarchical { get { return inHierarchical; } set { inHierarchical = value; } }
        public ConfigMap OutConfigs { get { return outConfigs; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfMos m = new ConfigConfMos();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configConfMos", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (inHierarchical != null) w.WriteAttributeString("inHierarchical", inHierarchical);
            if (inConfigs != null) inConfigs.WriteXml(w, "inConfigs", option);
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
                        if (outConfigs == null) outConfigs = new ConfigMap();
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
