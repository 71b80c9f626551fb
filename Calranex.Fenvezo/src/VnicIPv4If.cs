/*
 * Represents one vnicIPv4If object. LoadFromXml fills its properties from XML attributes, and
 * WriteXml writes them back as a vnicIPv4If element with its children nested inside. Most
 * properties are read-only and change only when LoadFromXml assigns their fields. Only Name and
 * ChildAction have setters, and each ORs a bit into dirtyMask0 so a WriteXmlOption.Dirty write can
 * emit just those changes. Unknown attributes, and numeric ones whose conversion throws, are kept
 * in xtraProperty and written back as extra attributes.
 */
namespace Calranex.Fenvezo 
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    public class VnicIPv4If : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of OperState, matching the list in OperStateMeta. The OWNER_, SHARING_,
        /// SWITCH_ID_ and TYPE_ groups below match the value lists in OwnerMeta, SharingMeta,
        /// SwitchIdMeta and TypeMeta in the same way.
        /// </summary>
        public const string OPER_STATE_DOWN = "down";
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_INDETERMINATE = "indeterminate";
        public const string OPER_STATE_UP = "up";
        public const string OWNER_CONN__POLICY = "conn_policy";
        public const string OWNER_INITIATOR__POLICY = "initiator_policy";
        public const string OWNER_LOGICAL = "logical";
        public const string OWNER_PHYSICAL = "physical";
        public const string OWNER_POLICY = "policy";
        public const string OWNER_UNKNOWN = "unknown";
        public const string SHARING_COMMUNITY = "community";
        public const string SHARING_ISOLATED = "isolated";
        public const string SHARING_NONE = "none";
        public const string SHARING_PRIMARY = "primary";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string TYPE_ETHER = "ether";
        public const string TYPE_FC = "fc";
        public const string TYPE_IPC = "ipc";
        public const string TYPE_SCSI = "scsi";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// Per-property metadata, each assigned once in the static constructor. Nineteen of them
        /// are passed to Meta, one for every property except ChildAction.
        /// </summary>
        public static readonly UcsPropertyMeta AddrMeta;
        public static readonly UcsPropertyMeta ConfigQualifierMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperPrimaryVnetDnMeta;
        public static readonly UcsPropertyMeta OperPrimaryVnetNameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperVnetDnMeta;
        public static readonly UcsPropertyMeta OperVnetNameMeta;
        public static readonly UcsPropertyMeta OwnerMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta PubNwIdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SharingMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VnetMeta;
        /// <summary>
        /// Built last in the static constructor because it takes the already created property metas
        /// as arguments.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Filled in the static constructor with the same six privilege names that are passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Sets all six tracked bits at once. FLD_MASK0 is 63, binary 111111, covering dn (0x1), rn
        /// (0x2), status (0x4), extra properties (0x8), childAction (0x10) and name (0x20), so a
        /// following Dirty write emits every one of those attributes.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }


        // Property declarations
        private string addr;
        /// <summary>
        /// Has no setter; the value comes only from the addr attribute in LoadFromXml and is
        /// written only under WriteXmlOption.All.
        /// </summary>
        public string Addr
        {
            get
            {
                return this.addr;
            }   
        }

        private string childAction;
        /// <summary>
        /// Setting this ORs in bit 0x10 so a Dirty write includes childAction; LoadFromXml assigns
        /// the field directly and leaves the mask unchanged.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }   
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        private string configQualifier;
        public string ConfigQualifier
        {
            get
            {
                return this.configQualifier;
            }   
        }

        private string name;
        /// <summary>
        /// The setter records bit 0x20 before storing, so even assigning the current value counts
        /// as a change. NameMeta's pattern limits names to 0 to 16 characters from letters, digits,
        /// '-', '.', ':' and '_', but the setter itself does not apply it.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }   
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }

        private string operPrimaryVnetDn;
        public string OperPrimaryVnetDn
        {
            get
            {
                return this.operPrimaryVnetDn;
            }   
        }

        private string operPrimaryVnetName;
        public string OperPrimaryVnetName
        {
            get
            {
                return this.operPrimaryVnetName;
            }   
        }

        private string operState;
        public string OperState
        {
            get
            {
                return this.operState;
            }   
        }

        private string operVnetDn;
        public string OperVnetDn
        {
            get
            {
                return this.operVnetDn;
            }   
        }

        private string operVnetName;
        public string OperVnetName
        {
            get
            {
                return this.operVnetName;
            }   
        }

        private string owner;
        public string Owner
        {
            get
            {
                return this.owner;
            }   
        }

        private ulong propAcl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 in LoadFromXml; if that throws, the field keeps its
        /// earlier value and the raw text goes into xtraProperty instead.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }   
        }

        private uint pubNwId;
        /// <summary>
        /// Filled like PropAcl, but converted with XmlConvert.ToUInt32, so the text must fit an
        /// unsigned 32-bit value.
        /// </summary>
        public uint PubNwId
        {
            get
            {
                return this.pubNwId;
            }   
        }

        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }   
        }

        private string sharing;
        public string Sharing
        {
            get
            {
                return this.sharing;
            }   
        }

        private string switchId;
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }   
        }

        private string type;
        public string Type
        {
            get
            {
                return this.type;
            }   
        }

        private uint vnet;
        /// <summary>
        /// Converted with XmlConvert.ToUInt32. VnetMeta is the only meta here whose last array
        /// holds "1-4093" instead of "0-4294967295".
        /// </summary>
        public uint Vnet
        {
            get
            {
                return this.vnet;
            }   
        }

        // Constructors

        /// <exclude>
        /// </exclude>
        public VnicIPv4If() {}

        /// <summary>
        /// Declared with new, so it hides the base AddChild and runs only through a
        /// VnicIPv4If-typed reference. The cast throws InvalidCastException for a ManagedObject
        /// that is not a UcsBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
            
        /// <exclude>
        /// </exclude>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           this.WriteXml(w, "vnicIPv4If", option);
        }
        
        /// <summary>
        /// Under All, every attribute is written. Under Dirty, only attributes whose dirtyMask0 bit
        /// is set are written. Under any other option, the six mask-tracked groups are written but
        /// no read-only attribute is. Example: with dirtyMask0 equal to 0x20, a Dirty write emits
        /// only the name attribute, plus whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Attributes guarded by option == All have no dirty bit, so they never appear in Dirty
            // or other partial output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("addr", this.addr);
            }
            // The pattern for each tracked attribute: it is written for every option except Dirty,
            // and under Dirty only when its bit is set.
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & FLD_MASK0_CHILDACTION)
                  != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configQualifier", this.configQualifier);
            }
            // dn, rn and status use the literal bits 0x1, 0x2 and 0x4, which lie below
            // FLD_MASK0_CHILDACTION (0x10) and inside FLD_MASK0.
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & 0x1)
                  != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & FLD_MASK0_NAME)
                  != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operPrimaryVnetDn", this.operPrimaryVnetDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operPrimaryVnetName", this.operPrimaryVnetName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operVnetDn", this.operVnetDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operVnetName", this.operVnetName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", this.owner);
            }
            if (option == WriteXmlOption.All)
            {
                // Skipped when xtraProperty already holds a PropAcl entry, which LoadFromXml's
                // catch branch stores when conversion failed. The extra-attribute loop writes that
                // text instead, so propAcl is not written twice. PubNwId and Vnet below follow the
                // same rule.
                if (!this.xtraProperty.ContainsKey("PropAcl"))
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
            }
            if (option == WriteXmlOption.All)
            {
                if (!this.xtraProperty.ContainsKey("PubNwId"))
                {
                    w.WriteAttributeString("pubNwId", XmlConvert.ToString(this.pubNwId));
                }
            }
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & 0x2)
                  != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sharing", this.sharing);
            }
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & 0x4)
                  != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All)
            {
                if (!this.xtraProperty.ContainsKey("Vnet"))
                {
                    w.WriteAttributeString("vnet", XmlConvert.ToString(this.vnet));
                }
            }
            // All xtraProperty entries share the single bit 0x8, so a Dirty write emits either
            // every extra attribute or none of them.
            if (option != WriteXmlOption.Dirty || 
                 (this.dirtyMask0 & 0x8)
                  != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys go through CoreUtils.FirstCharLower here, the counterpart of the
                    // FirstCharUpper call LoadFromXml uses when storing them.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]); 
                }
            }
            // Children are written with the same option, inside this element and before
            // WriteEndElement closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads every attribute first, then, unless the element is empty, its nested elements up
        /// to its own end tag. Fields are assigned directly rather than through setters, so loading
        /// sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured before moving to the attributes, because XmlReader.IsEmptyElement
            // reports false once the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
               // The try wraps each attribute on its own, so one value that fails to convert does
               // not stop the remaining attributes from loading.
               try
               {
                   switch (r.Name)
                   {
                       
                       case "addr":
                       this.addr = r.Value;
                       break;

                       case "childAction":
                       this.childAction = r.Value;
                       break;

                       case "configQualifier":
                       this.configQualifier = r.Value;
                       break;

                       case "dn":
                       this.dn = r.Value;
                       break;

                       case "name":
                       this.name = r.Value;
                       break;

                       case "operPrimaryVnetDn":
                       this.operPrimaryVnetDn = r.Value;
                       break;

                       case "operPrimaryVnetName":
                       this.operPrimaryVnetName = r.Value;
                       break;

                       case "operState":
                       this.operState = r.Value;
                       break;

                       case "operVnetDn":
                       this.operVnetDn = r.Value;
                       break;

                       case "operVnetName":
                       this.operVnetName = r.Value;
                       break;

                       case "owner":
                       this.owner = r.Value;
                       break;

                       case "propAcl":
                       // Text that is not a valid unsigned 64-bit number makes XmlConvert throw
                       // here, and the catch below keeps the raw value.
                       this.propAcl = XmlConvert.ToUInt64(r.Value);
                       break;

                       case "pubNwId":
                       this.pubNwId = XmlConvert.ToUInt32(r.Value);
                       break;

                       case "rn":
                       this.rn = r.Value;
                       break;

                       case "sacl":
                       this.sacl = r.Value;
                       break;

                       case "sharing":
                       this.sharing = r.Value;
                       break;

                       case "status":
                       this.status = r.Value;
                       break;

                       case "switchId":
                       this.switchId = r.Value;
                       break;

                       case "type":
                       this.type = r.Value;
                       break;

                       case "vnet":
                       this.vnet = XmlConvert.ToUInt32(r.Value);
                       break;

                       // Unrecognised attribute names are kept rather than dropped, so
                       // WriteXml(All) writes them back.
                       default:
                       this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                       break;
                   }
                }
                catch (Exception)
                {
                   // Stores the unconverted text under the same key form as the default branch;
                   // WriteXml checks exactly these keys before writing propAcl, pubNwId and vnet.
                   this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }
            
            // Walks this element's content; text, whitespace and comment nodes fall through both
            // checks and are ignored.
            while(r.Read())
            {
               // The first EndElement reached at this level is this element's own closing tag,
               // because each child's LoadFromXml reads its own subtree first.
               if (r.NodeType == XmlNodeType.EndElement)
               {
                    break;
               }
               if(r.NodeType == XmlNodeType.Element)
               {
                    // ClassFactory picks the class from the element name. The child is added to
                    // the list before loading, so it is present even if loading it fails.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // Each child receives the same handle that was given to this object.
                    child.LoadFromXml(r, handle);
               }


            }
      
        }
        /// <summary>
        /// Returns the fixed relative name "ipv4", the same value passed to Meta as its third
        /// argument. With no format arguments, String.Format returns the text unchanged.
        /// </summary>
        public static string MakeRn() {
            return (System.String.Format("ipv4"));
        }
        /// <summary>
        /// Runs once, before the class is first used. Each property meta gets a display name, an
        /// XML attribute name, a type, a _VersionMeta constant, an access type, two optional
        /// numbers (0 and 256 for addr, dn, rn, operPrimaryVnetDn and operVnetDn), an optional
        /// pattern and a value list. The value list is non-empty only for OperState, Owner,
        /// Sharing, SwitchId and Type.
        /// </summary>
        static VnicIPv4If() {
            // The addr pattern matches four dot-separated groups of one to three digits, such as
            // 192.168.10.5.
            AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, "((([0-9]){1,3}\\.){3}[0-9]{1,3})", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // A comma-separated list of qualifier tokens: up to 61 tokens each followed by a
            // comma, then one optional final token. That allows at most 62 tokens, or the empty
            // string.
            ConfigQualifierMeta = new UcsPropertyMeta("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|adaptor-protected-eth-capability|vif-resources-overprovisioned|ungrouped-domain|unsupported-nvgre|unsupported-adaptor-for-vnic-cdn|unresolved-remote-vlan-name|invalid-wwn|service-profile-virtualization-conflict|unsupported-roce-netflow|unsupported-vxlan-netflow|redundancy-vnicpair-not-in-sync|fcoe-capacity|wwpn-derivation-virtualized-port|unresolved-vlan-name|vnic-virtualization-netflow-conflict|unsupported-vxlan-usnic|unsupported-roce-properties|pinning-vlan-mismatch|adaptor-requirement|vnic-not-ha-ready|missing-ipv4-inband-mgmt-addr|unsupported-nvgre-dynamic-vnic|duplicate-vnic-cdn-name|unresolved-remote-vsan-name|mac-derivation-virtualized-port|vnic-virtualization-conflict|unsupported-roce|unsupported-nvgre-netflow|unsupported-adaptor-for-vnic-oracle-rac|vnic-vlan-assignment-error|insufficient-vhba-capacity|inaccessible-vlan|unable-to-update-fenvezo|soft-pinning-vlan-mismatch|unsupported-roce-usnic|unsupported-nvgre-vmq|connection-placement|vnic-vcon-provisioning-change|missing-ipv6-inband-mgmt-addr|unsupported-nvgre-usnic|insufficient-roce-resources|missing-primary-vlan|adaptor-fcoe-capability|vfc-vnic-pvlan-conflict|virtualization-not-supported|unsupported-vxlan|unsupported-roce-nvgre|unresolved-vsan-name|insufficient-vnic-capacity|unassociated-vlan|unsupported-roce-vmq|unsupported-roce-vxlan|unsupported-vxlan-vmq|redundancy-vnic-not-in-pair|dynamic-vf-vnic|wwpn-assignment|missing-ipv4-addr|unsupported-vxlan-dynamic-vnic|pinned-target-misconfig|unsupported-vmq-resources),){0,61}(defaultValue|not-applicable|adaptor-protected-eth-capability|vif-resources-overprovisioned|ungrouped-domain|unsupported-nvgre|unsupported-adaptor-for-vnic-cdn|unresolved-remote-vlan-name|invalid-wwn|service-profile-virtualization-conflict|unsupported-roce-netflow|unsupported-vxlan-netflow|redundancy-vnicpair-not-in-sync|fcoe-capacity|wwpn-derivation-virtualized-port|unresolved-vlan-name|vnic-virtualization-netflow-conflict|unsupported-vxlan-usnic|unsupported-roce-properties|pinning-vlan-mismatch|adaptor-requirement|vnic-not-ha-ready|missing-ipv4-inband-mgmt-addr|unsupported-nvgre-dynamic-vnic|duplicate-vnic-cdn-name|unresolved-remote-vsan-name|mac-derivation-virtualized-port|vnic-virtualization-conflict|unsupported-roce|unsupported-nvgre-netflow|unsupported-adaptor-for-vnic-oracle-rac|vnic-vlan-assignment-error|insufficient-vhba-capacity|inaccessible-vlan|unable-to-update-fenvezo|soft-pinning-vlan-mismatch|unsupported-roce-usnic|unsupported-nvgre-vmq|connection-placement|vnic-vcon-provisioning-change|missing-ipv6-inband-mgmt-addr|unsupported-nvgre-usnic|insufficient-roce-resources|missing-primary-vlan|adaptor-fcoe-capability|vfc-vnic-pvlan-conflict|virtualization-not-supported|unsupported-vxlan|unsupported-roce-nvgre|unresolved-vsan-name|insufficient-vnic-capacity|unassociated-vlan|unsupported-roce-vmq|unsupported-roce-vxlan|unsupported-vxlan-vmq|redundancy-vnic-not-in-pair|dynamic-vf-vnic|wwpn-assignment|missing-ipv4-addr|unsupported-vxlan-dynamic-vnic|pinned-target-misconfig|unsupported-vmq-resources){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // One of only two ReadWrite metas; the other is StatusMeta.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OperPrimaryVnetDnMeta = new UcsPropertyMeta("OperPrimaryVnetDn", "operPrimaryVnetDn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OperPrimaryVnetNameMeta = new UcsPropertyMeta("OperPrimaryVnetName", "operPrimaryVnetName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "down", 
                            "failed", 
                            "indeterminate", 
                            "up"}, new string[] {
                            "0-4294967295"});
            OperVnetDnMeta = new UcsPropertyMeta("OperVnetDn", "operVnetDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OperVnetNameMeta = new UcsPropertyMeta("OperVnetName", "operVnetName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "conn_policy", 
                            "initiator_policy", 
                            "logical", 
                            "physical", 
                            "policy", 
                            "unknown"}, new string[] {
                            "0-4294967295"});
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PubNwIdMeta = new UcsPropertyMeta("PubNwId", "pubNwId", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Allows up to four comma-terminated tokens plus one optional final token, so at most
            // five of none, del, mod, addchild and cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SharingMeta = new UcsPropertyMeta("Sharing", "sharing", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "community", 
                            "isolated", 
                            "none", 
                            "primary"}, new string[] {
                            "0-4294967295"});
            // Allows up to four of removed, created, modified and deleted, such as
            // "created,modified". WriteXml emits status under bit 0x4.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "A", 
                            "B", 
                            "NONE"}, new string[] {
                            "0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "ether", 
                            "fc", 
                            "ipc", 
                            "scsi", 
                            "unknown"}, new string[] {
                            "0-4294967295"});
            VnetMeta = new UcsPropertyMeta("Vnet", "vnet", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "1-4093"});
            // Takes the element name "vnicIPv4If" (the one WriteXml(w, option) writes), the
            // relative name "ipv4", ReadWrite access, ten child class names, six privilege names
            // and the nineteen property metas.
            Meta = new UcsMoMeta("VnicIPv4If", "vnicIPv4If", "ipv4", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[]{"FabricNetflowIPv4Addr", "VnicIPv4Dhcp", "VnicIPv4Dns", "VnicIPv4IscsiAddr", "VnicIPv4PooledIscsiAddr", "VnicIPv4StaticRoute", "VnicIpV4MgmtPooledAddr", "VnicIpV4PooledAddr", "VnicIpV4ProfDerivedAddr", "VnicIpV4StaticAddr"}, new string[]{"admin", "ls-compute", "ls-config", "ls-network", "ls-server", "ls-storage"}, new UcsPropertyMeta[]{AddrMeta, ConfigQualifierMeta, DnMeta, NameMeta, OperPrimaryVnetDnMeta, OperPrimaryVnetNameMeta, OperStateMeta, OperVnetDnMeta, OperVnetNameMeta, OwnerMeta, PropAclMeta, PubNwIdMeta, RnMeta, SaclMeta, SharingMeta, StatusMeta, SwitchIdMeta, TypeMeta, VnetMeta}); 
            AccessPrivilege = new string[]{"admin", "ls-compute", "ls-config", "ls-network", "ls-server", "ls-storage"};
        }
        #region  Meta Information
        /// <summary>
        /// Bits 4 and 5 sit above the literal bits 0x1 to 0x8 used in WriteXml, so none of the six
        /// tracked flags overlap.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_NAME = (uint)1 << 5;
        /// <summary>
        /// 63 is 0x3F, the union of all six bits; MarkDirty assigns it to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;
        #endregion
    }
}
