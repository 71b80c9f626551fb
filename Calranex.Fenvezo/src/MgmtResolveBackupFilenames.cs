/*
 * Represents one call of the external method mgmtResolveBackupFilenames. The caller sets Cookie,
 * InBackupSource and InType, and WriteXml sends them as attributes. LoadFromXml then reads the
 * reply: its cookie, errorCode, errorDescr, invocationResult and response attributes, and an
 * outBackups child loaded into a ConfigSet. There is no dirty mask, so the option given to
 * WriteXml only reaches childWriteXml.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Xml.Serialization;

    using Calranex.Ucs.Core;

    public class MgmtResolveBackupFilenames : ExternalMethod
    {
        public const string IN_TYPE_CONFIG_ALL = "config-all";
        public const string IN_TYPE_CONFIG_LOGICAL = "config-logical";
        public const string IN_TYPE_CONFIG_SYSTEM = "config-system";
        public const string IN_TYPE_FULL_STATE = "full-state";

        private string cookie;
        private string inBackupSource;
        private string inType;
        private ConfigSet outBackups;

        #region Constructors

        public MgmtResolveBackupFilenames()
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// A new instance is returned and this one is left unchanged. Only errorCode, errorDescr
        /// and response ("yes") are set, so the inputs and OutBackups stay empty in it.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            MgmtResolveBackupFilenames methodResponse = new MgmtResolveBackupFilenames();
            methodResponse.errorCode = errorCode;
            methodResponse.errorDescr = errorDescr;
            methodResponse.response = "yes";
            return methodResponse;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtResolveBackupFilenames", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // A null input is left out of the element rather than written.
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inBackupSource != null)
            {
                w.WriteAttributeString("inBackupSource", this.inBackupSource);
            }
            if (this.inType != null)
            {
                w.WriteAttributeString("inType", this.inType);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// load MO from the Xml Reader
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="handle">UcsHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // There is no default case, so inBackupSource, inType and any unknown attribute in a
            // reply are ignored. There is no catch either, so an errorCode such as "-1" throws out
            // of this method from XmlConvert.ToUInt32.
            while (r.MoveToNextAttribute())
            {
                switch(r.Name)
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
            if (isEmpty)
            {
                return;
            }
            // r.Skip() already leaves the reader on the node after the skipped element. skipRead
            // stops the loop from calling Read again, which would step over that node, for example
            // a following outBackups element.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        case "outBackups":
                            // A second outBackups element loads into the same ConfigSet instead of
                            // replacing it.
                            if (this.outBackups == null)
                            {
                                this.outBackups = new ConfigSet();
                            }
                            this.outBackups.LoadFromXml(r, handle);
                            break;
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }

        #endregion
        #region Properties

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

        public string InBackupSource
        {
            get
            {
                return this.inBackupSource;
            }

            set
            {
                this.inBackupSource = value;
            }
        }

        public string InType
        {
            get
            {
                return this.inType;
            }

            set
            {
                this.inType = value;
            }
        }

        /// <summary>
        /// This is null until a reply containing an outBackups element has been loaded.
        /// </summary>
        public ConfigSet OutBackups
        {
            get
            {
                return this.outBackups;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
