using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Asks for the object at one dn; outConfig holds it (and its children when inHierarchical is
    /// true), or nothing when there is no object there.
    /// </summary>
    public class ConfigResolveDn : ExternalMethod
    {
        private string cookie;
        private string dn;
        private string inHierarchical;
        private ConfigConfig outConfig;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string Dn { get { return dn; } set { dn = value; } }
        public string InHierarchical { get { return inHierarchical; } set { inHierarchical = value; } }
        public ConfigConfig OutConfig { get { return outConfig; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigResolveDn m = new ConfigResolveDn();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configResolveDn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (dn != null) w.WriteAttributeString("dn", dn);
            if (inHierarchical != null) w.WriteAttributeString("inHierarchical", inHierarchical);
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
                    case "dn": dn = r.Value; break;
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
                    if (r.Name == "outConfig")
                    {
                        if (outConfig == null) outConfig = new ConfigConfig();
                        outConfig.LoadFromXml(r, handle);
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
