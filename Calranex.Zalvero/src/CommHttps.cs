namespace Calranex.Zalvero
{
    using System.Collections.Generic;
    using System.Xml;
    
    using Calranex.Ucs.Core;

    /// <summary>
    /// CommHttps class.
    /// </summary>
    public class CommHttps : ZalveroManagedObject
    {   
        /// <summary>
        /// Constant holding column value for AdminState.
        /// disabled: disabled
        ///
        /// enabled: enabled
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";

        /// <summary>
        /// Constant holding column value for AdminState.
        /// enabled: enabled
        /// </summary>
        public const string ADMIN_STATE_ENABLED = "enabled";
        
        /// <summary>
        /// Constant holding column value for Proto.
        /// all: all
        /// </summary>
        public const string PROTO_ALL = "all";
        
        /// <summary>
        /// Constant holding column value for Proto.
        /// none: none
        /// </summary>
        public const string PROTO_NONE = "none";
        
        /// <summary>
        /// Constant holding column value for Proto.
        /// tcp: tcp
        /// </summary>
        public const string PROTO_TCP = "tcp";
        
        /// <summary>
        /// Constant holding column value for Proto.
        /// udp: udp
        /// </summary>
        public const string PROTO_UDP = "udp";

        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested directly in WriteXml for dn, rn, status and the extra
        /// attributes. This class has three writable fields, so its bits are 16, 32 and 64, and a
        /// new one would use 128.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_PORT = 32u;
        private const uint FLD_MASK0_SESSIONTIMEOUT = 64u;
        /// <summary>
        /// Bits 1 through 64, for example 16 + 32 + 64 + 15 = 127. This must be updated together
        /// with the field bits above.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        
        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveSessionsMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta MaximumSessionsMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta ProtoMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta SessionTimeoutMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// This is CommHttps MO's definition.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Taken from CommHttpsModular.Meta during static construction.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;

        private string activeSessions;
        private string adminState;
        private string childAction;
        private string descr;
        private string maximumSessions;
        private string name;
        private uint port;
        private string proto;
        private uint sessionTimeout;

        /// <summary>
        /// This is an enumeration of access privileges: admin, user and read-only.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        /// <summary>
        /// Same layout as the HTTP class but with no redirect property. SessionTimeout is limited
        /// to 60-10800 in metadata only, and the setter accepts any uint.
        /// </summary>
        static CommHttps()
        {
            ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "1-65535" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "60-10800" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The property array and the attributes handled in WriteXml and LoadFromXml have to
            // stay in step.
            Meta = new UcsMoMeta(
                "CommHttps",
                "commHttps",
                "https-svc",
                _VersionMeta.Version151f,
                UcsMoMeta.AccessType.InputOutput,
                new string[0],
                new string[] { "admin", "read-only", "user" },
                new UcsPropertyMeta[] { ActiveSessionsMeta, AdminStateMeta, DescrMeta, DnMeta, MaximumSessionsMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, SessionTimeoutMeta, StatusMeta });
            ModularMeta = CommHttpsModular.Meta;
        }

        /// <summary>
        /// Setting every bit makes DirtyOnly output match a full write of the writable attributes
        /// and identity.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The current number of sessions currently connected to the Calranex ZALVERO GUI server.
        /// </summary>
        public string ActiveSessions
        {
            get
            {
                return this.activeSessions;
            }
        }

        /// <summary>
        /// Administrative state.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            { 
                this.adminState = value;
                this.dirtyMask0 |= CommHttps.FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// childAction property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Description.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// The maximum number of sessions that can be connected to the Calranex ZALVERO GUI server. If this number is zero, no limit is enforced on the number of sessions.
        /// </summary>
        public string MaximumSessions
        {
            get
            {
                return this.maximumSessions;
            }
        }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Port.
        /// </summary>
        public uint Port
        {
            get
            {
                return this.port;
            }

            set
            { 
                this.port = value;
                this.dirtyMask0 |= CommHttps.FLD_MASK0_PORT;
            }
        }

        /// <summary>
        /// List of valid control plane protocols.
        /// </summary>
        public string Proto
        {
            get
            {
                return this.proto;
            }
        }

        /// <summary>
        /// Defines the amount of time that the GUI will be allowed to remain idle. 
        /// Use this option if the GUI is detecting a current session after a user closes a browser window without logging off or ending the session.
        /// Maximum timeout for HTTPS is 10800 seconds.
        /// </summary>
        public uint SessionTimeout
        {
            get
            {
                return this.sessionTimeout;
            }

            set
            { 
                this.sessionTimeout = value;
                this.dirtyMask0 |= CommHttps.FLD_MASK0_SESSIONTIMEOUT;
            }
        }
                
        /// <summary>
        /// This method adds a child ManagedObject under CommHttps.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // A non-UcsBase argument raises InvalidCastException.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This method writes the XML of CommHttps MO for UCS configuration.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "commHttps", option);
        }

        /// <summary>
        /// This method writes the XML of CommHttps MO for UCS configuration.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When nothing has changed, DirtyOnly writes nothing for this element or for anything
            // below it.
            bool test = option == WriteXmlOption.DirtyOnly && !this.IsDirty();
            if (test)
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only values are written only in Default mode and never in DirtyOnly mode.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("activeSessions", this.activeSessions);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttps.FLD_MASK0_ADMINSTATE) != 0;
            if (test)
            {
                w.WriteAttributeString(
                    "adminState", 
                    this.adminState);
            }

            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("descr", this.descr);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0;
            if (test)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("maximumSessions", this.maximumSessions);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("name", this.name);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttps.FLD_MASK0_PORT) != 0;
            if (test)
            {
                w.WriteAttributeString(
                    "port", 
                    XmlConvert.ToString(this.port));
            }

            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("proto", this.proto);
            // Bit 2 is rn. Identity attributes are gated just like user-set fields.
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0;
            if (test)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttps.FLD_MASK0_SESSIONTIMEOUT) != 0;
            if (test)
            {
                w.WriteAttributeString(
                    "sessionTimeout", 
                    XmlConvert.ToString(this.sessionTimeout));
            }

            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0;
            if (test)
            {
                w.WriteAttributeString("status", this.status);
            }

            // The extra attributes from LoadFromXml are emitted as one group under bit 8.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method creates an object model based on the given XML.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because the reader's position changes
            // IsEmptyElement.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "activeSessions":
                            this.activeSessions = r.Value;
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "maximumSessions":
                            this.maximumSessions = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "port":
                            // On a parse failure the catch stores the raw text under "Port", and
                            // the field keeps its old value.
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "proto":
                            this.proto = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sessionTimeout":
                            this.sessionTimeout = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // A repeated key throws inside the try, and the catch's second Add
                            // with the same key is outside the try, so the exception leaves the
                            // method.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Returns when the reader reaches the element's end tag. Each child element is built
            // by ClassFactory and reads its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // A null handle falls back to the Release model type. A non-null handle must be an
                // ZalveroHandle or the cast throws.
                var obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Release);
                this.child.Add(obj);

                obj.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// This method generates Relative Name for an MO.
        /// </summary>
        public static string MakeRn()
        {
            // Kept equal to the rn in Meta.
            return "https-svc";
        }       
    }
}
