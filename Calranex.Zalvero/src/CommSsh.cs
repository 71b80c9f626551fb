/*
 * Maps an object to and from an XML element named commSsh and keeps a per-field dirty bitmask so
 * that only changed writable fields need to be sent. LoadFromXml fills the private fields straight
 * from the element's attributes and then builds child objects through ClassFactory, each of which
 * reads its own subtree. The writable properties AdminState, Port and SessionTimeout set their own
 * bit in dirtyMask0 when assigned. WriteXml picks attributes by option: read-only ones only under
 * Default, writable ones always except under DirtyOnly, where each needs its bit set.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class CommSsh : ZalveroManagedObject {
        private System.UInt32 port;
        private System.UInt32 sessionTimeout;
        private string activeSessions;
        private string adminState;
        private string childAction;
        private string descr;
        private string maximumSessions;
        private string name;
        private string proto;
        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 for dn, rn, status and the extra properties, so
        /// these fields take bits 4 to 6, and FLD_MASK0 = 127 is bits 0 through 6 together.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 4;
        private const uint FLD_MASK0_PORT = (uint)1 << 5;
        private const uint FLD_MASK0_SESSIONTIMEOUT = (uint)1 << 6;
        private const uint FLD_MASK0 = 127U;
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string PROTO_ALL = "all";
        public const string PROTO_NONE = "none";
        public const string PROTO_TCP = "tcp";
        public const string PROTO_UDP = "udp";
        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and
        /// records type, access and allowed values or ranges; nothing in this class checks assigned
        /// or loaded values against them.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, null, null, null,new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, 0x0, 0xff, null,new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Port allows the range 0-65535 or 1-65535 here, but the Port setter stores any uint as
        /// given.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, null, null, null,new string[] {}, new string[] {"0-65535", "1-65535"}); 
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"all", "none", "tcp", "udp"}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, 0x0, 0xff, null,new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The Port and SessionTimeout metas are typed uint, matching the fields, while the other
        /// metas are typed string. The SessionTimeout setter keeps a value outside 60-10800, such
        /// as 30, unchanged.
        /// </summary>
        public static readonly UcsPropertyMeta SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, null, null, null,new string[] {}, new string[] {"60-10800"}); 
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite|UcsPropertyMeta.AccessType.Server, null, null, null,new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Meta bundles the eleven property metas above, and its rn "ssh-svc" is the same string
        /// MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSsh", "commSsh", "ssh-svc", _VersionMeta.Version151f, UcsMoMeta.AccessType.Create, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{ActiveSessionsMeta, AdminStateMeta, DescrMeta, DnMeta, MaximumSessionsMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, SessionTimeoutMeta, StatusMeta}); 

        public static readonly UcsMoMeta ModularMeta = CommSshModular.Meta;
        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};
        /// <summary>
        /// Setting every bit in FLD_MASK0 makes a following DirtyOnly write emit adminState, dn,
        /// port, rn, sessionTimeout, status and all extra properties, not just fields changed since
        /// loading.
        /// </summary>
        public override void  MarkDirty()
        {
            dirtyMask0 = (uint) FLD_MASK0;
        }
        public string ActiveSessions
        {
            get
            {
                return this.activeSessions;
            }
            
        }
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            
            // The bit is set on every assignment, even one that repeats the current value, so such
            // an assignment still counts as a change for DirtyOnly output.
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
            
        }
        /// <summary>
        /// ChildAction has no setter; LoadFromXml is the only code here that fills it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }
        public string Descr
        {
            get
            {
                return this.descr;
            }
            
        }
        public string MaximumSessions
        {
            get
            {
                return this.maximumSessions;
            }
            
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            
        }
        public uint Port
        {
            get
            {
                return this.port;
            }
            
            set
            {
                dirtyMask0 |= FLD_MASK0_PORT;
                this.port = value;
            }
            
        }
        public string Proto
        {
            get
            {
                return this.proto;
            }
            
        }
        public uint SessionTimeout
        {
            get
            {
                return this.sessionTimeout;
            }
            
            set
            {
                dirtyMask0 |= FLD_MASK0_SESSIONTIMEOUT;
                this.sessionTimeout = value;
            }
            
        }
        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException instead
        /// of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "commSsh", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object under DirtyOnly writes nothing, not even an empty element, so its
            // children are skipped too.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("activeSessions", this.activeSessions);
            }
            // Writable attributes follow this pattern. For example, starting from a zero mask,
            // assigning only Port = 22 sets bit 5 (32), so DirtyOnly writes just port="22" on the
            // element, plus whatever the children write.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("maximumSessions", this.maximumSessions);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                // XmlConvert produces the culture-independent form that XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("port", XmlConvert.ToString(this.port));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("proto", this.proto);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2U) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SESSIONTIMEOUT) != 0))
            {
                w.WriteAttributeString("sessionTimeout", XmlConvert.ToString(this.sessionTimeout));
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties share bit 3 as a group. Keys pass through
            // CoreUtils.FirstCharUpper on load and CoreUtils.FirstCharLower here.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8U) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, since an XmlWriter accepts attributes
            // only before the element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
             // isEmpty has to be read before MoveToNextAttribute, because once the reader sits on
             // an attribute, IsEmptyElement reports false.
             bool isEmpty = r.IsEmptyElement; 
            SetHandle(handle);
            // Values go straight into the fields and bypass the property setters, so loading
            // leaves dirtyMask0 untouched.
            while (r.MoveToNextAttribute())
            {
               try { 
                switch (r.Name)
                {
                    case  "activeSessions":
                        this.activeSessions = r.Value;
                        break;
                    case  "adminState":
                        this.adminState = r.Value;
                        break;
                    case  "childAction":
                        this.childAction = r.Value;
                        break;
                    case  "descr":
                        this.descr = r.Value;
                        break;
                    case  "dn":
                        this.dn = r.Value;
                        break;
                    case  "maximumSessions":
                        this.maximumSessions = r.Value;
                        break;
                    case  "name":
                        this.name = r.Value;
                        break;
                    case  "port":
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // number, such as "-1" or "abc". The catch below then stores the raw text
                        // among the extra properties, and port keeps its earlier value.
                        this.port = XmlConvert.ToUInt32(r.Value);
                        break;
                    case  "proto":
                        this.proto = r.Value;
                        break;
                    case  "rn":
                        this.rn = r.Value;
                        break;
                    case  "sessionTimeout":
                        this.sessionTimeout = XmlConvert.ToUInt32(r.Value);
                        break;
                    case  "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept in xtraProperty instead of being
                        // dropped, so WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, and reading on would consume the parent's
            // following nodes.
            if ( isEmpty) 
            {
                 return; 
            }
            // Each child element becomes an object chosen by its name and by the handle's
            // ModelType (0 when there is no handle). It is added to child before it loads its own
            // subtree, so this loop resumes after that child and returns at this element's end
            // tag.
            while (r.Read()) 
            {   
              if (r.NodeType == XmlNodeType.EndElement) 
                {   
                      return; 
                }
              if (r.NodeType == XmlNodeType.Element) 
              {
                      UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                      child.Add(mo);
                      mo.LoadFromXml(r, handle);
              }
            }
        }
        /// <summary>
        /// MakeRn takes no arguments, so every instance of this class has the same rn, "ssh-svc".
        /// </summary>
        public static string MakeRn()
        {
            return "ssh-svc";
        }
    }
}
