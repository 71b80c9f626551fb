using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Configures the object at one dn, sent as inConfig; the reply carries the object as the
    /// server now holds it in outConfig.
    /// </summary>
    public class ConfigConfMo : ExternalMethod
    {
        private string cookie;
        private string dn;
        private ConfigConfig inConfig;
        private string inHierarchical;
        private ConfigConfig outConfig;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string Dn { get { return dn; } set { dn = value; } }
        public ConfigConfig InConfig { get { return inConfig; } set { inConfig = value; } }
        public string InHierarchical { get { return inHierarchical; } set { inHierarchical = value; } }
        public ConfigConfig OutConfig { get { return outConfig; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfMo m = new ConfigConfMo();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        /// <summary>
        /// Turns a request into its own reply: the input configuration becomes the output. A handle
        /// that buffers the request in a transaction answers with it.
        /// </summary>
        internal void InToOut()
        {
            outConfig = inConfig;
            inConfig = null;
            response = "yes";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configConfMo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (dn != null) w.WriteAttributeString("dn", dn);
            if (inHierarchical != null) w.WriteAttributeString("inHierarchical", inHierarchical);
            if (inConfig != null) inConfig.WriteXml(w, "inConfig", option);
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
