/*
 * Holds the attributes of one `vnicLanConnTempl` managed object and moves them between memory and
 * an XML element. The static constructor builds a property descriptor for each attribute, with
 * allowed values, patterns and ranges, plus a class descriptor that ties them to the relative-name
 * pattern, the child classes and the privileges. Each writable setter stores its value and sets
 * one bit in the inherited `dirtyMask0`. `WriteXml` reads that mask to decide which attributes to
 * emit. `LoadFromXml` assigns the fields directly, so it leaves the mask alone, and it builds
 * nested children recursively through `ClassFactory`.
 */
using System;
using System.Xml;
using System.Security;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Inherits `dn`, `rn`, `status`, `xtraProperty`, `child` and `dirtyMask0` from its base class.
    /// Bits 0 to 3 of the mask belong to `dn`, `rn`, `status` and the extra properties, as
    /// `WriteXml` tests them. This class's own attributes use bits 4 to 20.
    /// </summary>
    public class VnicLanConnTempl : FenvezoManagedObject
    {
        /// <summary>
        /// Values listed in `CdnSourceMeta`. The `CdnSource` setter stores any string, so these
        /// lists describe valid input without checking it.
        /// </summary>
        public const string CDN_SOURCE_USER_DEFINED = "user-defined";

        public const string CDN_SOURCE_VNIC_NAME = "vnic-name";

        public const string INT_ID_NONE = "none";

        /// <summary>
        /// The three values `PolicyOwnerMeta` lists for the `policyOwner` attribute.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// The values `RedundancyPairTypeMeta` lists. The peer template is named separately,
        /// through `PeerRedundancyTemplName`.
        /// </summary>
        public const string REDUNDANCY_PAIR_TYPE_NONE = "none";

        public const string REDUNDANCY_PAIR_TYPE_PRIMARY = "primary";

        public const string REDUNDANCY_PAIR_TYPE_SECONDARY = "secondary";

        /// <summary>
        /// The five values `SwitchIdMeta` lists. Each is compared as an exact, case-sensitive
        /// string, for example "A-B" and not "a-b".
        /// </summary>
        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_A_B = "A-B";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_B_A = "B-A";

        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// The two values `TemplTypeMeta` lists for the `templType` attribute.
        /// </summary>
        public const string TEMPL_TYPE_INITIAL_TEMPLATE = "initial-template";

        public const string TEMPL_TYPE_UPDATING_TEMPLATE = "updating-template";

        /// <summary>
        /// Each mask is a single bit, and the matching setter sets the same bit with a literal
        /// shift. For example, 16 is 1 &lt;&lt; 4, used by `AdminCdnName`, and 1048576 is 1
        /// &lt;&lt; 20, used by `TemplType`. Changing a value here without changing its setter
        /// would split the write test from the setter.
        /// </summary>
        private const uint FLD_MASK0_ADMINCDNNAME = 16u;

        private const uint FLD_MASK0_CDNSOURCE = 32u;

        private const uint FLD_MASK0_CHILDACTION = 64u;

        private const uint FLD_MASK0_DESCR = 128u;

        private const uint FLD_MASK0_IDENTPOOLNAME = 256u;

        private const uint FLD_MASK0_MTU = 512u;

        private const uint FLD_MASK0_NAME = 1024u;

        private const uint FLD_MASK0_NWCTRLPOLICYNAME = 2048u;

        private const uint FLD_MASK0_PEERREDUNDANCYTEMPLNAME = 4096u;

        private const uint FLD_MASK0_PINTOGROUPNAME = 8192u;

        private const uint FLD_MASK0_POLICYOWNER = 16384u;

        private const uint FLD_MASK0_QOSPOLICYNAME = 32768u;

        private const uint FLD_MASK0_REDUNDANCYPAIRTYPE = 65536u;

        private const uint FLD_MASK0_STATSPOLICYNAME = 131072u;

        private const uint FLD_MASK0_SWITCHID = 262144u;

        private const uint FLD_MASK0_TARGET = 524288u;

        private const uint FLD_MASK0_TEMPLTYPE = 1048576u;

        /// <summary>
        /// 2097151 is 2^21 − 1, so bits 0 through 20 are all set. This covers the four inherited
        /// bits and the seventeen bits defined above. `MarkDirty` writes the same number as a
        /// literal, and the two must agree.
        /// </summary>
        private const uint FLD_MASK0 = 2097151u;

        /// <summary>
        /// The backing fields are public only through the properties. `LoadFromXml` assigns them
        /// directly, so values read from XML set no dirty bits.
        /// </summary>
        private string adminCdnName;

        private string cdnSource;

        private string childAction;

        private string descr;

        private string identPoolName;

        /// <summary>
        /// Has a getter only and no mask bit. It is filled from XML and emitted only by a `Default`
        /// write.
        /// </summary>
        private string intId;

        /// <summary>
        /// Stored unsigned. `MtuMeta` lists a 1500-9000 range, but the setter accepts any `uint`.
        /// </summary>
        private uint mtu;

        private string name;

        private string nwCtrlPolicyName;

        /// <summary>
        /// The `oper*` fields, `policyLevel` and `sacl` have no setters. They change only through
        /// `LoadFromXml` and are written only under `WriteXmlOption.Default`.
        /// </summary>
        private string operIdentPoolName;

        private string operNwCtrlPolicyName;

        private string operPeerRedundancyTemplName;

        private string operQosPolicyName;

        private string operStatsPolicyName;

        private string peerRedundancyTemplName;

        private string pinToGroupName;

        private uint policyLevel;

        private string policyOwner;

        private string qosPolicyName;

        private string redundancyPairType;

        private string sacl;

        private string statsPolicyName;

        private string switchId;

        /// <summary>
        /// Kept as an array. It is joined with commas on write and split on commas on read.
        /// </summary>
        private string[] target;

        private string templType;

        /// <summary>
        /// Each descriptor records the property name, the XML attribute name, the CLR type, the
        /// version it first appears in, its access kind, optional minimum and maximum lengths, an
        /// optional pattern, a list of allowed values and a list of numeric ranges. They are
        /// assigned once in the static constructor.
        /// </summary>
        public static readonly UcsPropertyMeta AdminCdnNameMeta;

        public static readonly UcsPropertyMeta CdnSourceMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdentPoolNameMeta;

        public static readonly UcsPropertyMeta MtuMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta NwCtrlPolicyNameMeta;

        public static readonly UcsPropertyMeta OperIdentPoolNameMeta;

        public static readonly UcsPropertyMeta OperNwCtrlPolicyNameMeta;

        public static readonly UcsPropertyMeta OperPeerRedundancyTemplNameMeta;

        public static readonly UcsPropertyMeta OperQosPolicyNameMeta;

        public static readonly UcsPropertyMeta OperStatsPolicyNameMeta;

        public static readonly UcsPropertyMeta PeerRedundancyTemplNameMeta;

        public static readonly UcsPropertyMeta PinToGroupNameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta QosPolicyNameMeta;

        public static readonly UcsPropertyMeta RedundancyPairTypeMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatsPolicyNameMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TargetMeta;

        public static readonly UcsPropertyMeta TemplTypeMeta;

        /// <summary>
        /// Hides the base class's `Meta` with `new`. A caller holding a base-typed reference
        /// therefore reads the base descriptor, not this one.
        /// </summary>
        public new static readonly UcsMoMeta Meta;

        /// <summary>
        /// Leaves every string and array field null and every `uint` at 0 until a setter or
        /// `LoadFromXml` assigns it.
        /// </summary>
        public VnicLanConnTempl() {
        }

        /// <summary>
        /// Runs once before first use of the type. Every property descriptor must be built before
        /// `Meta`, because `Meta`'s property array reads these static fields, and a field not yet
        /// assigned would be null there.
        /// </summary>
        static VnicLanConnTempl() {
            // The pattern allows 0 to 16 characters from letters, digits and `-.:_`, so an empty
            // name matches. The "0-4294967295" entry spans the whole `uint` range, as on most
            // string attributes here.
            VnicLanConnTempl.AdminCdnNameMeta = (new UcsPropertyMeta("AdminCdnName", "adminCdnName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // No pattern is given. The allowed values come from the two constants instead.
            VnicLanConnTempl.CdnSourceMeta = (new UcsPropertyMeta("CdnSource", "cdnSource", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    VnicLanConnTempl.CDN_SOURCE_USER_DEFINED,
                    VnicLanConnTempl.CDN_SOURCE_VNIC_NAME}, new string[] {
                    "0-4294967295"}));
            // Allows up to 256 characters: space, letters, digits and a fixed set of punctuation.
            VnicLanConnTempl.DescrMeta = (new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // Read-only, with a length range of 0 to 256. It is still written whenever bit 0 of
            // the mask is set or the write is not dirty-only.
            VnicLanConnTempl.DnMeta = (new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.IdentPoolNameMeta = (new UcsPropertyMeta("IdentPoolName", "identPoolName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // The one attribute here with a narrower range than the full `uint` span. Neither the
            // setter nor `LoadFromXml` applies this range.
            VnicLanConnTempl.MtuMeta = (new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    }, new string[] {
                    "1500-9000"}));
            // `AccessType.Naming` marks this as the value inserted into the "[Name]" slot of the
            // relative-name pattern. The pattern requires 1 to 16 characters, so an empty name
            // does not match it.
            VnicLanConnTempl.NameMeta = (new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.NwCtrlPolicyNameMeta = (new UcsPropertyMeta("NwCtrlPolicyName", "nwCtrlPolicyName", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // Read-only operational counterpart of `IdentPoolName`. Like the other `oper*`
            // descriptors, it has a 0 to 256 length range and no pattern.
            VnicLanConnTempl.OperIdentPoolNameMeta = (new UcsPropertyMeta("OperIdentPoolName", "operIdentPoolName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.OperNwCtrlPolicyNameMeta = (new UcsPropertyMeta("OperNwCtrlPolicyName", "operNwCtrlPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.OperPeerRedundancyTemplNameMeta = (new UcsPropertyMeta("OperPeerRedundancyTemplName", "operPeerRedundancyTemplName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.OperQosPolicyNameMeta = (new UcsPropertyMeta("OperQosPolicyName", "operQosPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.OperStatsPolicyNameMeta = (new UcsPropertyMeta("OperStatsPolicyName", "operStatsPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.PeerRedundancyTemplNameMeta = (new UcsPropertyMeta("PeerRedundancyTemplName", "peerRedundancyTemplName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.PinToGroupNameMeta = (new UcsPropertyMeta("PinToGroupName", "pinToGroupName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // A read-only `uint` with no setter on the class. Its value comes only from XML,
            // parsed by `XmlConvert.ToUInt32`.
            VnicLanConnTempl.PolicyLevelMeta = (new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // One of the three `POLICY_OWNER_*` constants. The setter also accepts any other
            // string.
            VnicLanConnTempl.PolicyOwnerMeta = (new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    VnicLanConnTempl.POLICY_OWNER_LOCAL,
                    VnicLanConnTempl.POLICY_OWNER_PENDING_POLICY,
                    VnicLanConnTempl.POLICY_OWNER_POLICY}, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.QosPolicyNameMeta = (new UcsPropertyMeta("QosPolicyName", "qosPolicyName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.RedundancyPairTypeMeta = (new UcsPropertyMeta("RedundancyPairType", "redundancyPairType", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    VnicLanConnTempl.REDUNDANCY_PAIR_TYPE_NONE,
                    VnicLanConnTempl.REDUNDANCY_PAIR_TYPE_PRIMARY,
                    VnicLanConnTempl.REDUNDANCY_PAIR_TYPE_SECONDARY}, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.RnMeta = (new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(((uint)(0))), new System.Nullable<uint>(((uint)(256))), null, new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // A comma-separated list of up to five tokens from a fixed set, for example
            // "del,mod,addchild". The same token may repeat, as "none,none".
            VnicLanConnTempl.SaclMeta = (new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(), new System.Nullable<uint>(), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.StatsPolicyNameMeta = (new UcsPropertyMeta("StatsPolicyName", "statsPolicyName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // Same shape as `Sacl`, with up to four tokens from removed, created, modified and
            // deleted. The `status` value lives in the base class and uses mask bit 2.
            VnicLanConnTempl.StatusMeta = (new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            // `SWITCH_ID_NONE` is uppercase, unlike the lowercase `"none"` constants used
            // elsewhere, and matching is by exact string.
            VnicLanConnTempl.SwitchIdMeta = (new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    VnicLanConnTempl.SWITCH_ID_A,
                    VnicLanConnTempl.SWITCH_ID_A_B,
                    VnicLanConnTempl.SWITCH_ID_B,
                    VnicLanConnTempl.SWITCH_ID_B_A,
                    VnicLanConnTempl.SWITCH_ID_NONE}, new string[] {
                    "0-4294967295"}));
            // The only `string[]` property. Its pattern allows up to three comma-joined tokens,
            // for example "vm,adaptor". The access kind is `CreateOnly`, yet the class still
            // offers a public setter.
            VnicLanConnTempl.TargetMeta = (new UcsPropertyMeta("Target", "target", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, new System.Nullable<uint>(), new System.Nullable<uint>(), "((vm|adaptor|defaultValue),){0,2}(vm|adaptor|defaultValue){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"}));
            VnicLanConnTempl.TemplTypeMeta = (new UcsPropertyMeta("TemplType", "templType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                    VnicLanConnTempl.TEMPL_TYPE_INITIAL_TEMPLATE,
                    VnicLanConnTempl.TEMPL_TYPE_UPDATING_TEMPLATE}, new string[] {
                    "0-4294967295"}));
            // "lan-conn-templ-[Name]" is the relative-name pattern that `MakeRn` also builds. The
            // first list names the child classes, the second names the privileges, and the third
            // gathers all 26 property descriptors in alphabetical order. `StatusMeta` and
            // `SaclMeta` are part of that order.
            VnicLanConnTempl.Meta = (new UcsMoMeta("VnicLanConnTempl", "vnicLanConnTempl", "lan-conn-templ-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] {
                        "FaultInst",
                        "VnicDynamicConPolicyRef",
                        "VnicEtherIf",
                        "VnicFcOEIf",
                        "VnicUsnicConPolicyRef",
                        "VnicVmqConPolicyRef"}, new string[] {
                        "admin",
                        "ls-network",
                        "ls-network-policy"}, new UcsPropertyMeta[] {
                        VnicLanConnTempl.AdminCdnNameMeta,
                        VnicLanConnTempl.CdnSourceMeta,
                        VnicLanConnTempl.DescrMeta,
                        VnicLanConnTempl.DnMeta,
                        VnicLanConnTempl.IdentPoolNameMeta,
                        VnicLanConnTempl.MtuMeta,
                        VnicLanConnTempl.NameMeta,
                        VnicLanConnTempl.NwCtrlPolicyNameMeta,
                        VnicLanConnTempl.OperIdentPoolNameMeta,
                        VnicLanConnTempl.OperNwCtrlPolicyNameMeta,
                        VnicLanConnTempl.OperPeerRedundancyTemplNameMeta,
                        VnicLanConnTempl.OperQosPolicyNameMeta,
                        VnicLanConnTempl.OperStatsPolicyNameMeta,
                        VnicLanConnTempl.PeerRedundancyTemplNameMeta,
                        VnicLanConnTempl.PinToGroupNameMeta,
                        VnicLanConnTempl.PolicyLevelMeta,
                        VnicLanConnTempl.PolicyOwnerMeta,
                        VnicLanConnTempl.QosPolicyNameMeta,
                        VnicLanConnTempl.RedundancyPairTypeMeta,
                        VnicLanConnTempl.RnMeta,
                        VnicLanConnTempl.SaclMeta,
                        VnicLanConnTempl.StatsPolicyNameMeta,
                        VnicLanConnTempl.StatusMeta,
                        VnicLanConnTempl.SwitchIdMeta,
                        VnicLanConnTempl.TargetMeta,
                        VnicLanConnTempl.TemplTypeMeta}));
            // The same three privilege names given to `Meta`. This is a separate array, so
            // changing one list does not change the other.
            VnicLanConnTempl.AccessPrivilege = new string[] {
                "admin",
                "ls-network",
                "ls-network-policy"};
        }
        /// <summary>
        /// A public static field that is neither readonly nor const, so any code can replace the
        /// array after the static constructor has run.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Sets bits 0 to 20, the same value as `FLD_MASK0`. A following `DirtyOnly` write then
        /// emits every attribute that a non-dirty-only write would. The read-only ones are still
        /// left out, because they are gated on `Default`.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = ((uint)(2097151));
        }

        public string AdminCdnName {
            get {
                return this.adminCdnName;
            }
            set {
                // OR-ing leaves earlier bits in place. The bit stays set even if the value is set
                // back to what it was, and the setter has no code that clears it.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 4);
                this.adminCdnName = value;
            }
        }

        public string CdnSource {
            get {
                return this.cdnSource;
            }
            set {
                // Bit 5, equal to `FLD_MASK0_CDNSOURCE`. No value check is made against the two
                // `CDN_SOURCE_*` constants.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 5);
                this.cdnSource = value;
            }
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // Only code in the same assembly or in derived types can set this, yet it still
                // marks bit 6 for dirty-only writes.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 6);
                this.childAction = value;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 7);
                this.descr = value;
            }
        }

        public string IdentPoolName {
            get {
                return this.identPoolName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 8);
                this.identPoolName = value;
            }
        }

        /// <summary>
        /// Getter only. It has no mask bit, so a `DirtyOnly` write never emits `intId`.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }

        public uint Mtu {
            get {
                return this.mtu;
            }
            set {
                // Bit 9. Any `uint` is stored, for example 0 or 100000, though `MtuMeta` lists
                // 1500-9000.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 9);
                this.mtu = value;
            }
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                // Updates only `name` and bit 10. `dn` and `rn` keep their earlier values, and
                // `MakeRn` builds a relative name from a given name.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 10);
                this.name = value;
            }
        }

        public string NwCtrlPolicyName {
            get {
                return this.nwCtrlPolicyName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 11);
                this.nwCtrlPolicyName = value;
            }
        }

        /// <summary>
        /// The five `oper*` getters expose values last read from XML. Setting `IdentPoolName` does
        /// not change `OperIdentPoolName`.
        /// </summary>
        public string OperIdentPoolName {
            get {
                return this.operIdentPoolName;
            }
        }

        public string OperNwCtrlPolicyName {
            get {
                return this.operNwCtrlPolicyName;
            }
        }

        public string OperPeerRedundancyTemplName {
            get {
                return this.operPeerRedundancyTemplName;
            }
        }

        public string OperQosPolicyName {
            get {
                return this.operQosPolicyName;
            }
        }

        public string OperStatsPolicyName {
            get {
                return this.operStatsPolicyName;
            }
        }

        public string PeerRedundancyTemplName {
            get {
                return this.peerRedundancyTemplName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 12);
                this.peerRedundancyTemplName = value;
            }
        }

        public string PinToGroupName {
            get {
                return this.pinToGroupName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 13);
                this.pinToGroupName = value;
            }
        }

        /// <summary>
        /// Returns 0 until `LoadFromXml` reads a `policyLevel` attribute.
        /// </summary>
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }

        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 14);
                this.policyOwner = value;
            }
        }

        public string QosPolicyName {
            get {
                return this.qosPolicyName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 15);
                this.qosPolicyName = value;
            }
        }

        public string RedundancyPairType {
            get {
                return this.redundancyPairType;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 16);
                this.redundancyPairType = value;
            }
        }

        /// <summary>
        /// Read-only here. `WriteXml` emits it only under `Default`.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string StatsPolicyName {
            get {
                return this.statsPolicyName;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 17);
                this.statsPolicyName = value;
            }
        }

        public string SwitchId {
            get {
                return this.switchId;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 18);
                this.switchId = value;
            }
        }

        public string[] Target {
            get {
                return this.target;
            }
            set {
                // Stores the caller's array reference. Changing the array's elements later sets no
                // dirty bit, though the changed elements are still what `WriteXml` joins.
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 19);
                this.target = value;
            }
        }

        public string TemplType {
            get {
                return this.templType;
            }
            set {
                dirtyMask0 = dirtyMask0 | (((uint)(1)) << 20);
                this.templType = value;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The cast throws `InvalidCastException` when `mo` is not a `UcsBase`. Children added
            // here are written by `childWriteXml` after this object's attributes.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            // Uses "vnicLanConnTempl", the same XML name given to `Meta`, as the element name.
            this.WriteXml(w, "vnicLanConnTempl", option);
        }

        /// <summary>
        /// Emits one element with its attributes, then the children, then the end tag, all through
        /// the given writer. Under `Default`, every attribute is written, including the read-only
        /// ones. Under `DirtyOnly`, a writable attribute is written only if its mask bit is set.
        /// Under any other option, all writable attributes are written but the read-only ones are
        /// not.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // For a dirty-only write of an unchanged object, nothing is written at all, not even
            // the start tag, so its children are skipped too.
            if (((option == WriteXmlOption.DirtyOnly) 
                        && (!(this.IsDirty() == true)))) {
                return;
            }
            // Every attribute must be written after the start tag and before `childWriteXml`.
            // `XmlWriter` does not allow attributes once child content has begun.
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_ADMINCDNNAME) != 0))) {
                w.WriteAttributeString("adminCdnName", this.adminCdnName);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_CDNSOURCE) != 0))) {
                w.WriteAttributeString("cdnSource", this.cdnSource);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 is the inherited `dn` bit, tested with a literal because this class defines no
            // constant for it.
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & ((uint)(1))) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_IDENTPOOLNAME) != 0))) {
                w.WriteAttributeString("identPoolName", this.identPoolName);
            }
            // Gated on `Default` and not on the mask, because `intId` has no dirty bit.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_MTU) != 0))) {
                // `XmlConvert` formats independently of the current culture, so 9000 is written as
                // "9000" with no group separators.
                w.WriteAttributeString("mtu", XmlConvert.ToString(this.mtu));
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_NWCTRLPOLICYNAME) != 0))) {
                w.WriteAttributeString("nwCtrlPolicyName", this.nwCtrlPolicyName);
            }
            // The five `oper*` attributes follow the same `Default`-only rule as `intId`.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operIdentPoolName", this.operIdentPoolName);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operNwCtrlPolicyName", this.operNwCtrlPolicyName);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operPeerRedundancyTemplName", this.operPeerRedundancyTemplName);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operQosPolicyName", this.operQosPolicyName);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operStatsPolicyName", this.operStatsPolicyName);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_PEERREDUNDANCYTEMPLNAME) != 0))) {
                w.WriteAttributeString("peerRedundancyTemplName", this.peerRedundancyTemplName);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_PINTOGROUPNAME) != 0))) {
                w.WriteAttributeString("pinToGroupName", this.pinToGroupName);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_QOSPOLICYNAME) != 0))) {
                w.WriteAttributeString("qosPolicyName", this.qosPolicyName);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_REDUNDANCYPAIRTYPE) != 0))) {
                w.WriteAttributeString("redundancyPairType", this.redundancyPairType);
            }
            // Bit 1 is the inherited `rn` bit.
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & (((uint)(1)) << 1)) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_STATSPOLICYNAME) != 0))) {
                w.WriteAttributeString("statsPolicyName", this.statsPolicyName);
            }
            // Bit 2 is the inherited `status` bit. `status` is still written from the base field
            // even though this class has no `Status` property.
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & (((uint)(1)) << 2)) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_SWITCHID) != 0))) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_TARGET) != 0))) {
                // Joins with commas, so {"vm","adaptor"} becomes "vm,adaptor". This matches the
                // comma split in `LoadFromXml`. A null array is passed through as null rather than
                // joined.
                w.WriteAttributeString("target", (this.target == null) ? null : String.Join(",", this.target));
            }
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & FLD_MASK0_TEMPLTYPE) != 0))) {
                w.WriteAttributeString("templType", this.templType);
            }
            // Bit 3 guards every extra property at once. Setting it in dirty-only mode emits all
            // of them, not just the changed ones.
            if (((option != WriteXmlOption.DirtyOnly) 
                        || ((dirtyMask0 & (((uint)(1)) << 3)) != 0))) {
                foreach (string y in this.xtraProperty.Keys) {
                    // Lowers the first character of each key, undoing the `FirstCharUpper` applied
                    // when unknown attributes were read. For example, a key "Foo" is written as
                    // "foo".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(y), this.xtraProperty[y]);
                }
            }
            // Children are written with the same option. Under `DirtyOnly`, each child's own check
            // decides whether it appears.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read first, then child
        /// elements, each created by `ClassFactory` and loaded with the same handle. No property
        /// setters are called, so the dirty mask is left unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before moving to the attributes. Once the reader sits on an attribute,
            // `IsEmptyElement` reports false, and an empty element would then be read past its
            // end.
            bool isEmptyElem = r.IsEmptyElement;
            this.SetHandle(handle);
            // Visits every attribute in document order. A repeated name cannot occur, because XML
            // forbids duplicate attributes on one element.
            while (r.MoveToNextAttribute()) {
                // The try covers each attribute separately. One bad value sends that attribute to
                // `xtraProperty`, and the remaining attributes are still read.
                try {
                    string name = r.Name;
                    switch (name) {
                        case "adminCdnName": {
                                // Known string attributes are copied exactly as given, with no
                                // check against the patterns or value lists in the descriptors.
                                this.adminCdnName = r.Value;
                                break;
                            }
                        case "cdnSource": {
                                this.cdnSource = r.Value;
                                break;
                            }
                        case "childAction": {
                                this.childAction = r.Value;
                                break;
                            }
                        case "descr": {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn": {
                                this.dn = r.Value;
                                break;
                            }
                        case "identPoolName": {
                                this.identPoolName = r.Value;
                                break;
                            }
                        case "intId": {
                                this.intId = r.Value;
                                break;
                            }
                        case "mtu": {
                                // `XmlConvert.ToUInt32` throws for input such as "abc", or "-1",
                                // which lies outside the `uint` range. The catch below then stores
                                // it as the extra property "Mtu", and `mtu` keeps its previous
                                // value.
                                this.mtu = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "name": {
                                this.name = r.Value;
                                break;
                            }
                        case "nwCtrlPolicyName": {
                                this.nwCtrlPolicyName = r.Value;
                                break;
                            }
                        case "operIdentPoolName": {
                                this.operIdentPoolName = r.Value;
                                break;
                            }
                        case "operNwCtrlPolicyName": {
                                this.operNwCtrlPolicyName = r.Value;
                                break;
                            }
                        case "operPeerRedundancyTemplName": {
                                this.operPeerRedundancyTemplName = r.Value;
                                break;
                            }
                        case "operQosPolicyName": {
                                this.operQosPolicyName = r.Value;
                                break;
                            }
                        case "operStatsPolicyName": {
                                this.operStatsPolicyName = r.Value;
                                break;
                            }
                        case "peerRedundancyTemplName": {
                                this.peerRedundancyTemplName = r.Value;
                                break;
                            }
                        case "pinToGroupName": {
                                this.pinToGroupName = r.Value;
                                break;
                            }
                        case "policyLevel": {
                                // Parsed the same way as `mtu`. A failed parse is stored as the
                                // extra property "PolicyLevel".
                                this.policyLevel = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "policyOwner": {
                                this.policyOwner = r.Value;
                                break;
                            }
                        case "qosPolicyName": {
                                this.qosPolicyName = r.Value;
                                break;
                            }
                        case "redundancyPairType": {
                                this.redundancyPairType = r.Value;
                                break;
                            }
                        case "rn": {
                                this.rn = r.Value;
                                break;
                            }
                        case "sacl": {
                                this.sacl = r.Value;
                                break;
                            }
                        case "statsPolicyName": {
                                this.statsPolicyName = r.Value;
                                break;
                            }
                        case "status": {
                                this.status = r.Value;
                                break;
                            }
                        case "switchId": {
                                this.switchId = r.Value;
                                break;
                            }
                        case "target": {
                                // "vm,adaptor" becomes two elements. An empty attribute becomes a
                                // one-element array holding an empty string, not an empty array.
                                this.target = r.Value.Split(',');
                                break;
                            }
                        case "templType": {
                                this.templType = r.Value;
                                break;
                            }
                        default: {
                                // Unknown attributes are kept under their name with the first
                                // letter uppercased, for example "foo" becomes "Foo". This lets
                                // `WriteXml` write them back.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception) {
                    // Parsing failures end up here, under the same uppercased key as an unknown
                    // attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag to read. Returning here leaves the reader
            // for the caller to advance.
            if (isEmptyElem) {
                return;
            }
            // `Read` leaves the attribute position and walks the content. Text, whitespace and
            // comments fall through both tests and are skipped.
            while (r.Read()) {
                // Each nested child's `LoadFromXml` consumes its own end tag. The first end tag
                // seen here therefore belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create, for example "vnicEtherIf".
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads. If its loading throws, it stays in the
                    // list partly filled.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Joins the name onto "lan-conn-templ-", so "eth0" gives "lan-conn-templ-eth0", matching
        /// `Meta`'s pattern. The name is not checked, so null or an empty string gives
        /// "lan-conn-templ-".
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("lan-conn-templ-{0}", (string) name);
        }
    }
}
