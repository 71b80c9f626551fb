/*
 * Models the lsVersionBeh managed object, whose settable string properties pciEnum, vconMap,
 * vnicMap, vnicOrder and the protected childAction each own a bit in dirtyMask0. These bits let
 * WriteXml output either everything or only what changed. LoadFromXml copies an element's
 * attributes into fields, keeps unknown or unparsable ones in xtraProperty, and builds nested
 * children through ClassFactory. WriteXml then writes the attributes followed by those children.
 * MakeRn returns the fixed name ls-vers-beh, and the static constructor builds the property
 * metadata and Meta once.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class LsVersionBeh : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed pciEnum values, matching the value list in PciEnumMeta.
        /// </summary>
        public const string PCI_ENUM_MULTI_FUNC_ALL = "multi-func-all";
        public const string PCI_ENUM_STATIC_ZERO_FUNC = "static-zero-func";
        public const string PCI_ENUM_ZERO_FUNC_ALL = "zero-func-all";
        /// <summary>
        /// Allowed vconMap values, as listed in VconMapMeta.
        /// </summary>
        public const string VCON_MAP_LINEAR_ORDERED = "linear-ordered";
        public const string VCON_MAP_LINEAR_ORDERED_TO_ROUND_ROBIN = "linear-ordered-to-round-robin";
        public const string VCON_MAP_ROUND_ROBIN = "round-robin";
        public const string VCON_MAP_ROUND_ROBIN_TO_LINEAR_ORDERED = "round-robin-to-linear-ordered";
        /// <summary>
        /// Allowed vnicMap and vnicOrder values, mirroring the lists in VnicMapMeta and
        /// VnicOrderMeta.
        /// </summary>
        public const string VNIC_MAP_CAP_LOAD_DISTRIBUTE = "cap-load-distribute";
        public const string VNIC_MAP_PHYSICAL_CAP_FIRST = "physical-cap-first";
        public const string VNIC_ORDER_ALL_VNIC = "all-vnic";
        public const string VNIC_ORDER_DYNAMIC_ALL_LAST = "dynamic-all-last";
        public const string VNIC_ORDER_STATIC_ALL_FIRST = "static-all-first";
        /// <summary>
        /// Bits start at 0x10 because WriteXml reads 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_PCIENUM = 0x20;
        private const uint FLD_MASK0_VCONMAP = 0x40;
        private const uint FLD_MASK0_VNICMAP = 0x80;
        private const uint FLD_MASK0_VNICORDER = 0x100;
        /// <summary>
        /// 0x1ff covers 0x1 through 0x100: the four shared low bits plus this class's five fields.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        /// <summary>
        /// Property metadata set by the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PciEnumMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VconMapMeta;
        public static readonly UcsPropertyMeta VnicMapMeta;
        public static readonly UcsPropertyMeta VnicOrderMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Fields are written directly by LoadFromXml, bypassing the setters and so leaving
        /// dirtyMask0 untouched.
        /// </summary>
        private string childAction;
        private string pciEnum;
        private ulong propAcl;
        private string sacl;
        private string vconMap;
        private string vnicMap;
        private string vnicOrder;

        /// <summary>
        /// After this call every mask-gated attribute counts as changed for a DirtyOnly write;
        /// propAcl and sacl remain Normal-only.
        /// </summary>
        public override void MarkDirty()
        {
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
                // A setter marks its bit on every assignment, including one that keeps the old
                // value.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }


        public string PciEnum
        {
            get
            {
                return pciEnum;
            }

            set
            {
                // Sets bit 0x20, so the next DirtyOnly write includes pciEnum.
                dirtyMask0 |= FLD_MASK0_PCIENUM;
                pciEnum = value;
            }
        }


        /// <summary>
        /// Has no setter and no dirty bit; only LoadFromXml fills it, and WriteXml writes it only
        /// in Normal mode.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }


        /// <summary>
        /// Like PropAcl, sacl is filled by loading and is written only in Normal mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }


        public string VconMap
        {
            get
            {
                return vconMap;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VCONMAP;
                vconMap = value;
            }
        }


        public string VnicMap
        {
            get
            {
                return vnicMap;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VNICMAP;
                vnicMap = value;
            }
        }


        public string VnicOrder
        {
            get
            {
                return vnicOrder;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VNICORDER;
                vnicOrder = value;
            }
        }


        #region Constructors

        public LsVersionBeh()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds to the list later written by childWriteXml; a non-UcsBase argument makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Defaults the element name to lsVersionBeh.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "lsVersionBeh", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // With DirtyOnly, an unchanged object produces no output at all, not even its
            // children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // In Normal mode every gated attribute is written. In DirtyOnly mode only those whose
            // bit is set are written, for example vconMap alone after only VconMap was assigned
            // (0x40).
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }

            // dn, rn and status rely on bits 0x1, 0x2 and 0x4, which this class sets only through
            // MarkDirty.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_PCIENUM) != 0)) {
                w.WriteAttributeString("pciEnum", pciEnum);
            }

            // propAcl and sacl are skipped for every option except Normal.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VCONMAP) != 0)) {
                w.WriteAttributeString("vconMap", vconMap);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VNICMAP) != 0)) {
                w.WriteAttributeString("vnicMap", vnicMap);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VNICORDER) != 0)) {
                w.WriteAttributeString("vnicOrder", vnicOrder);
            }

            // Bit 0x8 gates all extra attributes together, and their names get their first letter
            // lowered to reverse the uppercasing done on load.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0)) {
                foreach (string name in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
                }
            }
            // Written only after all attributes, since XmlWriter accepts no further attributes
            // once child content begins.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before MoveToNextAttribute, after which IsEmptyElement would describe the
            // attribute node and report false.
            bool isEmptyEle = r.IsEmptyElement;

            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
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
                        case "pciEnum":
                            pciEnum = r.Value;
                            break;
                        case "propAcl":
                            // A malformed or overflowing number throws here, and the catch below
                            // stores the raw value as an extra property instead.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "vconMap":
                            vconMap = r.Value;
                            break;
                        case "vnicMap":
                            vnicMap = r.Value;
                            break;
                        case "vnicOrder":
                            vnicOrder = r.Value;
                            break;

                        // Unknown attribute names are preserved in xtraProperty with their first
                        // letter uppercased.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing elements have no content or end tag to read.
            if(isEmptyEle)
               return;
            // Stops at the first EndElement and skips non-element nodes. Each child element is
            // created by name through ClassFactory, added to child, then loaded with the same
            // handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if(r.NodeType == XmlNodeType.Element) {
                    UcsBase createdChild = ClassFactory.CreateObject(r.Name);
                    child.Add(createdChild);
                    createdChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The relative name is a constant that depends on no property, the same one given to Meta
        /// as its naming pattern.
        /// </summary>
        public static string MakeRn()
        {
            return "ls-vers-beh";
        }
        #endregion //Methods

        #region AccessControl
        /// <summary>
        /// Only admin is listed, matching the privilege array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        #endregion //AccessControl
        
        /// <summary>
        /// Runs once before first use; Meta comes last because its array reads the metadata fields
        /// assigned above.
        /// </summary>
        static LsVersionBeh()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201q, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VNICORDER, null,  new string[] {}, new String[] {"0-4294967295", });
            PciEnumMeta = new UcsPropertyMeta("PciEnum", "pciEnum", typeof(string), _VersionMeta.Version201q, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"multi-func-all","static-zero-func","zero-func-all",}, new String[] {"0-4294967295", });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] {"0-4294967295", });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201q, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VNICORDER, null,  new string[] {}, new String[] {"0-4294967295", });
            // Sacl accepts up to five comma-separated entries from none, del, mod, addchild and
            // cascade, and status up to four from removed, created, modified and deleted.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new String[] {"0-4294967295", });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201q, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new String[] {"0-4294967295", });
            // VconMap and VnicMap start at Version211a and VnicOrder at Version203a, all later
            // than the Version201q of the class and its dn, rn and status.
            VconMapMeta = new UcsPropertyMeta("VconMap", "vconMap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"linear-ordered","linear-ordered-to-round-robin","round-robin","round-robin-to-linear-ordered",}, new String[] {"0-4294967295", });
            VnicMapMeta = new UcsPropertyMeta("VnicMap", "vnicMap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"cap-load-distribute","physical-cap-first",}, new String[] {"0-4294967295", });
            VnicOrderMeta = new UcsPropertyMeta("VnicOrder", "vnicOrder", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"all-vnic","dynamic-all-last","static-all-first",}, new String[] {"0-4294967295", });
            Meta = new UcsMoMeta("LsVersionBeh", "lsVersionBeh", "ls-vers-beh", _VersionMeta.Version201q, UcsMoMeta.AccessType.CreateOnly, new string[] {}, new string[] { "admin"}, new UcsPropertyMeta[] { DnMeta, PciEnumMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, VconMapMeta, VnicMapMeta, VnicOrderMeta });
        }
    }
}
