using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Closes the session named by inCookie; the reply carries outStatus ("success").
    /// </summary>
    public class AaaLogout : ExternalMethod
    {
        private string cookie;
        private string inCookie;
        private string outStatus;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string InCookie { get { return inCookie; } set { inCookie = value; } }
        public string OutStatus { get { return outStatus; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            AaaLogout m = new AaaLogout();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaLogout", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (inCookie != null) w.WriteAttributeString("inCookie", inCookie);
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
                    case "outStatus": outStatus = r.Value; break;
                }
            }
            if (!isEmptyElement)
                r.Skip();
        }
    }
}
