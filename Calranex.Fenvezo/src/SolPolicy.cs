/*
 * Models a serial-over-LAN policy object: it holds the policy's attributes, records which writable
 * ones were changed, and converts the object to and from an XML element. Each public setter stores
 * its value and ORs one bit into dirtyMask0. WriteXml with WriteXmlOption.Dirty uses those bits to
 * emit only the changed attributes. LoadFromXml assigns the fields directly rather than through
 * the setters, so loading sets no dirty bits. The static metadata lists each property's allowed
 * values or pattern and the rn template "sol-[Name]", which MakeRn builds.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    /// <summary>
    /// Serial over LAN policy
    /// </summary>
    public class SolPolicy : FenvezoManagedObject { 
        /// <summary>
        /// Allowed AdminState values, the same two listed in AdminStateMeta; the setter itself
        /// accepts any string.
        /// </summary>
        public const string ADMIN_STATE_DISABLE = "disable";
        public const string ADMIN_STATE_ENABLE = "enable";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed PolicyOwner values, as listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Serial speeds are kept as strings; SpeedMeta lists these five as the only allowed
        /// values.
        /// </summary>
        public const string SPEED_115200 = "115200";
        public const string SPEED_19200 = "19200";
        public const string SPEED_38400 = "38400";
        public const string SPEED_57600 = "57600";
        public const string SPEED_9600 = "9600";

        /// <summary>
        /// Bits 4 to 9 of dirtyMask0, one per writable field of this class; in Dirty mode WriteXml
        /// tests each bit before writing the matching attribute.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_DESCR = 1 << 6;
        private const uint FLD_MASK0_NAME = 1 << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 8;
        private const uint FLD_MASK0_SPEED = 1 << 9;
        /// <summary>
        /// 0x3ff has bits 0 through 9 set, so it covers the six field bits above plus the four
        /// lower bits; MarkDirty assigns it as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;

        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLE, ADMIN_STATE_ENABLE}, new string[] {"0-4294967295"});
        /// <summary>
        /// Descr may be empty or up to 256 characters from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[0] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name must be 1 to 16 letters, digits, "-", ".", ":" or "_", and is marked Create access
        /// rather than ReadWrite.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[0] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is a comma-separated list of up to five of the listed words, for example "del,mod";
        /// the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SpeedMeta = new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {SPEED_115200, SPEED_19200, SPEED_38400, SPEED_57600, SPEED_9600}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status follows the same comma-list form, with up to four of removed, created, modified
        /// and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "sol-[Name]" is the form MakeRn produces, and the privilege list matches
        /// AccessPrivilege.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("SolPolicy", "solPolicy", @"sol-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {"admin", "ls-config-policy"}, new UcsPropertyMeta[] {
            AdminStateMeta,
            DescrMeta,
            DnMeta,
            NameMeta,
            PolicyLevelMeta,
            PolicyOwnerMeta,
            PropAclMeta,
            RnMeta,
            SaclMeta,
            SpeedMeta,
            StatusMeta,
        });

        /// <summary>
        /// LoadFromXml writes these backing fields directly, so values read from XML never mark the
        /// object dirty.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private ulong propAcl;
        private string sacl;
        private string speed;

        public static string[]  AccessPrivilege = {"admin", "ls-config-policy"};

        /// <summary>
        /// Setting all ten bits makes the next Dirty-mode WriteXml emit every attribute these bits
        /// gate, as if each one had been set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter marks its bit even when the new value equals the old one; for example,
        /// setting Speed sets bit 9 (0x200).
        /// </summary>
        public string AdminState { get { return adminState; } set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; } }
        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
        public string Descr { get { return descr; } set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; } }
        /// <summary>
        /// IntId, PolicyLevel, PropAcl and Sacl have no setter, so only LoadFromXml fills them, and
        /// WriteXml sends them only with option All.
        /// </summary>
        protected internal string IntId { get { return intId; } }
        public string Name { get { return name; } set { name = value; dirtyMask0 |= FLD_MASK0_NAME; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; } }
        public ulong PropAcl { get { return propAcl; } }
        public string Sacl { get { return sacl; } }
        public string Speed { get { return speed; } set { speed = value; dirtyMask0 |= FLD_MASK0_SPEED; } }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "solPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even its child
            // elements.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than Dirty this attribute is always written; with Dirty it is
            // written only if its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            // The read-only attributes are written only for option All, never for Dirty or for any
            // other option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SPEED) != 0) {
                w.WriteAttributeString("speed", speed);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                w.WriteAttributeString("status", status);
            }
            // LoadFromXml stores unknown attribute names with their first letter in upper case;
            // lowering it here restores the name, so for example "Foo" is written back as "foo".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                foreach (string xtraPropKey in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written inside this element, after all of its attributes, using the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // This must be read before MoveToNextAttribute moves the reader onto an attribute
            // node, where the element's empty flag no longer applies.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "adminState": {this.adminState = r.Value; break;}
                        case "childAction": {this.childAction = r.Value; break;}
                        case "descr": {this.descr = r.Value; break;}
                        case "dn": { this.dn = r.Value; break; }
                        case "intId": {this.intId = r.Value; break;}
                        case "name": {this.name = r.Value; break;}
                        // XmlConvert throws on text that is not a number or is out of range; the
                        // catch below then stores the raw text, so for example "abc" ends up in
                        // xtraProperty["PolicyLevel"].
                        case "policyLevel": {this.policyLevel = XmlConvert.ToUInt32(r.Value); break;}
                        case "policyOwner": {this.policyOwner = r.Value; break;}
                        case "propAcl": {this.propAcl = XmlConvert.ToUInt64(r.Value); break;}
                        case "rn": {this.rn = r.Value; break;}
                        case "sacl": {this.sacl = r.Value; break;}
                        case "speed": {this.speed = r.Value; break;}
                        case "status": {this.status = r.Value; break;}
                        default: {
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that follow it.
            if (empty) {
                return;
            }
            // Reads up to this element's end tag. Each child element is created by ClassFactory
            // from its tag name and added before it loads its own content with the same handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    var obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn(string name) {
            var namingValues = new string[] {
                name,
            };
            // The string[] is passed as the params object[] array, so {0} takes name; for example,
            // name "web" gives "sol-web".
            return String.Format("sol-{0}", namingValues);
        }
    }
}
