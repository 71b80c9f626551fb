/*
 * Models a local disk slot endpoint as a managed object that is filled from an XML element's
 * attributes and child elements and written back out as XML. LoadFromXml sets the backing fields
 * directly and leaves dirty flags alone. The ChildAction and Id setters and MarkDirty set bits in
 * dirtyMask0. Under the Dirty option, WriteXml uses those bits to emit only the changed
 * attributes; it emits the read-only state attributes only under All. The static constructor
 * builds per-property metadata with allowed values, length limits and patterns, plus the class
 * metadata that names the disk-[Id] form built by MakeRn.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class StorageLocalDiskSlotEp : FenvezoManagedObject {

        /// <summary>
        /// Allowed values of the configuration attribute; the static constructor lists all three as
        /// the constraint set for ConfigurationMeta.
        /// </summary>
        public const string CONFIGURATION_NOT_SUPPORTED = "not-supported";
        public const string CONFIGURATION_SUPPORTED = "supported";
                    public const string CONFIGURATION_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed operability values, which the static constructor collects into the constraint
        /// list of OperabilityMeta.
        /// </summary>
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// Allowed presence values for PresenceMeta. Several share their text with constants in the
        /// other groups, such as "unknown" and "not-supported", so comparing a value to one of them
        /// also matches its twin in another group.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
        public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
        public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
        public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        /// <summary>
        /// Per-attribute metadata, each assigned once in the static constructor before any instance
        /// is used.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigurationMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta OperQualifierReasonMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata holding the element name, the disk-[Id] naming pattern and all ten
        /// property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Bit layout of dirtyMask0, as tested in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 childAction and 0x20 id. 0x3f is all six bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fU;
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_ID = 0x20U;



        /// <summary>
        /// Sets all six tracked bits. A following Dirty write then emits dn, rn, status, extra
        /// properties, childAction and id, but still none of the read-only state attributes, which
        /// only All emits.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = 0x3fU;
        }


        /// <summary>
        /// Backing fields that LoadFromXml sets straight from XML; only childAction and id also
        /// have setters that flag them dirty.
        /// </summary>
        private string childAction;
        private string configuration;
        private uint id;
        private string operQualifierReason;
        private string operability;
        private string peerDn;
        private string presence;

        private string sacl;
        /// <summary>
        /// Any assignment marks bit 0x10, even one that leaves the value unchanged, so childAction
        /// then takes part in a Dirty write.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 |= StorageLocalDiskSlotEp.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }


        /// <summary>
        /// Read-only, with no setter and no dirty bit, so a loaded value goes back out only in an
        /// All write; it stays null if the attribute was absent.
        /// </summary>
        public string Configuration {
            get {
                       return this.configuration;
            }
        }

        /// <summary>
        /// Id is the naming property (see IdMeta and MakeRn). The setter marks bit 0x20 so a Dirty
        /// write includes it, formatted with XmlConvert.
        /// </summary>
        public uint Id {
            get {
                return this.id;
            }
            set {
                this.dirtyMask0 |= StorageLocalDiskSlotEp.FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string OperQualifierReason {
            get {
                       return this.operQualifierReason;
            }
        }

        public string Operability {
            get {
                       return this.operability;
            }
        }

        public string PeerDn {
            get {
                       return this.peerDn;
            }
        }

        public string Presence {
            get {
                       return this.presence;
            }
        }

        /// <summary>
        /// Like the other read-only getters, returns the loaded text unchanged, or null if the
        /// attribute never appeared.
        /// </summary>
        public string Sacl {
            get {
                       return this.sacl;
            }
        }


        /// <summary>
        /// Appends the object to the child list that childWriteXml serializes; the cast throws
        /// InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the storageLocalDiskSlotEp element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "storageLocalDiskSlotEp", option);
        }

        /// <summary>
        /// Under Dirty, no element is written when IsDirty reports false. Tracked attributes go out
        /// under any option other than Dirty, or under Dirty when their bit is set. The read-only
        /// state attributes go out only under All. For example, after Id = 3 on a freshly loaded
        /// object, a Dirty write emits id="3" but no dn or rn.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option != WriteXmlOption.Dirty || this.IsDirty()) {
                w.WriteStartElement(localName);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & StorageLocalDiskSlotEp.FLD_MASK0_CHILDACTION) != (uint)0) {
                    w.WriteAttributeString("childAction", this.childAction);
                }


                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("configuration", configuration);
                }

                // dn, rn and status use the bits 0x1, 0x2 and 0x4, which have no named constants
                // in this class.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1U) != (uint)0) {
                    w.WriteAttributeString("dn", this.dn);
                }

                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & StorageLocalDiskSlotEp.FLD_MASK0_ID) != (uint)0) {
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }

                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("operQualifierReason", operQualifierReason);
                }

                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("operability", operability);
                }

                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("peerDn", peerDn);
                }

                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("presence", presence);
                }

                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2U) != (uint)0) {
                    w.WriteAttributeString("rn", this.rn);
                }

                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("sacl", sacl);
                }

                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4U) != (uint)0) {
                    w.WriteAttributeString("status", this.status);
                }
                // Extra attributes saved by LoadFromXml are written back with their first letter
                // lowered, so a name stored as "VendorTag" goes out as "vendorTag".
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8U) != (uint)0) {
                    foreach (string key in this.xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }
                }
                // Children are written inside this element after all attributes, because XmlWriter
                // needs attributes before any child content.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads attributes into fields without touching dirtyMask0. Unless the element was empty,
        /// it then reads child elements until this element's end tag. Any attribute that is unknown
        /// or fails to convert lands in xtraProperty under its name with the first letter raised.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement returns false
            // once the reader sits on an attribute.
            bool isOriginalEmpty = r.IsEmptyElement;
            this.SetHandle(handle);


            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configuration":
                            this.configuration = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A value that is not a valid unsigned 32-bit number, e.g. id="-1",
                            // throws here. The catch below then stores it as an extra property and
                            // leaves id unchanged.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operQualifierReason":
                            this.operQualifierReason = r.Value;
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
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
                            // Unknown names are kept so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }



            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (isOriginalEmpty) {
                return;
            }

            // Only element nodes become children; text, comments and whitespace are skipped. The
            // first end tag reached stops the loop, and it is this element's own end tag provided
            // each child's LoadFromXml, like this one, stops at its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class. The child is added before it loads, so it
                // stays in the list even if its loading throws.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }


        /// <summary>
        /// Builds the relative name from the id to match Meta's disk-[Id] pattern: MakeRn(3)
        /// returns "disk-3".
        /// </summary>
        public static string MakeRn(uint id) {
        return string.Format("disk-{0}", id.ToString());
            }

        public StorageLocalDiskSlotEp() {
        }



        /// <summary>
        /// Runs once before the type is first used and fills every meta field.
        /// </summary>
        static StorageLocalDiskSlotEp() {
            var CONFIGURATION_META__UCS_CONSTRAINTS = new string[] { "not-supported", CONFIGURATION_SUPPORTED, "unknown" };
            // Every property meta gets the full unsigned 32-bit range string. All are read-only
            // except Id, which is naming, and Status, which is read-write.
            ConfigurationMeta = new UcsPropertyMeta("Configuration", "configuration", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, CONFIGURATION_META__UCS_CONSTRAINTS, new string[] {"0-4294967295"});
            // Dn, PeerDn and Rn carry the pair 0 and 256 in the two slots that the other metas
            // leave null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // The pattern allows 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation.
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            var OPERABILITY_META__UCS_CONSTRAINTS = new string[] { OPERABILITY_ACCESSIBILITY_PROBLEM, OPERABILITY_AUTO_UPGRADE, OPERABILITY_BACKPLANE_PORT_PROBLEM, OPERABILITY_BIOS_POST_TIMEOUT, OPERABILITY_CHASSIS_LIMIT_EXCEEDED, OPERABILITY_CONFIG, OPERABILITY_DECOMISSIONING, OPERABILITY_DEGRADED, OPERABILITY_DISABLED, OPERABILITY_DISCOVERY, OPERABILITY_DISCOVERY_FAILED, OPERABILITY_EQUIPMENT_PROBLEM, OPERABILITY_FABRIC_CONN_PROBLEM, OPERABILITY_FABRIC_UNSUPPORTED_CONN, OPERABILITY_IDENTIFY, OPERABILITY_IDENTITY_UNESTABLISHABLE, OPERABILITY_INOPERABLE, OPERABILITY_LINK_ACTIVATE_BLOCKED, OPERABILITY_MALFORMED_FRU, "not-supported", OPERABILITY_OPERABLE, OPERABILITY_PEER_COMM_PROBLEM, OPERABILITY_PERFORMANCE_PROBLEM, OPERABILITY_POST_FAILURE, OPERABILITY_POWER_PROBLEM, OPERABILITY_POWERED_OFF, OPERABILITY_REMOVED, OPERABILITY_THERMAL_PROBLEM, "unknown", OPERABILITY_UPGRADE_PROBLEM, OPERABILITY_VOLTAGE_PROBLEM };
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, OPERABILITY_META__UCS_CONSTRAINTS, new string[] {"0-4294967295"});
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            var PRESENCE_META__UCS_CONSTRAINTS = new string[] { PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_DEPRECATED, PRESENCE_EQUIPPED_DISC_ERROR, PRESENCE_EQUIPPED_DISC_IN_PROGRESS, PRESENCE_EQUIPPED_DISC_NOT_STARTED, PRESENCE_EQUIPPED_DISC_UNKNOWN, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_SLAVE, PRESENCE_EQUIPPED_UNSUPPORTED, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISMATCH_SLAVE, PRESENCE_MISSING, PRESENCE_MISSING_SLAVE, "not-supported", PRESENCE_UNAUTHORIZED, "unknown" };
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, PRESENCE_META__UCS_CONSTRAINTS, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl allows an empty string or up to five comma-separated tokens from none, del,
            // mod, addchild and cascade, e.g. "del,mod". Status below allows up to four tokens
            // from removed, created, modified and deleted.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // The class meta is read-only with a "read-only" privilege list. Its properties appear
            // in the same order as the attributes that WriteXml writes.
            Meta = new UcsMoMeta("StorageLocalDiskSlotEp", "storageLocalDiskSlotEp", "disk-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new[] {"FaultInst"}, new[] {"read-only"}, new UcsPropertyMeta[] { ConfigurationMeta, DnMeta, IdMeta, OperQualifierReasonMeta, OperabilityMeta, PeerDnMeta, PresenceMeta, RnMeta, SaclMeta, StatusMeta });
            // Holds the same privilege list that is handed to Meta.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
