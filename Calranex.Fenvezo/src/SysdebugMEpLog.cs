/*
 * Holds one log of a given type and numeric id as a managed object that converts between XML
 * attributes and fields. LoadFromXml copies attributes into fields, converting only id from text
 * to a byte, and builds nested children through ClassFactory. WriteXml writes the attributes back
 * and then the children. The AdminState, ChildAction, Id and Type setters record changes in
 * dirtyMask0 so a Dirty write sends just those. Capacity, lastUpdate, operState and sacl come only
 * from XML and are written only with option All.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class SysdebugMEpLog : FenvezoManagedObject {
        /// <summary>
        /// These are the values AdminStateMeta lists; the AdminState setter stores any string.
        /// </summary>
        public const string ADMIN_STATE_BACKUP = "backup";
        public const string ADMIN_STATE_CLEAR = "clear";
        public const string ADMIN_STATE_POLICY = "policy";
        /// <summary>
        /// These are the capacity values CapacityMeta lists; capacity has no setter and comes only
        /// from XML.
        /// </summary>
        public const string CAPACITY_AVAILABLE = "available";
        public const string CAPACITY_FULL = "full";
        public const string CAPACITY_LOW = "low";
        public const string CAPACITY_UNKNOWN = "unknown";
        public const string CAPACITY_VERY_LOW = "very-low";
        /// <summary>
        /// "never" is the one literal LastUpdateMeta accepts besides its timestamp pattern.
        /// </summary>
        public const string LAST_UPDATE_NEVER = "never";
        /// <summary>
        /// These are the operState values OperStateMeta lists; like capacity, operState is
        /// read-only and filled only by LoadFromXml.
        /// </summary>
        public const string OPER_STATE_BMC_COMMUNICATION_ERROR = "bmc-communication-error";
        public const string OPER_STATE_INTERNAL_FENVEZO_ERROR = "internal-fenvezo-error";
        public const string OPER_STATE_OK = "ok";
        public const string OPER_STATE_PERMISSION_DENIED_ERROR = "permission-denied-error";
        public const string OPER_STATE_REMOTE_COMMUNICATION_ERROR = "remote-communication-error";
        /// <summary>
        /// These are the log types TypeMeta lists; MakeRn places the type text verbatim in the
        /// relative name.
        /// </summary>
        public const string TYPE_OBFL = "OBFL";
        public const string TYPE_SEL = "SEL";
        public const string TYPE_SYSLOG = "Syslog";
        /// <summary>
        /// These are bit values in dirtyMask0: 0x10 adminState, 0x20 childAction, 0x40 id and 0x80
        /// type, matching the setters' literals. 0xff is all eight bits, which also covers dn
        /// (0x1), rn (0x2), status (0x4) and extra properties (0x8) as tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_ID = 0x40;
        private const uint FLD_MASK0_TYPE = 0x80;
        private const uint FLD_MASK0 = 0xff;
        #region Managed Object Meta
        // The Meta of SysdebugMEpLog
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta(
            "AdminState", "adminState", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ChangeQuery, null, null, null,
            new string[] {"backup", "clear", "policy"}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta(
            "Capacity", "capacity", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"available", "full", "low", "unknown", "very-low"}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Id is a byte whose listed range is 0-8; the setter stores any byte, and LoadFromXml
        /// accepts any value from 0 to 255.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta(
            "Id", "id", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RegularRW, null, null, null,
            new string[] {}, new string[] {"0-8"}
        );
        /// <summary>
        /// LastUpdate is a four-digit group and two-digit groups joined by "-", "T" and ":", with
        /// an optional "." and three digits, or the literal "never".
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateMeta = new UcsPropertyMeta(
            "LastUpdate", "lastUpdate", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",
            new string[] {"never"}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta(
            "OperState", "operState", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"bmc-communication-error", "internal-fenvezo-error", "ok", "permission-denied-error", "remote-communication-error"}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Sacl is a comma list of at most five items from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Status is a comma list of at most four items from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ChangeQuery, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta(
            "Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RegularRW, null, null, null,
            new string[] {"OBFL", "SEL", "Syslog"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Relative names follow log-[Type]-[Id], the shape MakeRn builds; the admin and operations
        /// privileges are repeated in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "SysdebugMEpLog", "sysdebugMEpLog", "log-[Type]-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly,
            new string[] {"FaultInst"}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] {
                AdminStateMeta, CapacityMeta, DnMeta, IdMeta, 
                LastUpdateMeta, OperStateMeta, RnMeta, SaclMeta, 
                StatusMeta, TypeMeta, }
        );

        public static string[] AccessPrivilege = new string[] {"admin", "operations"};
        #endregion

        #region Property Fields
        private string adminState;
        private string capacity;
        private string childAction;
        /// <summary>
        /// id is 0 until it is set or loaded, so a written but unset id appears as "0".
        /// </summary>
        private byte id;
        private string lastUpdate;
        private string operState;
        private string sacl;
        private string type;
        #endregion

        #region Mimick Properties
        /// <summary>
        /// Sets all eight tracked bits; the read-only attributes still appear only with option All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0xff;
        }


        /// <summary>
        /// The setter marks bit 0x10 so the next Dirty write includes adminState; bits are only
        /// added here.
        /// </summary>
        public string AdminState {
            get { return this.adminState; }
            set { 
                this.dirtyMask0 |= 0x10;
                this.adminState = value; 
            }
        }
        public string Capacity {
            get { return this.capacity; }
        }
        protected internal string ChildAction {
            get { return this.childAction; }
            set { 
                this.dirtyMask0 |= 0x20;
                this.childAction = value; 
            }
        }
        /// <summary>
        /// Setting Id marks bit 0x40; changing Id or Type does not update dn or rn, and MakeRn
        /// gives the matching name.
        /// </summary>
        public byte Id {
            get { return this.id; }
            set {
                this.dirtyMask0 |= 0x40;
                this.id = value;
            }
        }
        public string LastUpdate {
            get { return this.lastUpdate; }
        }
        public string OperState {
            get { return this.operState; }
        }
        public string Sacl {
            get { return this.sacl; }
        }
        public string Type {
            get { return this.type; }
            set {
                this.dirtyMask0 |= 0x80;
                this.type = value;
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((UcsBase)mo);
        }
        #region Constructor
        public SysdebugMEpLog () : base() {
        }
        #endregion

        #region Instance methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "sysdebugMEpLog", option);
        }

        public override void WriteXml(XmlWriter w, 
                                      string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // In Dirty mode, when IsDirty reports no change, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each tracked attribute is written under any option other than Dirty, or under Dirty
            // only if its bit is set. After setting AdminState and Id, dirtyMask0 holds 0x10|0x40
            // = 0x50, so a Dirty write emits adminState and id, then the children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            // capacity, lastUpdate, operState and sacl need option All exactly, so they never
            // appear in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("capacity", this.capacity);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40) != 0) {
                // XmlConvert writes culture-independent decimal text, so 7 becomes "7", which
                // XmlConvert.ToByte in LoadFromXml reads back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastUpdate", this.lastUpdate);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80) != 0) {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 0x8 covers all extra properties as one group; their stored keys have an
            // upper-case first letter and are lowered back here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), 
                                           this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after its attributes, with the same
            // option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is captured before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "adminState":
                    this.adminState = r.Value;
                    break;
                case "capacity":
                    this.capacity = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "id":
                    // XmlConvert.ToByte throws on text that is not a number from 0 to 255, such as
                    // "300" or "x"; the catch then stores the text as the extra property "Id", and
                    // the id field keeps its earlier value.
                    this.id = XmlConvert.ToByte(r.Value);
                    break;
                case "lastUpdate":
                    this.lastUpdate = r.Value;
                    break;
                case "operState":
                    this.operState = r.Value;
                    break;
                case "rn":
                    this.rn = r.Value;
                    break;
                case "sacl":
                    this.sacl = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "type":
                    this.type = r.Value;
                    break;
                default:
                    // Any other attribute is kept in xtraProperty with its first letter in upper
                    // case, so "fooBar" becomes "FooBar".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch {
                    // A failed attribute keeps its raw text as an extra property instead of
                    // stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children or end tag, so loading stops after the attributes.
            if (isEmpty) {
                return;
            }

            // Reads child elements until this element's end tag, skipping non-element nodes; each
            // child's LoadFromXml consumes its own subtree, so the EndElement reached here is this
            // element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the concrete type from the element name; the child is added
                // first, then loads with the same handle.
                UcsBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// MakeRn("SEL", 3) returns "log-SEL-3"; the id is written in decimal.
        /// </summary>
        public static string MakeRn(string type, byte id) {
            return string.Format("log-{0}-{1}", type, id.ToString());
        }
        #endregion
    }

}
