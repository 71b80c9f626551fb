namespace Calranex.Zalvero
{
    using System.Collections.Generic;
    using System.Xml;
    
    using Calranex.Ucs.Core;

    /// <summary>
    /// CommHttp class.
    /// </summary>
    public class CommHttp : ZalveroManagedObject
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
        /// Constant holding column value for RedirectState.
        /// disabled: disabled
        ///
        /// enabled: enabled
        /// </summary>
        public const string REDIRECT_STATE_DISABLED = "disabled";

        /// <summary>
        /// Constant holding column value for RedirectState.
        /// enabled: enabled
        /// </summary>
        public const string REDIRECT_STATE_ENABLED = "enabled";

        /// <summary>
        /// Bits 16 and up mark this class's writable fields; the write method tests bits 1, 2, 4
        /// and 8 directly for dn, rn, status and the extra attributes. A new writable field needs
        /// the next unused bit, 256, and FLD_MASK0 must be widened to cover it.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_PORT = 32u;
        private const uint FLD_MASK0_REDIRECTSTATE = 64u;
        private const uint FLD_MASK0_SESSIONTIMEOUT = 128u;
        /// <summary>
        /// Covers every bit from 1 to 128, so MarkDirty flags dn, rn, status, the extra attributes
        /// and all four writable fields at once.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveSessionsMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta MaximumSessionsMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta ProtoMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta RedirectStateMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta SessionTimeoutMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// This is CommHttp MO's definition.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Resolved from CommHttpModular when the static constructor runs, so that class's Meta has
        /// to be initialized by then.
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
        private string redirectState;
        private uint sessionTimeout;

        /// <summary>
        /// This is an enumeration of access privileges: admin, user and read-only.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        /// <summary>
        /// Each restriction string is an inclusive range. Port allows 1-65535 and SessionTimeout
        /// allows 60-10800, but the uint setters do not check these ranges, so a value outside them
        /// is stored and written out unchanged.
        /// </summary>
        static CommHttp()
        {
            ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Both capitalized and lowercase spellings are listed as allowed values, while the
            // constants hold only the lowercase form.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "1-65535" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP }, new string[] { "0-4294967295" });
            RedirectStateMeta = new UcsPropertyMeta("RedirectState", "redirectState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", REDIRECT_STATE_DISABLED, REDIRECT_STATE_ENABLED }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "60-10800" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The property list here has to stay in step with the attributes that WriteXml and
            // LoadFromXml handle. Only admin, read-only and user are listed as privileges.
            Meta = new UcsMoMeta(
                "CommHttp",
                "commHttp",
                "http-svc",
                _VersionMeta.Version151f,
                UcsMoMeta.AccessType.InputOutput,
                new string[0],
                new string[] { "admin", "read-only", "user" },
                new UcsPropertyMeta[] { ActiveSessionsMeta, AdminStateMeta, DescrMeta, DnMeta, MaximumSessionsMeta, NameMeta, PortMeta, ProtoMeta, RedirectStateMeta, RnMeta, SessionTimeoutMeta, StatusMeta });
            ModularMeta = CommHttpModular.Meta;
        }

        /// <summary>
        /// Flags every field, so a later DirtyOnly write sends all writable attributes, the same as
        /// a full write of those fields.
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

            // Only setters record changes in dirtyMask0. LoadFromXml assigns the fields directly,
            // so loaded values do not count as dirty.
            set
            { 
                this.adminState = value;
                this.dirtyMask0 |= CommHttp.FLD_MASK0_ADMINSTATE;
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
                this.dirtyMask0 |= CommHttp.FLD_MASK0_PORT;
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
        /// Redirect state to SSL port.
        /// </summary>
        public string RedirectState
        {
            get
            {
                return this.redirectState;
            }

            set
            { 
                this.redirectState = value;
                this.dirtyMask0 |= CommHttp.FLD_MASK0_REDIRECTSTATE;
            }
        }

        /// <summary>
        /// Defines the amount of time that the GUI will be allowed to remain idle. 
        /// Use this option if the GUI is detecting a current session after a user closes a browser window without logging off or ending the session.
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
                this.dirtyMask0 |= CommHttp.FLD_MASK0_SESSIONTIMEOUT;
            }
        }
                
        /// <summary>
        /// This method adds a child ManagedObject under CommHttp.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This method writes the XML of CommHttp MO for UCS configuration.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // The element name is fixed here; the overload below accepts another name, for example
            // when this object is written under a different tag.
            this.WriteXml(w, "commHttp", option);
        }

        /// <summary>
        /// This method writes the XML of CommHttp MO for UCS configuration.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode an unchanged object writes nothing at all, not even an empty
            // element, and its children are skipped as well.
            bool test = option == WriteXmlOption.DirtyOnly && !this.IsDirty();
            if (test)
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes go out only in Default mode. Any other non-DirtyOnly option
            // still writes the writable attributes, because those tests check only for DirtyOnly.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("activeSessions", this.activeSessions);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttp.FLD_MASK0_ADMINSTATE) != 0;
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
            // Bit 1 marks dn. dn and rn identify the object, so they follow the same dirty rule as
            // the writable fields.
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0;
            if (test)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("maximumSessions", this.maximumSessions);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("name", this.name);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttp.FLD_MASK0_PORT) != 0;
            if (test)
            {
                w.WriteAttributeString(
                    "port", 
                    XmlConvert.ToString(this.port));
            }

            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("proto", this.proto);
            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttp.FLD_MASK0_REDIRECTSTATE) != 0;
            if (test)
            {
                w.WriteAttributeString(
                    "redirectState", 
                    this.redirectState);
            }

            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0;
            if (test)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            test = option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & CommHttp.FLD_MASK0_SESSIONTIMEOUT) != 0;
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

            // Bit 8 covers the whole set of extra attributes. They are written together or not at
            // all.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys were stored with the first letter upper-cased at load time and are
                    // turned back here, so "fooBar" is stored as "FooBar" and written out again as
                    // "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children get the same option, so in DirtyOnly mode each child decides for itself
            // whether it writes anything.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method creates an object model based on the given XML.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because after MoveToNextAttribute the reader
            // sits on an attribute and IsEmptyElement no longer describes the element.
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
                            // A value that is not a valid unsigned 32-bit number throws here. The
                            // catch then keeps the raw text as an extra attribute, and port keeps
                            // its earlier value.
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "proto":
                            this.proto = r.Value;
                            break;

                        case "redirectState":
                            this.redirectState = r.Value;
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
                            // Unknown attributes are kept so they can be written back out.
                            // Dictionary.Add throws on a duplicate key, and this default branch is
                            // inside the try.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This Add is outside the try. If the key is already present, for example
                    // after a second load into the same object, the exception leaves the method.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Reads until the matching end element, then returns with the reader on it. Text and
            // other non-element nodes between children are skipped.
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

                // With no handle, children are created for the Release model type. The cast
                // expects any handle passed in to be an ZalveroHandle.
                var obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Release);
                this.child.Add(obj);

                // The child consumes its own subtree, so the next Read resumes after that child's
                // end element.
                obj.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// This method generates Relative Name for an MO.
        /// </summary>
        public static string MakeRn()
        {
            // Must match the rn given to Meta in the static constructor.
            return "http-svc";
        }       
    }
}
