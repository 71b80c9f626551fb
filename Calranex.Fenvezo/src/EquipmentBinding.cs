/*
 * Models a chassis binding managed object as a set of string and ulong fields that round-trip
 * through XML. LoadFromXml fills the fields from element attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and builds child objects through ClassFactory. WriteXml writes them
 * back, either every attribute or, in Dirty mode, only the writable ones whose bit is set in
 * dirtyMask0. That mask is shared with base-class fields: bits 1, 2, 4 and 8 belong to dn, rn,
 * status and extra properties, and the setters here set bits 16, 32 and 64. The static constructor
 * builds the per-property and per-class metadata once.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    public class EquipmentBinding : FenvezoManagedObject {
        
        /// <summary>
        ///Failed To Apply
        ///</summary>
        public const string OPER_STATE_FAILED_TO_APPLY = "failed-to-apply";
        
        /// <summary>
        ///Unused
        ///</summary>
        public const string OPER_STATE_UNUSED = "unused";
        
        /// <summary>
        ///Used
        ///</summary>
        public const string OPER_STATE_USED = "used";
        
        /// <summary>
        ///False
        ///</summary>
        public const string RESTRICT_MIGRATION_FALSE = "false";
        
        /// <summary>
        ///no
        ///</summary>
        public const string RESTRICT_MIGRATION_NO = "no";
        
        /// <summary>
        ///True
        ///</summary>
        public const string RESTRICT_MIGRATION_TRUE = "true";
        
        /// <summary>
        ///yes
        ///</summary>
        public const string RESTRICT_MIGRATION_YES = "yes";
        
        /// <summary>
        /// Each property meta is assigned once in the static constructor, so all of them are set
        /// before any instance or static member of the class is used.
        /// </summary>
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        
        public static readonly UcsPropertyMeta ChassisDnMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta IssuesMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OperStateMeta;
        
        public static readonly UcsPropertyMeta PropAclMeta;
        
        public static readonly UcsPropertyMeta RestrictMigrationMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Holds the same five privilege names as the list given to Meta, but as a separate array,
        /// so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "pn-equipment",
                "pn-maintenance",
                "pn-policy",
                "read-only"};
        
        /// <summary>
        /// Together with bits 1, 2, 4 and 8 (tested directly in WriteXml for dn, rn, status and
        /// extra properties), these three fill the low seven bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0_CHASSISDN = ((uint)16u);
        
        private const uint FLD_MASK0_CHILDACTION = ((uint)32u);
        
        private const uint FLD_MASK0_RESTRICTMIGRATION = ((uint)64u);
        
        /// <summary>
        /// Has no setter, so only LoadFromXml assigns it, and WriteXml emits it only when option is
        /// All.
        /// </summary>
        private string assignedToDn;
        
        private string chassisDn;
        
        private string childAction;
        
        private string issues;
        
        private string name;
        
        private string operState;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 on load and written with XmlConvert.ToString, so both
        /// directions use culture-invariant text.
        /// </summary>
        private ulong propAcl;
        
        private string restrictMigration;
        
        private string sacl;
        
        /// <summary>
        /// 127 is 1|2|4|8|16|32|64, every bit that WriteXml tests, so MarkDirty makes every gated
        /// attribute pass in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)127u);

        /// <summary>
        /// Assigns rather than ORs, so any earlier mask is replaced by the full seven-bit set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        ///Placment Assigned To DN
        ///The dn of the Chassis where the Profile is applied to.
        ///</summary>
        public string AssignedToDn {
            get {
                return this.assignedToDn;
            }
        }
        
        /// <summary>
        ///Assigned Chassis DN
        ///Chassis where this policy should be bound
        ///</summary>
        public string ChassisDn {
            get {
                return this.chassisDn;
            }
            // Stores any string without checking it against ChassisDnMeta; only bit 16 is added,
            // and other dirty bits are left as they were.
            set {
                this.chassisDn = value;
                this.dirtyMask0 |= FLD_MASK0_CHASSISDN;
            }
        }
        
        /// <summary>
        ///ChildAction
        ///</summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            // Marks bit 32 so that childAction is written in Dirty mode. Outside this class's
            // inheritance chain it can be set only from the same assembly.
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        ///Issues
        ///Operational information that indicates problems or anomalies occurring in the system. For instance, pending de-acceleration requests, pending requests to break links in topology, failures in topology resolution, etc.
        ///</summary>
        public string Issues {
            get {
                return this.issues;
            }
        }
        
        /// <summary>
        ///Name
        ///The name of the policy instance.
        ///</summary>
        public string Name {
            get {
                return this.name;
            }
        }
        
        /// <summary>
        ///Operational State
        ///State of the Binding  
        ///Failed To Apply - Profile is removed but chassis is still associated with the qualifier  
        ///Unused -  Binding has no dependnecies, can be removed  
        ///Used -  Equipment is associated with this profile
        ///</summary>
        public string OperState {
            get {
                return this.operState;
            }
        }
        
        /// <summary>
        ///Access Control
        ///Property acl
        ///</summary>
        public ulong PropAcl {
            get {
                return this.propAcl;
            }
        }
        
        /// <summary>
        ///Restrict Migration
        ///If enabled, this dn cannot be move using vmotion.|||0|||No||||1|||Yes|||
        ///</summary>
        public string RestrictMigration {
            get {
                return this.restrictMigration;
            }
            // Any string is accepted here. The four values listed in RestrictMigrationMeta and the
            // RESTRICT_MIGRATION_ constants are not enforced by this setter.
            set {
                this.restrictMigration = value;
                this.dirtyMask0 |= FLD_MASK0_RESTRICTMIGRATION;
            }
        }
        
        /// <summary>
        ///Access Control
        ///Managed Object Security Access
        ///</summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        ///Add a child MO under [EquipmentBinding]
        ///</summary>
        public void AddChild(ManagedObject mo) {
            // The cast to UcsBase throws InvalidCastException if mo is some other ManagedObject
            // type.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "equipmentBinding" as the element name, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "equipmentBinding", option);
        }
        
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with nothing dirty writes nothing at all: no empty element
            // and none of its children.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() != true)) {
                return;
            }
            w.WriteStartElement(localName);
            // The read-only attributes (assignedToDn, issues, name, operState, propAcl, sacl) are
            // emitted only when option is All. Writable ones are emitted in every mode except
            // Dirty, where their own bit decides.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }
            // Example: with dirtyMask0 = 16 in Dirty mode, 16 & 16 is nonzero so chassisDn is
            // written, while 16 & 32, 16 & 1 and 16 & 64 are zero, so childAction, dn and
            // restrictMigration are skipped.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHASSISDN) != 0)) {
                w.WriteAttributeString("chassisDn", this.chassisDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("issues", this.issues);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_RESTRICTMIGRATION) != 0)) {
                w.WriteAttributeString("restrictMigration", this.restrictMigration);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Every extra attribute kept from LoadFromXml is written under bit 8, with its key
            // passed through CoreUtils.FirstCharLower. On load the key went through
            // FirstCharUpper.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0)) {
                Dictionary<string, string>.KeyCollection value = this.xtraProperty.Keys;
                foreach (string key in value) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, using the same
            // option, so Dirty mode filters each child by its own mask.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // tree shares one handle.
            this.SetHandle(handle);
            for (
            ; r.MoveToNextAttribute(); ) {
                // A conversion failure, such as propAcl="abc" raising FormatException or "-1"
                // failing ToUInt64, drops to the catch. The raw text is then kept as an extra
                // property instead of aborting the load.
                try  {
                    switch (r.Name) {
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "chassisDn":
                            this.chassisDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "issues":
                            this.issues = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "restrictMigration":
                            this.restrictMigration = r.Value;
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
                            // Attributes without a field of their own are kept, so WriteXml can
                            // emit them again in All mode or when bit 8 is set.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Skipped for a self-closing element, which has no content to read. Otherwise text and
            // whitespace nodes are ignored.
            if (isEmpty == false) {
                while (r.Read()) {
                    // This method itself reads up to and including its own end tag, and each child
                    // element is handed to its own LoadFromXml. The first EndElement met here
                    // therefore closes this element.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element) {
                        // ClassFactory picks the concrete type from the element name. The child is
                        // added before it is loaded, so it keeps its place in child order.
                        UcsBase tmpMo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(tmpMo);
                        tmpMo.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// The relative name is the fixed string "chassis" and takes no naming values; it matches
        /// the rn declared in Meta.
        /// </summary>
        public static string MakeRn() {
            string tmp_rn = "chassis";
            return (tmp_rn);
        }
        
        /// <summary>
        /// Leaves every string field null and propAcl zero until LoadFromXml or a setter assigns
        /// them.
        /// </summary>
        public EquipmentBinding() {
        }
        
        /// <summary>
        /// Runs once, before the type is first used, and builds one UcsPropertyMeta per attribute.
        /// Each one records the CLR name, XML name, value type, version, access type, an optional
        /// integer pair (0, 256 on the dn-style fields), an optional regex, allowed values and the
        /// "0-4294967295" range string.
        /// </summary>
        static EquipmentBinding() {
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            ChassisDnMeta = new UcsPropertyMeta("ChassisDn", "chassisDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern allows up to twelve "token," groups plus an optional final token, so at
            // most thirteen items. For example, "migration,chassis-undiscovered" matches as one
            // group and a final token.
            IssuesMeta = new UcsPropertyMeta("Issues", "issues", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget),){0,12}(defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The allowed values repeat the three OPER_STATE_ constants, but only as metadata,
            // since OperState has no setter.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "failed-to-apply",
                            "unused",
                            "used"}, new string[] {
                            "0-4294967295"});
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // ReadWrite here matches the public setter on RestrictMigration; the four allowed
            // values equal the RESTRICT_MIGRATION_ constants.
            RestrictMigrationMeta = new UcsPropertyMeta("RestrictMigration", "restrictMigration", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "false",
                            "no",
                            "true",
                            "yes"}, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Allows up to four "token," groups and an optional last token, so at most five of
            // none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Marked ReadWrite even though status is written only through the inherited field; in
            // Dirty mode it is gated by bit 4.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Lists the property metas in the same order WriteXml emits attributes, except
            // childAction, which has no meta. The rn "chassis" matches MakeRn.
            Meta = new UcsMoMeta("EquipmentBinding", "equipmentBinding", "chassis", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        "admin",
                        "pn-equipment",
                        "pn-maintenance",
                        "pn-policy",
                        "read-only"}, new UcsPropertyMeta[] {
                        AssignedToDnMeta, 
                        ChassisDnMeta, 
                        DnMeta, 
                        IssuesMeta, 
                        NameMeta, 
                        OperStateMeta, 
                        PropAclMeta, 
                        RestrictMigrationMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta});
        }
    }
}
