/*
 * Holds the state of one managed object that is read from and written back as an XML element named
 * swVlanPortNs. The static constructor runs once and builds a metadata entry for each serialized
 * attribute plus the class-level Meta. LoadFromXml fills the private fields and the inherited dn,
 * rn, status and xtraProperty from attributes, then builds child objects through ClassFactory.
 * WriteXml reverses this, and the inherited dirtyMask0 decides which attributes go out under the
 * Dirty option. Apart from ChildAction, every own property is get-only, so the counters and limits
 * change only by loading XML.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class SwVlanPortNs : FenvezoManagedObject 
    {         
        /// <summary>
        /// Allowed values for AllocStatus, reused in AllocStatusMeta; each constant group below is
        /// likewise the allowed-value list of its property's meta, so editing one changes that
        /// metadata too.
        /// </summary>
        public const string ALLOC_STATUS_AVAILABLE = "available";
        public const string ALLOC_STATUS_EXCEEDED = "exceeded";
        public const string COMPRESSED_OPTIMIZATION_SETS_NA = "NA";
        public const string COMPRESSED_VLAN_PORT_COUNT_NA = "NA";
        public const string CONFIG_STATUS_NO_VLAN_COMP = "no-vlan-comp";
        public const string CONFIG_STATUS_NONE = "none";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string TOTAL_OPTIMIZATION_SETS_NA = "NA";
        public const string UNCOMPRESSED_VLAN_PORT_COUNT_NA = "NA";

        /// <summary>
        /// Bit 16 marks childAction. WriteXml uses bits 1, 2, 4 and 8 as literals for dn, rn,
        /// status and the extra attributes, and FLD_MASK0 is the OR of all five: 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0 = 31u;

        public static readonly UcsPropertyMeta AccessVlanPortCountMeta;
        public static readonly UcsPropertyMeta AllocStatusMeta;
        public static readonly UcsPropertyMeta BorderVlanPortCountMeta;
        public static readonly UcsPropertyMeta CompressedOptimizationSetsMeta;
        public static readonly UcsPropertyMeta CompressedVlanPortCountMeta;
        public static readonly UcsPropertyMeta ConfigStatusMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LimitMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TotalOptimizationSetsMeta;
        public static readonly UcsPropertyMeta TotalVlanPortCountMeta;
        public static readonly UcsPropertyMeta UncompressedVlanPortCountMeta;
        public static readonly UcsPropertyMeta VlanCompOffLimitMeta;
        public static readonly UcsPropertyMeta VlanCompOnLimitMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// These fields are assigned only in LoadFromXml, and until then they keep their defaults
        /// of 0 or null.
        /// </summary>
        private uint accessVlanPortCount;
        private string allocStatus;
        private uint borderVlanPortCount;
        private string childAction;
        /// <summary>
        /// The optimization-set and port-count fields declared as string have metas that list the
        /// constant "NA" as an allowed value, so they are kept as text rather than parsed as
        /// numbers.
        /// </summary>
        private string compressedOptimizationSets;
        private string compressedVlanPortCount;
        private string configStatus;
        private uint limit;
        private string sacl;
        private string switchId;
        private string totalOptimizationSets;
        private uint totalVlanPortCount;
        private string uncompressedVlanPortCount;
        private uint vlanCompOffLimit;
        private uint vlanCompOnLimit;

        /// <summary>
        /// Set by the static constructor to the same privilege string that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it. A later Dirty write then emits
        /// childAction, dn, rn, status and the extras, but still none of the read-only counters,
        /// because those are written only for the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public uint AccessVlanPortCount
        {
            get { return accessVlanPortCount; }
        }

        public string AllocStatus
        {
            get { return allocStatus; }
        }

        public uint BorderVlanPortCount
        {
            get { return borderVlanPortCount; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            // OR-ing bit 16 leaves the other dirty bits as they were. Assignments inside
            // LoadFromXml go to the field directly and bypass this setter, so loading never marks
            // childAction dirty.
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string CompressedOptimizationSets
        {
            get { return compressedOptimizationSets; }
        }

        public string CompressedVlanPortCount
        {
            get { return compressedVlanPortCount; }
        }

        public string ConfigStatus
        {
            get { return configStatus; }
        }

        public uint Limit
        {
            get { return limit; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string SwitchId
        {
            get { return switchId; }
        }

        public string TotalOptimizationSets
        {
            get { return totalOptimizationSets; }
        }

        public uint TotalVlanPortCount
        {
            get { return totalVlanPortCount; }
        }

        public string UncompressedVlanPortCount
        {
            get { return uncompressedVlanPortCount; }
        }

        public uint VlanCompOffLimit
        {
            get { return vlanCompOffLimit; }
        }

        public uint VlanCompOnLimit
        {
            get { return vlanCompOnLimit; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. The
        /// object joins the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is fixed to match the XML name given to Meta in the static
            // constructor.
            WriteXml(w, "swVlanPortNs", option);
        }

        /// <summary>
        /// With the Dirty option, the method first asks IsDirty and writes nothing at all when it
        /// reports false. After that, each attribute has its own test. Read-only fields need option
        /// == All. childAction, dn, rn, status and the extras are written for any option other than
        /// Dirty, and under Dirty only when their bit is set. For example, with dirtyMask0 == 16
        /// and IsDirty true, a Dirty write yields the element with only childAction and any
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the uint as invariant decimal text, the form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("accessVlanPortCount", XmlConvert.ToString(accessVlanPortCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocStatus", allocStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("borderVlanPortCount", XmlConvert.ToString(borderVlanPortCount));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("compressedOptimizationSets", compressedOptimizationSets);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("compressedVlanPortCount", compressedVlanPortCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configStatus", configStatus);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("limit", XmlConvert.ToString(limit));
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalOptimizationSets", totalOptimizationSets);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalVlanPortCount", XmlConvert.ToString(totalVlanPortCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uncompressedVlanPortCount", uncompressedVlanPortCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vlanCompOffLimit", XmlConvert.ToString(vlanCompOffLimit));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vlanCompOnLimit", XmlConvert.ToString(vlanCompOnLimit));
            }
            // Bit 8 gates the whole extra-attribute set at once, not single keys. Keys were stored
            // through FirstCharUpper on load and are written back through FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute, because XmlWriter cannot add attributes
            // once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on that
        /// element's end tag, or still on the element when it is self-closing. Fields are set
        /// directly, so loading leaves dirtyMask0 untouched.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Without it, a self-closing element would fall into the
            // child loop and read past its own end.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Any attribute name not matched below goes to xtraProperty, so attributes
                    // this class does not model are not lost.
                    switch (r.Name)
                    {
                        case "accessVlanPortCount":
                            // ToUInt32 throws for text that is not a whole number from 0 to
                            // 4294967295, such as "-1" or "4294967296". The catch then stores the
                            // raw text as an extra attribute, and the field keeps its earlier
                            // value.
                            accessVlanPortCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "allocStatus":
                            allocStatus = r.Value;
                            break;
                        case "borderVlanPortCount":
                            borderVlanPortCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "compressedOptimizationSets":
                            compressedOptimizationSets = r.Value;
                            break;
                        case "compressedVlanPortCount":
                            compressedVlanPortCount = r.Value;
                            break;
                        case "configStatus":
                            configStatus = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "limit":
                            limit = XmlConvert.ToUInt32(r.Value);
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
                        case "switchId":
                            switchId = r.Value;
                            break;
                        case "totalOptimizationSets":
                            totalOptimizationSets = r.Value;
                            break;
                        case "totalVlanPortCount":
                            totalVlanPortCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "uncompressedVlanPortCount":
                            uncompressedVlanPortCount = r.Value;
                            break;
                        case "vlanCompOffLimit":
                            vlanCompOffLimit = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vlanCompOnLimit":
                            vlanCompOnLimit = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any conversion failure in the switch ends here, so the malformed value stays
                    // as text under the FirstCharUpper key.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty)
            {
                return;
            }
            // Each pass advances the reader one node. Text, whitespace and comment nodes match
            // neither test and are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The type comes from the element name. The child is added before it loads and
                    // receives the same handle. Its own LoadFromXml stops on its end tag, so the
                    // next EndElement this loop sees belongs to this object.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn is the constant vlan-port-ns with no key part, the same string passed as the
        /// third argument to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "vlan-port-ns";
        }

        public SwVlanPortNs()
        {
        }

        /// <summary>
        /// Runs once before the type is first used. It creates 17 property metas, one for every
        /// serialized attribute except childAction, then Meta listing them in alphabetical order.
        /// </summary>
        static SwVlanPortNs()
        {
            string[] fullRange = new string[] { "0-4294967295" };
            AccessVlanPortCountMeta = new UcsPropertyMeta("AccessVlanPortCount", "accessVlanPortCount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AllocStatusMeta = new UcsPropertyMeta("AllocStatus", "allocStatus", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ALLOC_STATUS_AVAILABLE, ALLOC_STATUS_EXCEEDED }, new string[] { "0-4294967295" });
            BorderVlanPortCountMeta = new UcsPropertyMeta("BorderVlanPortCount", "borderVlanPortCount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            CompressedOptimizationSetsMeta = new UcsPropertyMeta("CompressedOptimizationSets", "compressedOptimizationSets", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPRESSED_OPTIMIZATION_SETS_NA }, new string[] { "0-4294967295" });
            CompressedVlanPortCountMeta = new UcsPropertyMeta("CompressedVlanPortCount", "compressedVlanPortCount", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPRESSED_VLAN_PORT_COUNT_NA }, new string[] { "0-4294967295" });
            ConfigStatusMeta = new UcsPropertyMeta("ConfigStatus", "configStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CONFIG_STATUS_NO_VLAN_COMP, CONFIG_STATUS_NONE }, new string[] { "0-4294967295" });
            // The 0u and 256u values give dn, and rn below, bounds that no other property here
            // has. StatusMeta is the only ReadWrite property of this class.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            LimitMeta = new UcsPropertyMeta("Limit", "limit", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows zero to five comma-separated tokens from none, del, mod, addchild
            // and cascade, for example "del,mod". The status pattern two lines down allows up to
            // four tokens from its own set.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TotalOptimizationSetsMeta = new UcsPropertyMeta("TotalOptimizationSets", "totalOptimizationSets", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TOTAL_OPTIMIZATION_SETS_NA }, new string[] { "0-4294967295" });
            TotalVlanPortCountMeta = new UcsPropertyMeta("TotalVlanPortCount", "totalVlanPortCount", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UncompressedVlanPortCountMeta = new UcsPropertyMeta("UncompressedVlanPortCount", "uncompressedVlanPortCount", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { UNCOMPRESSED_VLAN_PORT_COUNT_NA }, new string[] { "0-4294967295" });
            VlanCompOffLimitMeta = new UcsPropertyMeta("VlanCompOffLimit", "vlanCompOffLimit", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            VlanCompOnLimitMeta = new UcsPropertyMeta("VlanCompOnLimit", "vlanCompOnLimit", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The "read-only" string passed here is the same value assigned to AccessPrivilege
            // just below.
            Meta = new UcsMoMeta("SwVlanPortNs", "swVlanPortNs", "vlan-port-ns", _VersionMeta.Version131c, UcsMoMeta.AccessType.InputOutput, new string[] { "FaultInst" }, new string[] { "read-only" }, new UcsPropertyMeta[]
            {
                AccessVlanPortCountMeta, AllocStatusMeta, BorderVlanPortCountMeta, CompressedOptimizationSetsMeta,
                CompressedVlanPortCountMeta, ConfigStatusMeta, DnMeta, LimitMeta, RnMeta, SaclMeta, StatusMeta,
                SwitchIdMeta, TotalOptimizationSetsMeta, TotalVlanPortCountMeta, UncompressedVlanPortCountMeta,
                VlanCompOffLimitMeta, VlanCompOnLimitMeta
            });
            AccessPrivilege = new string[] { "read-only" };
        }
    }    
}
