using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for aaaChangeSelfPassword. It sends inConfirmNewPassword,
    /// inNewPassword, inOldPassword and inUserName.
    /// </summary>
    public class AaaChangeSelfPassword : ExternalMethod
    {

        private string cookie;
        private string inConfirmNewPassword;
        private string inNewPassword;
        private string inOldPassword;
        private string inUserName;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaChangeSelfPassword()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public string InConfirmNewPassword
        {
            get
            {
                return this.inConfirmNewPassword;
            }
            set
            {
                this.inConfirmNewPassword = value;
            }
        }

        public string InNewPassword
        {
            get
            {
                return this.inNewPassword;
            }
            set
            {
                this.inNewPassword = value;
            }
        }

        public string InOldPassword
        {
            get
            {
                return this.inOldPassword;
            }
            set
            {
                this.inOldPassword = value;
            }
        }

        public string InUserName
        {
            get
            {
                return this.inUserName;
            }
            set
            {
                this.inUserName = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaChangeSelfPassword", option);
        }

        /// <summary>
        /// Only non-null inputs are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inConfirmNewPassword != null)
            {
                w.WriteAttributeString("inConfirmNewPassword", this.inConfirmNewPassword);
            }
            if (this.inNewPassword != null)
            {
                w.WriteAttributeString("inNewPassword", this.inNewPassword);
            }
            if (this.inOldPassword != null)
            {
                w.WriteAttributeString("inOldPassword", this.inOldPassword);
            }
            if (this.inUserName != null)
            {
                w.WriteAttributeString("inUserName", this.inUserName);
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attributes not listed here, including any unexpected ones, are dropped.
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmptyElement)
            {
                return;
            }

            // Skip leaves the reader on the node after the skipped subtree. This flag keeps that
            // node from being passed over by another Read.
            bool skipped = false;
            while (skipped == true || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipped = true;
                }

            }
        }
    }
}
