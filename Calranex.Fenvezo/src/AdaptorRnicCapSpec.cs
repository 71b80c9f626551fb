/*
 * Models an RDMA NIC capability specification that is read from and written to XML. Its values are
 * firmware version bounds with an operator, maximum counts, a version string and a naming type.
 * LoadFromXml copies attributes straight into fields and builds nested children through
 * ClassFactory. WriteXml emits those fields again, with the AllConfig option filtered by a dirty
 * bitmask. Only type and childAction have setters, and MarkDirty marks every maskable field at
 * once. The relative name is "cap-" plus type, as MakeRn builds it.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;


    
    /// <summary>
    /// Rdma nic capability model specification
    /// </summary>

    public class AdaptorRnicCapSpec : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the allowed values of fwVersionOpr, listed in FwVersionOprMeta; the class only
        /// stores and echoes the string and does no version comparison itself.
        /// </summary>
        public const string FW_VERSION_OPR_GT = "gt";
        public const string FW_VERSION_OPR_LT = "lt";
        public const string FW_VERSION_OPR_NONE = "none";
        public const string FW_VERSION_OPR_RANGE = "range";
        /// <summary>
        /// "unspecified" is the only named value listed for maximum, maximumMR and maximumQP.
        /// </summary>
        public const string MAXIMUM_UNSPECIFIED = "unspecified";
        public const string MAXIMUM_MR_UNSPECIFIED = "unspecified";
        public const string MAXIMUM_QP_UNSPECIFIED = "unspecified";
        /// <summary>
        /// These are the allowed values of the naming property type; MakeRn turns one of them into
        /// the relative name.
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

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The firmware version strings allow a bound of 510, compared with 256 for dn and rn.
        /// </summary>
        public static readonly UcsPropertyMeta FwVersionHiMeta = new UcsPropertyMeta("FwVersionHi", "fwVersionHi", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FwVersionLoMeta = new UcsPropertyMeta("FwVersionLo", "fwVersionLo", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FwVersionOprMeta = new UcsPropertyMeta("FwVersionOpr", "fwVersionOpr", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FW_VERSION_OPR_GT, FW_VERSION_OPR_LT, FW_VERSION_OPR_NONE, FW_VERSION_OPR_RANGE}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MaximumMeta = new UcsPropertyMeta("Maximum", "maximum", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MaximumMRMeta = new UcsPropertyMeta("MaximumMR", "maximumMR", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MaximumQPMeta = new UcsPropertyMeta("MaximumQP", "maximumQP", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NfVersionLoMeta = new UcsPropertyMeta("NfVersionLo", "nfVersionLo", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is read-write and type is Naming; every other property of this class is
        /// read-only.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type is the only property with Naming access. Its value list covers every TYPE_ constant
        /// and fills the bracketed part of the "cap-[Type]" pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {TYPE_CDN_SUPPORT,TYPE_ETH_FLOW_MONITORING_NETFLOW,TYPE_ETH_NVGRE,TYPE_ETH_NVGRE_VMQ,TYPE_ETH_ROCE,TYPE_ETH_VXLAN,TYPE_FCOE,TYPE_NON_VIRTUALIZED_ETH_IF,TYPE_NON_VIRTUALIZED_FC_IF,TYPE_ORACLE_RAC_SUPPORT,TYPE_PATH_ENCAP_CONSOLIDATED,TYPE_PATH_ENCAP_VIRTUAL,TYPE_PATH_ENCAP_VIRTUAL_CE,TYPE_PROTECTED_ETH_IF,TYPE_PROTECTED_FC_IF,TYPE_PROTECTED_FCOE,TYPE_PXEBOOT_CONFIG_SUPPORT,TYPE_UPLINK_AGGREGATION,TYPE_VIRTUALIZED_CE_ETH_IF,TYPE_VIRTUALIZED_ETH_IF,TYPE_VIRTUALIZED_ETH_SRIOV,TYPE_VIRTUALIZED_ETH_SRIOV_USNIC,TYPE_VIRTUALIZED_ETH_VMQ,TYPE_VIRTUALIZED_FC_IF,TYPE_VIRTUALIZED_FC_SRIOV,TYPE_VIRTUALIZED_SCSI_IF}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class metadata lists no child classes, yet AddChild and LoadFromXml still accept
        /// children.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorRnicCapSpec", "adaptorRnicCapSpec", "cap-[Type]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DnMeta, FwVersionHiMeta, FwVersionLoMeta, FwVersionOprMeta, MaximumMeta, MaximumMRMeta, MaximumQPMeta, NfVersionLoMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

        public AdaptorRnicCapSpec()
        {
        }

        /// <summary>
        /// These are the class-specific dirty bits; the dn, rn, status and extra-attribute bits
        /// come from FenvezoManagedObject.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010u;
        private const uint FLD_MASK0_TYPE = 0x00000020u;


        /// <summary>
        /// Only LoadFromXml fills the read-only values; type and childAction can also change
        /// through their setters.
        /// </summary>
        string childAction;
        string fwVersionHi;
        string fwVersionLo;
        string fwVersionOpr;
        string maximum;
        string maximumMR;
        string maximumQP;
        string nfVersionLo;
        string sacl;
        string type;

        /// <summary>
        /// sacl and the seven read-only capability values have no bit here, so AllConfig output
        /// never carries them.
        /// </summary>
        private const uint FLD_MASK0 =
            FLD_MASK0_CHILDACTION |
            FLD_MASK0_TYPE |
            FenvezoManagedObject.FLD_MASK0_DN |
            FenvezoManagedObject.FLD_MASK0_RN |
            FenvezoManagedObject.FLD_MASK0_STATUS |
            FenvezoManagedObject.FLD_MASK0_XTRA;

        public override void MarkDirty()
        {
            // Overwrites the mask, so AllConfig then emits type, childAction, dn, rn, status and
            // extra attributes whatever was changed.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Getter only; the value is whatever LoadFromXml read from the fwVersionHi attribute.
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

        /// <summary>
        /// Holds one of the FW_VERSION_OPR_ strings when the data follows FwVersionOprMeta;
        /// LoadFromXml copies it without checking.
        /// </summary>
        public string FwVersionOpr
        {
            get
            {
                return fwVersionOpr;
            }
        }

        /// <summary>
        /// Kept as a string, so both "unspecified" and numeric text pass through a load and a write
        /// without conversion.
        /// </summary>
        public string Maximum
        {
            get
            {
                return maximum;
            }
        }

        public string MaximumMR
        {
            get
            {
                return maximumMR;
            }
        }

        public string MaximumQP
        {
            get
            {
                return maximumQP;
            }
        }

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
        /// Setting this dirties the type bit but leaves the stored rn unchanged; MakeRn derives the
        /// matching relative name.
        /// </summary>
        public string Type
        {
            get
            {
                return type;
            }
        
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        #region Mo Child Accessor

        /// <summary>
        /// Add child
        /// </summary>
        /// <param name="mo">child Mo reference</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.None)
        {
            this.WriteXml(w, "adaptorRnicCapSpec", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.None)
        {
            // AllConfig writes nothing for an object whose IsDirty is false; other options always
            // write the element and its children.
            if (option != WriteXmlOption.AllConfig || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0)) { w.WriteAttributeString("dn", dn); }
                // The read-only capability values, like sacl, appear only for the None option.
                if (option == WriteXmlOption.None) { w.WriteAttributeString("fwVersionHi", fwVersionHi); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("fwVersionLo", fwVersionLo); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("fwVersionOpr", fwVersionOpr); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("maximum", maximum); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("maximumMR", maximumMR); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("maximumQP", maximumQP); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("nfVersionLo", nfVersionLo); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0)) { w.WriteAttributeString("rn", rn); }
                if (option == WriteXmlOption.None) { w.WriteAttributeString("sacl", sacl); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0)) { w.WriteAttributeString("status", status); }
                // Under AllConfig, type is written only once its setter or MarkDirty has set its
                // bit.
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FLD_MASK0_TYPE) != 0)) { w.WriteAttributeString("type", type); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRA) != 0))
                {
                    foreach (KeyValuePair<string, string> entry in xtraProperty)
                    {
                        // Keys stored upper-first by LoadFromXml are lowered again, so an unknown
                        // attribute "fooBar" keeps its name.
                        w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                    }
                }

                childWriteXml(w, option);

                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute, after which the reader is on an attribute and
            // IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fwVersionHi":
                            fwVersionHi = r.Value;
                            break;
                        case "fwVersionLo":
                            fwVersionLo = r.Value;
                            break;
                        case "fwVersionOpr":
                            fwVersionOpr = r.Value;
                            break;
                        case "maximum":
                            maximum = r.Value;
                            break;
                        case "maximumMR":
                            maximumMR = r.Value;
                            break;
                        case "maximumQP":
                            maximumQP = r.Value;
                            break;
                        case "nfVersionLo":
                            nfVersionLo = r.Value;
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
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names go to xtraProperty with the first
                            // letter raised, e.g. "fooBar" is stored as "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read up to, so loading ends
            // after its attributes.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                        // Each child is created by element name through ClassFactory, added to
                        // child before it is loaded, and given the same handle as this object.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        // The loop ends at the first EndElement, so this call must read through
                        // the child's own end tag.
                        mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
        /// <summary>
        /// Derive RN from the RN pattern 
        /// <returns>Returns With param "cap-" + type </returns>
        /// </summary>

    	public static string MakeRn(string type) {
            // For type "eth-roce" this yields "cap-eth-roce", matching the "cap-[Type]" pattern in
            // Meta; a null type gives "cap-" because string.Format renders null as empty.
            return(string.Format("cap-{0}", type));
        }
    }
}
