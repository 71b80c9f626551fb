/*
 * Models one read-only adaptor capability entry as a managed object that reads and writes itself
 * as an adaptorCapSpec XML element. LoadFromXml copies each attribute into a backing field, keeps
 * unknown attributes in xtraProperty, and builds child objects recursively through ClassFactory.
 * WriteXml emits the attributes back: all of them, or in Dirty mode only those whose bit is set in
 * dirtyMask0. Within this class only the two setters and MarkDirty set bits in that mask, so
 * values loaded from XML are not flagged. The static meta fields describe each property and the
 * class to the shared Ucs metadata layer, and MakeRn builds the relative name from Type.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>
    /// A Managed Object that contains the mappings between Adaptor hardware and the associated hardware "Capability" settings.
    /// </para>
    /// This class contains the following properties:
    ///		<para>Dn - classId: string - isNaming: Y - version: 101e - access: Read Only</para>
    ///		<para>FwVersionHi - classId: string - isNaming: F - version: 211a - access: Read Only</para>
    ///		<para>FwVersionLo - classId: string - isNaming: F - version: 211a - access: Read Only</para>
    ///		<para>FwVersionOpr - classId: string - isNaming: F - version: 211a - access: Read Only</para>
    ///		<list type="bullet"><term>FW_VERSION_OPR_GT</term><description>gt</description></list>
    ///		<list type="bullet"><term>FW_VERSION_OPR_LT</term><description>lt</description></list>
    ///		<list type="bullet"><term>FW_VERSION_OPR_NONE</term><description>none</description></list>
    ///		<list type="bullet"><term>FW_VERSION_OPR_RANGE</term><description>range</description></list>
    ///		<para>Maximum - classId: string - isNaming: F - version: 101e - access: Read Only</para>
    ///		<list type="bullet"><term>MAXIMUM_UNSPECIFIED</term><description>unspecified</description></list>
    ///		<para>NfVersionLo - classId: string - isNaming: F - version: 223a - access: Read Only</para>
    ///		<para>Rn - classId: string - isNaming: Y - version: 101e - access: Read Only</para>
    ///		<para>Sacl - classId: string - isNaming: F - version: 302a - access: Read Only</para>
    ///		<para>Status - classId: string - isNaming: F - version: 101e - access: Read Write</para>
    ///		<para>Type - classId: string - isNaming: Y - version: 101e - access: Read Only</para>
    ///		<list type="bullet"><term>TYPE_CDN_SUPPORT</term><description>cdn-support</description></list>
    ///		<list type="bullet"><term>TYPE_ETH_FLOW_MONITORING_NETFLOW</term><description>eth-flow-monitoring-netflow</description></list>
    ///		<list type="bullet"><term>TYPE_ETH_NVGRE</term><description>eth-nvgre</description></list>
    ///		<list type="bullet"><term>TYPE_ETH_NVGRE_VMQ</term><description>eth-nvgre-vmq</description></list>
    ///		<list type="bullet"><term>TYPE_ETH_ROCE</term><description>eth-roce</description></list>
    ///		<list type="bullet"><term>TYPE_ETH_VXLAN</term><description>eth-vxlan</description></list>
    ///		<list type="bullet"><term>TYPE_FCOE</term><description>fcoe</description></list>
    ///		<list type="bullet"><term>TYPE_NON_VIRTUALIZED_ETH_IF</term><description>non-virtualized-eth-if</description></list>
    ///		<list type="bullet"><term>TYPE_NON_VIRTUALIZED_FC_IF</term><description>non-virtualized-fc-if</description></list>
    ///		<list type="bullet"><term>TYPE_ORACLE_RAC_SUPPORT</term><description>oracle-rac-support</description></list>
    ///		<list type="bullet"><term>TYPE_PATH_ENCAP_CONSOLIDATED</term><description>path-encap-consolidated</description></list>
    ///		<list type="bullet"><term>TYPE_PATH_ENCAP_VIRTUAL</term><description>path-encap-virtual</description></list>
    ///		<list type="bullet"><term>TYPE_PATH_ENCAP_VIRTUAL_CE</term><description>path-encap-virtual-ce</description></list>
    ///		<list type="bullet"><term>TYPE_PROTECTED_ETH_IF</term><description>protected-eth-if</description></list>
    ///		<list type="bullet"><term>TYPE_PROTECTED_FC_IF</term><description>protected-fc-if</description></list>
    ///		<list type="bullet"><term>TYPE_PROTECTED_FCOE</term><description>protected-fcoe</description></list>
    ///		<list type="bullet"><term>TYPE_PXEBOOT_CONFIG_SUPPORT</term><description>pxeboot-config-support</description></list>
    ///		<list type="bullet"><term>TYPE_UPLINK_AGGREGATION</term><description>uplink-aggregation</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_CE_ETH_IF</term><description>virtualized-ce-eth-if</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_ETH_IF</term><description>virtualized-eth-if</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_ETH_SRIOV</term><description>virtualized-eth-sriov</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_ETH_SRIOV_USNIC</term><description>virtualized-eth-sriov-usnic</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_ETH_VMQ</term><description>virtualized-eth-vmq</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_FC_IF</term><description>virtualized-fc-if</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_FC_SRIOV</term><description>virtualized-fc-sriov</description></list>
    ///		<list type="bullet"><term>TYPE_VIRTUALIZED_SCSI_IF</term><description>virtualized-scsi-if</description></list>
    /// </summary>
    public class AdaptorCapSpec : FenvezoManagedObject
    {
        /// <summary>
        /// Sets every bit of FLD_MASK0 (0x3f: dn 0x01, rn 0x02, status 0x04, extra properties 0x08,
        /// childAction 0x10, type 0x20), so a following Dirty-mode WriteXml emits all six groups.
        /// It replaces the mask rather than OR-ing into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0; 
        }

        /// <summary>
        /// The setter flags bit 0x10 so childAction is included in Dirty-mode output. Reading has
        /// no side effect.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction; 
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// FwVersionHi, FwVersionLo, FwVersionOpr, Maximum, NfVersionLo and Sacl have getters only.
        /// Their fields are filled by LoadFromXml and written back only under WriteXmlOption.All.
        /// </summary>
        public string FwVersionHi
        {
            get
            {
               return fwVersionHi; 
            }
        }

        public string FwVersionLo
        {
            get
            {
               return fwVersionLo; 
            }
        }

        public string FwVersionOpr
        {
            get
            {
               return fwVersionOpr; 
            }
        }

        /// <summary>
        /// These are the values FwVersionOprMeta lists as allowed. The field itself holds whatever
        /// string the XML carried, unchecked.
        /// </summary>
        public const string FW_VERSION_OPR_GT = "gt";
        public const string FW_VERSION_OPR_LT = "lt";
        public const string FW_VERSION_OPR_NONE = "none";
        public const string FW_VERSION_OPR_RANGE = "range";

        public string Maximum
        {
            get
            {
               return maximum; 
            }
        }

        /// <summary>
        /// This is the one named value in MaximumMeta; any other content of maximum is kept exactly
        /// as loaded.
        /// </summary>
        public const string MAXIMUM_UNSPECIFIED = "unspecified";

        public string NfVersionLo
        {
            get
            {
               return nfVersionLo; 
            }
        }

        public string Sacl
        {
            get
            {
               return sacl; 
            }
        }

        /// <summary>
        /// Type is the naming property, and MakeRn turns it into the rn: "fcoe" gives "cap-fcoe".
        /// The setter only stores the value and flags bit 0x20. It does not rebuild rn or dn, and
        /// does not check the value against the TYPE_ constants.
        /// </summary>
        public string Type
        {
            get
            {
               return type; 
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        /// <summary>
        /// These are the allowed type values, also listed in TypeMeta. Each one passed to MakeRn
        /// yields a distinct rn, such as "cap-eth-vxlan".
        /// </summary>
        public const string TYPE_CDN_SUPPORT = "cdn-support";
        public const string TYPE_ETH_FLOW_MONITORING_NETFLOW = "eth-flow-monitoring-netflow";
        public const string TYPE_ETH_NVGRE = "eth-nvgre";
        public const string TYPE_ETH_NVGRE_VMQ = "eth-nvgre-vmq";
        public const string TYPE_ETH_ROCE = "eth-roce";
        public const string TYPE_ETH_VXLAN = "eth-vxlan";
        public const string TYPE_FCOE = "fcoe";
        public const string TYPE_NON_VIRTUALIZED_ETH_IF = "non-virtualized-eth-if";
        public const string TYPE_NON_VIRTUALIZED_FC_IF = "non-virtualized-fc-if";
        public const string TYPE_ORACLE_RAC_SUPPORT = "oracle-rac-support";
        public const string TYPE_PATH_ENCAP_CONSOLIDATED = "path-encap-consolidated";
        public const string TYPE_PATH_ENCAP_VIRTUAL = "path-encap-virtual";
        public const string TYPE_PATH_ENCAP_VIRTUAL_CE = "path-encap-virtual-ce";
        public const string TYPE_PROTECTED_ETH_IF = "protected-eth-if";
        public const string TYPE_PROTECTED_FC_IF = "protected-fc-if";
        public const string TYPE_PROTECTED_FCOE = "protected-fcoe";
        public const string TYPE_PXEBOOT_CONFIG_SUPPORT = "pxeboot-config-support";
        public const string TYPE_UPLINK_AGGREGATION = "uplink-aggregation";
        public const string TYPE_VIRTUALIZED_CE_ETH_IF = "virtualized-ce-eth-if";
        public const string TYPE_VIRTUALIZED_ETH_IF = "virtualized-eth-if";
        public const string TYPE_VIRTUALIZED_ETH_SRIOV = "virtualized-eth-sriov";
        public const string TYPE_VIRTUALIZED_ETH_SRIOV_USNIC = "virtualized-eth-sriov-usnic";
        public const string TYPE_VIRTUALIZED_ETH_VMQ = "virtualized-eth-vmq";
        public const string TYPE_VIRTUALIZED_FC_IF = "virtualized-fc-if";
        public const string TYPE_VIRTUALIZED_FC_SRIOV = "virtualized-fc-sriov";
        public const string TYPE_VIRTUALIZED_SCSI_IF = "virtualized-scsi-if";

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates; this is the same
        /// list LoadFromXml fills with parsed child elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the class's XML element name, which matches the second argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorCapSpec", option);
        }

        /// <summary>
        /// In Dirty mode, an object for which IsDirty() is false writes nothing at all, not even an
        /// empty element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // All attributes must be written between WriteStartElement and childWriteXml, because
            // XmlWriter does not accept attributes once child content has started.
            w.WriteStartElement(localName);

            // Writable and naming fields follow one rule: write the attribute when its bit is set,
            // or when the option is anything other than Dirty.
            if (((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("childAction", this.childAction);

            // The bits 0x01, 0x02, 0x04 and 0x08 for dn, rn, status and extra properties are
            // literals here. No setter in this class sets them; within this class only MarkDirty
            // does.
            if (((dirtyMask0 & (uint)0x01) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("dn", this.dn);

            // Read-only fields go out only with WriteXmlOption.All, so a Dirty write never sends
            // them, even after MarkDirty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwVersionHi", this.fwVersionHi);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwVersionLo", this.fwVersionLo);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwVersionOpr", this.fwVersionOpr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maximum", this.maximum);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nfVersionLo", this.nfVersionLo);

            if (((dirtyMask0 & (uint)0x02) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);

            if (((dirtyMask0 & (uint)0x04) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("status", this.status);

            if (((dirtyMask0 & FLD_MASK0_TYPE) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("type", this.type);

            // Extra attributes are written with the first character lowered, which undoes the
            // FirstCharUpper applied on load: a key stored as "FooBar" is written as "fooBar".
            if (((dirtyMask0 & (uint)0x08) != 0) || (option != WriteXmlOption.Dirty))
                 foreach(var key in xtraProperty.Keys)
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

            // Children are written after every attribute and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. Fields are assigned directly
        /// rather than through setters, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes: XmlReader.IsEmptyElement is only true
            // while positioned on the element node, so it would read false after
            // MoveToNextAttribute.
            bool first = r.IsEmptyElement;

            // The same handle is passed on to every child loaded below.
            SetHandle(handle);

            // Walks every attribute of the element; names are matched case-sensitively, exactly as
            // they appear in the XML.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fwVersionHi":
                            this.fwVersionHi = r.Value;
                            break;
                        case "fwVersionLo":
                            this.fwVersionLo = r.Value;
                            break;
                        case "fwVersionOpr":
                            this.fwVersionOpr = r.Value;
                            break;
                        case "maximum":
                            this.maximum = r.Value;
                            break;
                        case "nfVersionLo":
                            this.nfVersionLo = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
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
                            // Unrecognised attributes are kept in xtraProperty under a capitalised
                            // key, so "fooBar" becomes "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Any exception while handling an attribute also files it in xtraProperty
                    // under the capitalised name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element such as <adaptorCapSpec .../> has no children and no end tag, so
            // reading must stop here. Reading on would consume the parent's following nodes.
            if (first)
                return;

            // Reads forward through this element's content. Text and other non-element nodes are
            // skipped.
            while(r.Read())
            {
                // The first end tag reached here is taken as this element's own. That relies on
                // each child's LoadFromXml consuming the child's whole subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class comes from the element name via ClassFactory. The object
                    // is added to child before its own attributes and children are loaded.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Follows the "cap-[Type]" pattern in Meta: TYPE_ETH_ROCE gives "cap-eth-roce".
        /// string.Format renders a null type as empty, giving "cap-".
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("cap-{0}", type);
        }

        #region Constructors

        public AdaptorCapSpec() : base() 
        {
        }
        #endregion

        /// <summary>
        /// These are the backing fields for this class's own attributes; dn, rn and status are
        /// inherited.
        /// </summary>
        private string childAction;
        private string fwVersionHi;
        private string fwVersionLo;
        private string fwVersionOpr;
        private string maximum;
        private string nfVersionLo;
        private string sacl;
        private string type;

        /// <summary>
        /// Each property meta gives the code and XML names, type, version and access kind, followed
        /// by positional arguments passed straight to UcsPropertyMeta. `new` hides an inherited
        /// DnMeta of the same name.
        /// </summary>
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta FwVersionHiMeta = new UcsPropertyMeta("FwVersionHi", "fwVersionHi", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta FwVersionLoMeta = new UcsPropertyMeta("FwVersionLo", "fwVersionLo", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta FwVersionOprMeta = new UcsPropertyMeta("FwVersionOpr", "fwVersionOpr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FW_VERSION_OPR_GT, FW_VERSION_OPR_LT, FW_VERSION_OPR_NONE, FW_VERSION_OPR_RANGE}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MaximumMeta = new UcsPropertyMeta("Maximum", "maximum", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {MAXIMUM_UNSPECIFIED}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NfVersionLoMeta = new UcsPropertyMeta("NfVersionLo", "nfVersionLo", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Sacl pattern accepts up to five comma-separated tokens from none, del, mod, addchild
        /// and cascade, for example "del,mod". Because every part is optional, the pattern also
        /// matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern allows up to four comma-separated tokens from removed, created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is marked AccessType.Naming, matching its use in the "cap-[Type]" rn pattern. Its
        /// allowed list is the full set of TYPE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {TYPE_CDN_SUPPORT, TYPE_ETH_FLOW_MONITORING_NETFLOW, TYPE_ETH_NVGRE, TYPE_ETH_NVGRE_VMQ, TYPE_ETH_ROCE, TYPE_ETH_VXLAN, TYPE_FCOE, TYPE_NON_VIRTUALIZED_ETH_IF, TYPE_NON_VIRTUALIZED_FC_IF, TYPE_ORACLE_RAC_SUPPORT, TYPE_PATH_ENCAP_CONSOLIDATED, TYPE_PATH_ENCAP_VIRTUAL, TYPE_PATH_ENCAP_VIRTUAL_CE, TYPE_PROTECTED_ETH_IF, TYPE_PROTECTED_FC_IF, TYPE_PROTECTED_FCOE, TYPE_PXEBOOT_CONFIG_SUPPORT, TYPE_UPLINK_AGGREGATION, TYPE_VIRTUALIZED_CE_ETH_IF, TYPE_VIRTUALIZED_ETH_IF, TYPE_VIRTUALIZED_ETH_SRIOV, TYPE_VIRTUALIZED_ETH_SRIOV_USNIC, TYPE_VIRTUALIZED_ETH_VMQ, TYPE_VIRTUALIZED_FC_IF, TYPE_VIRTUALIZED_FC_SRIOV, TYPE_VIRTUALIZED_SCSI_IF}, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: XML name adaptorCapSpec, rn pattern "cap-[Type]", read-only access,
        /// privileges admin and pn-policy, and the property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorCapSpec", "adaptorCapSpec", "cap-[Type]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, 
        new[] { "admin", "pn-policy"}, new UcsPropertyMeta[] 
        { DnMeta, FwVersionHiMeta, FwVersionLoMeta, FwVersionOprMeta, MaximumMeta, NfVersionLoMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta});
        /// <summary>
        /// Holds the same privileges as Meta but as a separate array, so editing one does not
        /// change the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","pn-policy"};

        /// <summary>
        /// These class-specific bits sit above the literal 0x01–0x08 used in WriteXml, and
        /// FLD_MASK0 (0x3f) is the union of all six bits. `new` hides any same-named base
        /// constants, so this class's code uses these values.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 0x10;
        private new const uint FLD_MASK0_TYPE = 0x20;
        private new const uint FLD_MASK0 = 0x3f;
    }

}
