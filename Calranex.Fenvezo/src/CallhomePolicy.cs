/*
 * Models one call-home policy object, keyed by a fault cause, that can be read from and written to
 * XML. The static constructor builds the property and class metadata once: allowed values,
 * patterns, access and the naming pattern. Each public setter records a change by setting a bit in
 * the inherited dirtyMask0, and WriteXml reads those bits when asked to write only changes.
 * LoadFromXml fills the backing fields straight from reader attributes, so it leaves the mask
 * alone, and then recursively builds child objects from nested elements. MakeRn builds the
 * relative name from a cause value.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The dirtyMask0, dn, rn, status, child and xtraProperty members used below are not declared
    /// here and come from the base type chain.
    /// </summary>
    public class CallhomePolicy : FenvezoManagedObject
    {
        /// <summary>Put this as the adminState property value to make the object inactive</summary>
        public const string ADMIN_STATE_DISABLED = "disabled";

        /// <summary>Set Target administrative state as "Enabled"</summary>
        public const string ADMIN_STATE_ENABLED = "enabled";

        /// <summary>The possible values are:
        ///     "adaptor-mismatch",
        ///     "arp-targets-config-error",
        ///     "association-failed",
        ///     "backplane-port-problem",
        ///     "configuration-failure",
        ///     "configuration-mismatch",
        ///     "connectivity-problem",
        ///     "election-failure",
        ///     "equipment-degraded",
        ///     "equipment-deprecated",
        ///     "equipment-disabled",
        ///     "equipment-inaccessible",
        ///     "equipment-inoperable",
        ///     "equipment-missing",
        ///     "equipment-offline",
        ///     "equipment-problem",
        ///     "equipment-removed",
        ///     "equipment-unacknowledged",
        ///     "equipment-unhealthy",
        ///     "fan-removal",
        ///     "fru-problem",
        ///     "health-critical",
        ///     "health-led-amber",
        ///     "health-led-amber-blinking",
        ///     "health-major",
        ///     "identity-unestablishable",
        ///     "image-unusable",
        ///     "inventory-failed",
        ///     "kernel-mem-critical-threshold",
        ///     "license-graceperiod-expired",
        ///     "limit-reached",
        ///     "link-down",
        ///     "management-services-failure",
        ///     "management-services-unresponsive",
        ///     "memory-error",
        ///     "mgmtif-down",
        ///     "ndisc-targets-config-error",
        ///     "near-max-limit",
        ///     "not-supported",
        ///     "port-failed",
        ///     "power-problem",
        ///     "psu-insufficient",
        ///     "psu-mixed-mode",
        ///     "thermal-problem",
        ///     "unspecified",
        ///     "version-incompatible",
        ///     "vif-ids-mismatch",
        ///     "voltage-problem",
        /// </summary>
        public const string CAUSE_ADAPTOR_MISMATCH = "adaptor-mismatch";
        /// <summary>
        /// Each cause constant also appears in the allowed-value list given to CauseMeta, and a
        /// cause forms the suffix of the relative name built by MakeRn.
        /// </summary>
        public const string CAUSE_ARP_TARGETS_CONFIG_ERROR = "arp-targets-config-error";
        public const string CAUSE_ASSOCIATION_FAILED = "association-failed";
        public const string CAUSE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string CAUSE_CONFIGURATION_FAILURE = "configuration-failure";
        public const string CAUSE_CONFIGURATION_MISMATCH = "configuration-mismatch";
        public const string CAUSE_CONNECTIVITY_PROBLEM = "connectivity-problem";
        public const string CAUSE_ELECTION_FAILURE = "election-failure";
        public const string CAUSE_EQUIPMENT_DEGRADED = "equipment-degraded";
        public const string CAUSE_EQUIPMENT_DEPRECATED = "equipment-deprecated";
        public const string CAUSE_EQUIPMENT_DISABLED = "equipment-disabled";
        public const string CAUSE_EQUIPMENT_INACCESSIBLE = "equipment-inaccessible";
        public const string CAUSE_EQUIPMENT_INOPERABLE = "equipment-inoperable";
        public const string CAUSE_EQUIPMENT_MISSING = "equipment-missing";
        public const string CAUSE_EQUIPMENT_OFFLINE = "equipment-offline";
        public const string CAUSE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string CAUSE_EQUIPMENT_REMOVED = "equipment-removed";
        public const string CAUSE_EQUIPMENT_UNACKNOWLEDGED = "equipment-unacknowledged";
        public const string CAUSE_EQUIPMENT_UNHEALTHY = "equipment-unhealthy";
        public const string CAUSE_FAN_REMOVAL = "fan-removal";
        public const string CAUSE_FRU_PROBLEM = "fru-problem";
        public const string CAUSE_HEALTH_CRITICAL = "health-critical";
        public const string CAUSE_HEALTH_LED_AMBER = "health-led-amber";
        public const string CAUSE_HEALTH_LED_AMBER_BLINKING = "health-led-amber-blinking";
        public const string CAUSE_HEALTH_MAJOR = "health-major";
        public const string CAUSE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string CAUSE_IMAGE_UNUSABLE = "image-unusable";
        public const string CAUSE_INVENTORY_FAILED = "inventory-failed";
        public const string CAUSE_KERNEL_MEM_CRITICAL_THRESHOLD = "kernel-mem-critical-threshold";
        public const string CAUSE_LICENSE_GRACEPERIOD_EXPIRED = "license-graceperiod-expired";
        public const string CAUSE_LIMIT_REACHED = "limit-reached";
        public const string CAUSE_LINK_DOWN = "link-down";
        public const string CAUSE_MANAGEMENT_SERVICES_FAILURE = "management-services-failure";
        public const string CAUSE_MANAGEMENT_SERVICES_UNRESPONSIVE = "management-services-unresponsive";
        public const string CAUSE_MEMORY_ERROR = "memory-error";
        public const string CAUSE_MGMTIF_DOWN = "mgmtif-down";
        public const string CAUSE_NDISC_TARGETS_CONFIG_ERROR = "ndisc-targets-config-error";
        public const string CAUSE_NEAR_MAX_LIMIT = "near-max-limit";
        public const string CAUSE_NOT_SUPPORTED = "not-supported";
        public const string CAUSE_PORT_FAILED = "port-failed";
        public const string CAUSE_POWER_PROBLEM = "power-problem";
        public const string CAUSE_PSU_INSUFFICIENT = "psu-insufficient";
        public const string CAUSE_PSU_MIXED_MODE = "psu-mixed-mode";
        public const string CAUSE_THERMAL_PROBLEM = "thermal-problem";
        public const string CAUSE_UNSPECIFIED = "unspecified";
        public const string CAUSE_VERSION_INCOMPATIBLE = "version-incompatible";
        public const string CAUSE_VIF_IDS_MISMATCH = "vif-ids-mismatch";
        public const string CAUSE_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// One bit flag per field owned here, kept in dirtyMask0. WriteXml tests bits 1, 2, 4 and 8
        /// as literals for dn, rn, status and extra properties, so the flags for this class start
        /// at 16.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16;
        private const uint FLD_MASK0_CAUSE = 32;
        private const uint FLD_MASK0_CHILDACTION = 64;
        private const uint FLD_MASK0_DESCR = 128;
        private const uint FLD_MASK0_NAME = 256;
        /// <summary>
        /// 511 is 1+2+4+...+256, that is every bit from 1 to 256, so MarkDirty flags all nine
        /// tracked items at once. Sacl has no bit of its own.
        /// </summary>
        private const uint FLD_MASK0 = 511;

        /// <summary>Meta information for the ManagedObject class.</summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta CauseMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Ties together the class name, the XML element name, the naming pattern "policy-[Cause]",
        /// the privileges and the eight property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The assignments run in order, so Meta must come last: its property array reads the
        /// fields assigned above it, and any field still unassigned would be null there.
        /// </summary>
        static CallhomePolicy()
        {
            // Read-write, and its allowed-value list holds only the two admin-state constants.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });

            // Marked read-only in the metadata, yet the Cause setter still exists and sets bit 32.
            CauseMeta = new UcsPropertyMeta("Cause", "cause", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CAUSE_ADAPTOR_MISMATCH, CAUSE_ARP_TARGETS_CONFIG_ERROR, CAUSE_ASSOCIATION_FAILED, CAUSE_BACKPLANE_PORT_PROBLEM, CAUSE_CONFIGURATION_FAILURE, CAUSE_CONFIGURATION_MISMATCH, CAUSE_CONNECTIVITY_PROBLEM, CAUSE_ELECTION_FAILURE, CAUSE_EQUIPMENT_DEGRADED, CAUSE_EQUIPMENT_DEPRECATED, CAUSE_EQUIPMENT_DISABLED, CAUSE_EQUIPMENT_INACCESSIBLE, CAUSE_EQUIPMENT_INOPERABLE, CAUSE_EQUIPMENT_MISSING, CAUSE_EQUIPMENT_OFFLINE, CAUSE_EQUIPMENT_PROBLEM, CAUSE_EQUIPMENT_REMOVED, CAUSE_EQUIPMENT_UNACKNOWLEDGED, CAUSE_EQUIPMENT_UNHEALTHY, CAUSE_FAN_REMOVAL, CAUSE_FRU_PROBLEM, CAUSE_HEALTH_CRITICAL, CAUSE_HEALTH_LED_AMBER, CAUSE_HEALTH_LED_AMBER_BLINKING, CAUSE_HEALTH_MAJOR, CAUSE_IDENTITY_UNESTABLISHABLE, CAUSE_IMAGE_UNUSABLE, CAUSE_INVENTORY_FAILED, CAUSE_KERNEL_MEM_CRITICAL_THRESHOLD, CAUSE_LICENSE_GRACEPERIOD_EXPIRED, CAUSE_LIMIT_REACHED, CAUSE_LINK_DOWN, CAUSE_MANAGEMENT_SERVICES_FAILURE, CAUSE_MANAGEMENT_SERVICES_UNRESPONSIVE, CAUSE_MEMORY_ERROR, CAUSE_MGMTIF_DOWN, CAUSE_NDISC_TARGETS_CONFIG_ERROR, CAUSE_NEAR_MAX_LIMIT, CAUSE_NOT_SUPPORTED, CAUSE_PORT_FAILED, CAUSE_POWER_PROBLEM, CAUSE_PSU_INSUFFICIENT, CAUSE_PSU_MIXED_MODE, CAUSE_THERMAL_PROBLEM, CAUSE_UNSPECIFIED, CAUSE_VERSION_INCOMPATIBLE, CAUSE_VIF_IDS_MISMATCH, CAUSE_VOLTAGE_PROBLEM }, new string[] { "0-4294967295" });

            // Descr accepts up to 256 characters from the listed punctuation, letters and digits.
            // The empty string also matches.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0x0, FLD_MASK0_NAME, null, new string[] {  }, new string[] { "0-4294967295" });

            // Name accepts up to 16 characters drawn from hyphen, dot, colon, underscore, letters
            // and digits.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0x0, FLD_MASK0_NAME, null, new string[] {  }, new string[] { "0-4294967295" });

            // Sacl starts at Version302a, later than every other property. The pattern allows up
            // to four keywords that each end in a comma, plus one optional final keyword, so at
            // most five in all.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Same shape as sacl: up to four status keywords with trailing commas, plus one
            // optional final keyword.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // The privileges listed here, "admin" and "fault", match AccessPrivilege below.
            Meta = new UcsMoMeta("CallhomePolicy", "callhomePolicy", "policy-[Cause]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingProperty, new string[] {  }, new string[] { "admin", "fault" }, new UcsPropertyMeta[] { AdminStateMeta, CauseMeta, DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });
        }

        /// <summary>
        /// LoadFromXml assigns these fields directly, so values read from XML are not marked dirty.
        /// </summary>
        private string adminState;
        private string cause;
        /// <summary>
        /// childAction has no property meta in Meta's list, but WriteXml and LoadFromXml still
        /// handle it.
        /// </summary>
        private string childAction;
        private string descr;
        private string name;
        private string sacl;
    
        /// <summary>The access privilege assigned to this class. This class is pre-assigned admin or fault privilege. But it could be modified based on the parent class.</summary>
        public static string[] AccessPrivilege = { "admin", "fault" };

        /// <summary>Mark the dirty flag of this M/O, i.e. indicates pending changes to commit</summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs. Afterwards a Dirty write emits every attribute except sacl.
            this.dirtyMask0 = FLD_MASK0;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // OR keeps earlier flags. Starting from 0, setting AdminState and then Descr
                // leaves 16|128 = 144, so a Dirty write emits adminState and descr. Assigning the
                // value a field already holds still sets its bit.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        public string Cause
        {
            get
            {
                return this.cause;
            }

            set
            {
                // Sets the flag even though CauseMeta marks cause read-only.
                this.dirtyMask0 |= FLD_MASK0_CAUSE;
                this.cause = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Has no setter, so sacl only ever holds what LoadFromXml read.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for any object that is not a UcsBase. The child
            // is only appended: no handle is set and nothing is loaded.
            this.child.Add((UcsBase)mo);
        }



        /// <summary>Serialize the M/O to XML format.</summary>
        /// <param name="w">the XmlWriter to be used</param>
        /// <param name="option">the serialization option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates using the fixed element name "callhomePolicy".
            this.WriteXml(w, "callhomePolicy", option);
        }

        /// <summary>Serialize the M/O to XML format.</summary>
        /// <param name="w">the XmlWriter to be used</param>
        /// <param name="localName">M/O's local name to use instead of the RN property when serializing to XML</param>
        /// <param name="option">the serialization option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With Dirty and no pending change, nothing is written at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute uses the same test: options other than Dirty always write it, and
            // Dirty writes it only when its bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CAUSE) != 0)
            {
                w.WriteAttributeString("cause", this.cause);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 is tested for dn here, bit 2 for rn and bit 4 for status below. The setters in
            // this class never set these bits, though MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl is written only under Default. Dirty never writes it, and neither does any
            // other option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // One bit, 8, covers all extra properties together. Lowering the first letter reverses
            // the upper-casing done on load, so an attribute "fooBar" is stored as "FooBar" and
            // written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string x in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(x), this.xtraProperty[x]);
                }
            }
            
            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>Deserialize the M/O hierarchy (to be contained within the handle instance) from XML format.</summary>
        /// <param name="r">the XmlReader to be used</param>
        /// <param name="handle">the caller's handle used to manage this M/O's hierarchy</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;

            // handle defaults to null. The same handle is passed to every child below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive. Any other attribute name lands in
                    // xtraProperty under its name with the first letter upper-cased.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "cause":
                            this.cause = r.Value;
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
                        case "name":
                            this.name = r.Value;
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
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception raised inside the switch falls back to storing the raw
                    // attribute as an extra property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (empty)
            {
                return;
            }
            
            // Text, comments and whitespace are skipped. If each child's loader reads through its
            // own end tag, as this one does, the first EndElement met here is this element's own
            // closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from the element name. The child is
                    // added to the list before it is loaded, so it stays in the list even if
                    // loading it throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// MakeRn("link-down") returns "policy-link-down", which fits the "policy-[Cause]" naming
        /// pattern in Meta. A null cause gives "policy-" because string.Format writes null as
        /// empty.
        /// </summary>
        public static string MakeRn(string cause)
        {
            return string.Format("policy-{0}", cause);
        }
    }
}
