using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Opens a session: sends inName and inPassword; the reply carries the session cookie, the
    /// refresh period, the privileges, the domains, the session id and the server version.
    /// </summary>
    public class AaaLogin : ExternalMethod
    {
        private string cookie;
        private string inName;
        private string inPassword;
        private string outCookie;
        private string outDomains;
        private string outPriv;
        private uint outRefreshPeriod;
        private string outSessionId;
        private string outVersion;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string InName { get { return inName; } set { inName = value; } }
        public string InPassword { get { return inPassword; } set { inPassword = value; } }
        public string OutCookie { get { return outCookie; } }
        public string OutDomains { get { return outDomains; } }
        public string OutPriv { get { return outPriv; } }
        public uint OutRefreshPeriod { get { return outRefreshPeriod; } }
        public string OutSessionId { get { return outSessionId; } }
        public string OutVersion { get { return outVersion; } }

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            AaaLogin m = new AaaLogin();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaLogin", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null) w.WriteAttributeString("cookie", cookie);
            if (inName != null) w.WriteAttributeString("inName", inName);
            if (inPassword != null) w.WriteAttributeString("inPassword", inPassword);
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
                    case "outCookie": outCookie = r.Value; break;
                    case "outDomains": outDomains = r.Value; break;
                    case "outPriv": outPriv = r.Value; break;
                    case "outRefreshPeriod": outRefreshPeriod = XmlConvert.ToUInt32(r.Value); break;
                    case "outSessionId": outSessionId = r.Value; break;
                    case "outVersion": outVersion = r.Value; break;
                }
            }
            if (!isEmptyElement)
                r.Skip();
        }
    }
}
