using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Keeps the session of the cookie alive; the reply carries nothing but the common fields.
    /// </summary>
    public class AaaKeepAlive : ExternalMethod
    {
        private string cookie;

        public string Cookie { get { return cookie; } set { cookie = value; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            AaaKeepAlive m = new AaaKeepAlive();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaKeepAlive", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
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
            if (!isEmptyElement)
                r.Skip();
        }
    }
}
