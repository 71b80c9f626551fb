/*
 * Models one binding object that is read from and written back to lsBinding XML elements.
 * LoadFromXml copies element attributes straight into the backing fields without touching the
 * dirty bits, puts unknown or unparsable attributes into xtraProperty, and builds child objects
 * through ClassFactory. The setters for ChildAction, PnDn and RestrictMigration record each change
 * as a bit in dirtyMask0. Under WriteXmlOption.Dirty, WriteXml uses those bits to emit only
 * changed settable attributes, and it writes read-only attributes only under WriteXmlOption.All.
 * The static constructor builds the per-property metadata and the class Meta once, before the type
 * is first used.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    
    using System;
    
    /// <summary>
    /// Service Profile Association
    /// Class lsBinding 
    /// Binding of physical server to a service profile.
    ///
    /// Contains following items:
    ///     AssignedToDn                 
    ///     ChildAction                  
    ///     ComputeEpDn                  
    ///     Dn                           
    ///     Issues                       
    ///     Name                         
    ///     OperState                    
    ///     PnDn                         
    ///     PropAcl                      
    ///     RestrictMigration            
    ///     Rn                           
    ///     Sacl                         
    ///     Status                       
    /// </summary>
    public class LsBinding : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are checked in WriteXml for dn, rn, status and the
        /// extra attributes, so this class's own settable fields take the next bits up: 16, 32 and
        /// 64.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_PNDN = 32u;
        private const uint FLD_MASK0_RESTRICTMIGRATION = 64u;
        /// <summary>
        /// 127 is bits 1 through 64 combined, all seven tracked bits, so MarkDirty can flag
        /// everything at once; a new settable field needs a new bit, and this mask must be widened
        /// to include it.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so a freshly
        /// loaded object carries no dirty bits from them.
        /// </summary>
        private string assignedToDn;
        private string childAction;
        private string computeEpDn;
        private string issues;
        private string name;
        private string operState;
        private string pnDn;
        /// <summary>
        /// Stored as an unsigned 64-bit number: LoadFromXml parses it with XmlConvert.ToUInt64, and
        /// WriteXml formats it with XmlConvert.ToString.
        /// </summary>
        private ulong propAcl;
        private string restrictMigration;
        private string sacl;

        #region Properties
        
        /// <summary>
        ///     GetAssignedToDn
        /// 
        ///     GET access method for managed object property LsBinding.AssignedToDn.
        ///     Assigned to dn property. (assigned to ls-server)
        /// </summary>
        public string AssignedToDn
        {
            // There is no setter, so the value only arrives through LoadFromXml and is written out
            // only under WriteXmlOption.All.
            get
            {
                return assignedToDn;
            }
        }

        /// <summary>
        ///     ChildAction
        ///
        ///     Access method for managed object property LsBinding.ChildAction.
        ///     Child action property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit is set before the value is stored, so even assigning the same value
                // again makes a Dirty write emit childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        ///     GetComputeEpDn
        /// 
        ///     GET access method for managed object property LsBinding.ComputeEpDn.
        ///     Association with compute endpoint. (blade or rack)
        /// </summary>
        public string ComputeEpDn
        {
            get
            {
                return computeEpDn;
            }
        }

        /// <summary>
        ///     GetIssues
        /// 
        ///     GET access method for managed object property LsBinding.Issues.
        ///     Status declaring service profile has the issues to proceed forward
        /// </summary>
        public string Issues
        {
            get
            {
                return issues;
            }
        }

        /// <summary>
        ///     GetName
        /// 
        ///     GET access method for managed object property LsBinding.Name.
        ///     Server name property. This is name of Service Profile assigned to this server.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// These three strings match the value set given to OperStateMeta in the static
        /// constructor; nothing in this class checks operState against them.
        /// </summary>
        public const string OPER_STATE_FAILED_TO_APPLY = "failed-to-apply";
        public const string OPER_STATE_UNUSED = "unused";
        public const string OPER_STATE_USED = "used";
        /// <summary>
        ///     GetOperState
        /// 
        ///     GET access method for managed object property LsBinding.OperState.
        ///     Status of Service Profile. This states if service profile could be successfully applied on blade.
        /// Constants:
        ///         failed-to-apply
        ///         unused
        ///         used
        /// </summary>
        public string OperState
        {
            get
            {
                return operState;
            }
        }

        /// <summary>
        ///     PnDn
        ///     Access method for managed object property LsBinding.PnDn. 
        /// </summary>
        public string PnDn
        {
            get
            {
                return pnDn;
            }
            set
            {
                // Sets bit 32 so that a Dirty write includes pnDn; the value itself is not
                // validated here.
                dirtyMask0 |= FLD_MASK0_PNDN;
                pnDn = value;
            }
        }

        /// <summary>
        ///     GetPropAcl
        ///     GET access method for managed object property LsBinding.PropAcl. 
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }

        /// <summary>
        /// Both the true/false and the yes/no spellings are listed, matching
        /// RestrictMigrationMeta's value set; the setter below accepts any string.
        /// </summary>
        public const string RESTRICT_MIGRATION_FALSE = "false";
        public const string RESTRICT_MIGRATION_NO = "no";
        public const string RESTRICT_MIGRATION_TRUE = "true";
        public const string RESTRICT_MIGRATION_YES = "yes";
        /// <summary>
        ///     RestrictMigration
        ///     Access method for managed object property LsBinding.RestrictMigration. 
        /// Constants:
        ///         false
        ///         no
        ///         true
        ///         yes
        /// </summary>
        public string RestrictMigration
        {
            get
            {
                return restrictMigration;
            }
            set
            {
                // Sets bit 64 so that a Dirty write includes restrictMigration.
                dirtyMask0 |= FLD_MASK0_RESTRICTMIGRATION;
                restrictMigration = value;
            }
        }

        /// <summary>
        ///     GetSacl
        ///     GET access method for managed object property LsBinding.Sacl. 
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion

        #region MO Methods
        
        /// <summary>
        ///  Mark as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // Assigns the mask outright rather than ORing into it, setting all seven bits; the
            // next Dirty write then emits every settable attribute plus the extras, but still none
            // of the read-only ones, which only WriteXmlOption.All writes.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, so only UcsBase-derived
        /// objects can be added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name as lsBinding, the same XML name that Meta gives this class.
            WriteXml(w, "lsBinding", option);
        }
        
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="localName">The localName of the XmlElement</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with nothing changed, the method returns before opening an element, so
            // neither this element nor any of its children is written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes are written in alphabetical order by name, and extra attributes come
            // last.
            w.WriteStartElement(localName);

            // Read-only attributes like this one are written only for WriteXmlOption.All; under
            // any other option they are left out even when they hold a value.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("assignedToDn", assignedToDn);
            }
            // Settable attributes are written for every option except Dirty, and under Dirty only
            // when their bit is set. For example, after setting only PnDn, dirtyMask0 is 32, so a
            // Dirty write emits pnDn but not childAction (16) or restrictMigration (64).
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("computeEpDn", computeEpDn);
            }
            // Bit 1 is the dn flag in the dirtyMask0 shared with the base class; bits 2 and 4
            // below serve rn and status the same way.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("issues", issues);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PNDN) != 0u)
            {
                w.WriteAttributeString("pnDn", pnDn);
            }
            if (option == WriteXmlOption.All)
            {
                // A propAcl of 5, for example, is written as "5".
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESTRICTMIGRATION) != 0u)
            {
                w.WriteAttributeString("restrictMigration", restrictMigration);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 8 gates all extra attributes together; their keys were stored through
            // CoreUtils.FirstCharUpper at load time and are written back through
            // CoreUtils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
                }
            }

            // Children are written inside this element with the same option, after all the
            // attributes, since XmlWriter requires attributes to come before any child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loader from xml
        /// </summary>
        /// <param name="r">The instance of XmlReader</param>
        /// <param name="handle">The instance of TypeHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement reports false
            // once the reader sits on an attribute; a self-closing element has to end the load
            // right after its attributes.
            bool slotEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while handling an attribute sends it raw into xtraProperty instead
                // of failing the load, for example a propAcl value that XmlConvert.ToUInt64 cannot
                // parse or that overflows a ulong.
                try
                {
                        switch (r.Name)
                        {
                            case "assignedToDn":
                                assignedToDn = r.Value;
                                break;
                            case "childAction":
                                childAction = r.Value;
                                break;
                            case "computeEpDn":
                                computeEpDn = r.Value;
                                break;
                            case "dn":
                                dn = r.Value;
                                break;
                            case "issues":
                                issues = r.Value;
                                break;
                            case "name":
                                name = r.Value;
                                break;
                            case "operState":
                                operState = r.Value;
                                break;
                            case "pnDn":
                                pnDn = r.Value;
                                break;
                            case "propAcl":
                                propAcl = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "restrictMigration":
                                restrictMigration = r.Value;
                                break;
                            case "rn":
                                rn = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                // Attributes this class does not know are kept in xtraProperty,
                                // keyed through CoreUtils.FirstCharUpper, so WriteXml can emit
                                // them again later.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (slotEmptyElement) return;

            // Read first moves off the last attribute; the loop stops at the first EndElement,
            // which is this element's own end tag provided each child's LoadFromXml leaves the
            // reader on that child's end.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes an object chosen by its element name, is added to
                    // child before it loads, and receives the same handle; text and other node
                    // types are skipped.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #region makeRn

        public static string MakeRn()
        {
            // Takes no key, so every binding gets the same relative name, pn, which matches the rn
            // template passed to Meta.
            return "pn";
        }
        
        #endregion
        #endregion

        #region meta

        #region Managed Object Property Meta Information
        
        /// <summary>
        /// Filled in by the static constructor; these fields are readonly and cannot be reassigned
        /// afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        public static readonly UcsPropertyMeta ComputeEpDnMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IssuesMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta PnDnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RestrictMigrationMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region Mo Meta
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Holds the same privilege list that is passed to Meta in the static constructor, but as a
        /// separate array, so the two copies must be edited together; the field is public and not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = { 
            "admin", 
            "ls-compute", 
            "ls-config", 
            "ls-config-policy", 
            "ls-server", 
            "ls-server-policy", 
            "read-only",  
            };
        #endregion

        #region  Property Meta
        /// <summary>
        /// Runs once before the type is first used, so every meta field is set before any static
        /// member is read.
        /// </summary>
        static LsBinding()
        {
            // AssignedToDn, ComputeEpDn, Dn, PnDn and Rn carry the numeric arguments 0 and 256
            // with no pattern; Issues, Name, Sacl and Status carry a regular expression instead;
            // OperState and RestrictMigration carry a fixed value list; PropAcl carries none of
            // these.
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            ComputeEpDnMeta = new UcsPropertyMeta("ComputeEpDn", "computeEpDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            // The pattern accepts a comma-separated list of issue tokens: up to 65 token-and-comma
            // groups followed by an optional final token, so at most 66 tokens; it also matches an
            // empty string.
            IssuesMeta = new UcsPropertyMeta("Issues", "issues", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|boot-order-pxe|wwnn-derivation-from-vhba|migration|incompat-bios-for-sriov-vnics|iscsi-initiator-ip-address|remote-policy|wwnn-assignment|processor-requirement|physical-requirement|hostimg-policy-invalid|vif-resources-overprovisioned|pinning-invalid|incompatible-number-of-local-disks|mac-derivation-virtualized-port|switch-virtual-if-capacity|invalid-wwn|missing-raid-key|board-controller-update-unsupported|insufficient-resources|compute-undiscovered|boot-configuration-invalid|incompatible-bios-image|iscsi-config|storage-path-configuration-error|resource-ownership-conflict|system-uuid-assignment|server-position-requirement|destructive-local-disk-config|imgsec-policy-invalid|pinning-vlan-mismatch|non-interrupt-fsm-running|vnic-capacity|adaptor-requirement|mac-address-assignment|qos-policy-invalid|insufficient-power-budget|boot-order-iscsi|vnic-vcon-provisioning-change|adaptor-protected-eth-capability|connection-placement|incompatible-disk-types|vnic-not-ha-ready|zone-capacity|adaptor-out-of-vifs|duplicate-address-conflict|vhba-capacity|boot-order-san-image-path|compute-unavailable|power-group-requirement|provsrv-policy-invalid|vnic-vlan-assignment-error|missing-firmware-image|wwpn-assignment|memory-requirement|vlan-port-capacity|bootip-policy-invalid|vfc-vnic-pvlan-conflict|named-vlan-inaccessible|adaptor-fcoe-capability|wwpn-derivation-virtualized-port|incompatible-raid-level|missing-primary-vlan|fcoe-capacity|dynamic-vf-vnic),){0,65}(defaultValue|not-applicable|boot-order-pxe|wwnn-derivation-from-vhba|migration|incompat-bios-for-sriov-vnics|iscsi-initiator-ip-address|remote-policy|wwnn-assignment|processor-requirement|physical-requirement|hostimg-policy-invalid|vif-resources-overprovisioned|pinning-invalid|incompatible-number-of-local-disks|mac-derivation-virtualized-port|switch-virtual-if-capacity|invalid-wwn|missing-raid-key|board-controller-update-unsupported|insufficient-resources|compute-undiscovered|boot-configuration-invalid|incompatible-bios-image|iscsi-config|storage-path-configuration-error|resource-ownership-conflict|system-uuid-assignment|server-position-requirement|destructive-local-disk-config|imgsec-policy-invalid|pinning-vlan-mismatch|non-interrupt-fsm-running|vnic-capacity|adaptor-requirement|mac-address-assignment|qos-policy-invalid|insufficient-power-budget|boot-order-iscsi|vnic-vcon-provisioning-change|adaptor-protected-eth-capability|connection-placement|incompatible-disk-types|vnic-not-ha-ready|zone-capacity|adaptor-out-of-vifs|duplicate-address-conflict|vhba-capacity|boot-order-san-image-path|compute-unavailable|power-group-requirement|provsrv-policy-invalid|vnic-vlan-assignment-error|missing-firmware-image|wwpn-assignment|memory-requirement|vlan-port-capacity|bootip-policy-invalid|vfc-vnic-pvlan-conflict|named-vlan-inaccessible|adaptor-fcoe-capability|wwpn-derivation-virtualized-port|incompatible-raid-level|missing-primary-vlan|fcoe-capacity|dynamic-vf-vnic){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                );
        
            // Allows up to 16 characters drawn from letters, digits, dash, dot, colon and
            // underscore; an empty value also matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"}
                );
        
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"failed-to-apply", "unused", "used"}, new string[] {"0-4294967295"}
                );
        
            // Of the twelve entries, only PnDn, RestrictMigration and Status are ReadWrite, and
            // each of them has a dirty bit that WriteXml checks.
            PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            RestrictMigrationMeta = new UcsPropertyMeta("RestrictMigration", "restrictMigration", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"}
                );
        
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            // Allows up to five comma-separated tokens from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                );
        
            // Allows up to four comma-separated tokens from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                );

            // The rn template "pn" is the same constant MakeRn returns; the property array lists
            // all twelve metas built above in alphabetical order, and the privilege array repeats
            // AccessPrivilege.
            Meta = new UcsMoMeta("LsBinding", "lsBinding", "pn", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "read-only" }, new UcsPropertyMeta[] { AssignedToDnMeta, ComputeEpDnMeta, DnMeta, IssuesMeta, NameMeta, OperStateMeta, PnDnMeta, PropAclMeta, RestrictMigrationMeta, RnMeta, SaclMeta, StatusMeta,  }
                );
        }

        #endregion
        
        #endregion
    }
}
