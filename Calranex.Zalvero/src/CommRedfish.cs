/*
 * Represents one managed object with string attributes that it reads from and writes to XML, along
 * with any nested child objects. LoadFromXml copies known attributes into fields and keeps unknown
 * or failing ones in xtraProperty. It then builds children through ClassFactory until it reaches
 * the element's closing tag. WriteXml filters its output by option, and with DirtyOnly it writes
 * only the attributes whose bit in dirtyMask0 is set. The AdminState setter and MarkDirty set
 * those bits, and the static constructor builds the property and object metadata that every
 * instance shares.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using System;
    using Calranex.Ucs.Core;
    
    
    public class CommRedfish : ZalveroManagedObject {

        public const string ADMIN_STATE_DISABLED = "disabled";

        public const string ADMIN_STATE_ENABLED = "enabled";

        /// <summary>
        /// Union of the five dirty bits that WriteXml tests: dn is 1, rn is 2, status is 4, extra
        /// attributes are 8 and adminState is 16, so 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        private const uint FLD_MASK0_ADMINSTATE = 16u;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ActiveSessionsMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MaximumSessionsMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;

        private System.String activeSessions;

        private System.String adminState;

        private System.String childAction;

        private System.String maximumSessions;

        public static System.String[] AccessPrivilege;

        /// <summary>
        /// Assigns the mask rather than OR-ing it, so every writable attribute is flagged at once.
        /// </summary>
        public override void MarkDirty() {

            dirtyMask0 = FLD_MASK0;
        }

        public System.String ActiveSessions {
            get {
                return this.activeSessions;
            }
        }

        public System.String AdminState {
            get {
                return this.adminState;
            }
            set {
                // This is the only member that sets a dirty bit. LoadFromXml writes adminState
                // directly, so a freshly loaded value does not count as a change.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }

        protected internal System.String ChildAction {
            get {
                return this.childAction;
            }
        }

        public System.String MaximumSessions {
            get {
                return this.maximumSessions;
            }
        }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // If mo is not a UcsBase, the cast throws InvalidCastException.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option =  Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            WriteXml(w, "commRedfish", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option =  Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            // A clean object returns before writing its start element, so under DirtyOnly its
            // children are skipped as well.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // activeSessions, childAction and maximumSessions have no dirty bits and are written
            // only under AllConfig. Other non-DirtyOnly options write every remaining attribute.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
                w.WriteAttributeString("activeSessions", this.activeSessions);
            }
            // Example: after AdminState = "enabled" with no other bits set, dirtyMask0 & 16 is 16,
            // so DirtyOnly writes only adminState and skips dn, rn and status.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
                w.WriteAttributeString("maximumSessions", this.maximumSessions);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8) != 0)) {
                // LoadFromXml stored these keys with an upper-case first letter, and
                // FirstCharLower restores the attribute's name.
                foreach (System.String xtraAttr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be read before MoveToNextAttribute moves the reader off the element node.
            bool skipRead = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try {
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "maximumSessions":
                            this.maximumSessions = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class doesn't model are kept, so writing the object
                            // back out can reproduce them.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception while handling an attribute falls back to storing it as an
                    // extra attribute, so one bad attribute does not stop the load.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (skipRead) return;
            while (r.Read())
            {
                // This relies on each child's LoadFromXml consuming through its own end tag, so
                // the first EndElement seen here belongs to this element.
                if (r.NodeType== XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType== XmlNodeType.Element) {
                    // The model type comes from the handle, or is 0 when there is none. A handle
                    // that is not a ZalveroHandle makes the cast throw.
                    var ucsBaseChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    // The child is attached before it loads, so it stays in the list even if its
                    // own load fails partway.
                    this.child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }

        public static System.String MakeRn() {
            // Matches the rn given to Meta in the static constructor.
            return "redfish-svc";
        }

        public CommRedfish() {
        }

        static CommRedfish() {
            // ActiveSessions and MaximumSessions are Internal and have no setters, so clients only
            // read them.
            ActiveSessionsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // The allowed values list both the capitalised forms and the lower-case constants.
            AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled",ADMIN_STATE_DISABLED,
                ADMIN_STATE_ENABLED}, new string[] {"0-4294967295"});

            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            MaximumSessionsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            // The empty string is among the allowed status values.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // The object as a whole is ReadOnly, although several of its properties are ReadWrite.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("CommRedfish", "commRedfish", "redfish-svc", _VersionMeta.Version301c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {ActiveSessionsMeta, AdminStateMeta, DnMeta, MaximumSessionsMeta, RnMeta, StatusMeta});

            // ModularMeta is borrowed from CommRedfishModular, so that type's static
            // initialisation runs when this constructor first executes.
            ModularMeta = Calranex.Zalvero.CommRedfishModular.Meta;

            // Lists the same three roles as Meta, in a different order.
            AccessPrivilege = new string[] {"admin", "user", "read-only"};

        }
    }
}
