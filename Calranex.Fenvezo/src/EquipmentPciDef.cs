/*
 * Holds a PCI device definition record and carries it to and from XML. The record has vendor,
 * device, subvendor and subdevice numbers, a device-type label, policy fields and a description.
 * LoadFromXml parses the numeric attributes with XmlConvert, stores unknown or unparsable
 * attributes in xtraProperty, and builds child objects recursively. WriteXml writes everything
 * back, or only dirty fields when asked. Only childAction, descr, name and policyOwner have
 * setters. Each setter flags its own bit in dirtyMask0, and DirtyOnly output consults that mask.
 * The static metadata gives each attribute's type, access level and allowed values, using the
 * constants declared at the top.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class EquipmentPciDef : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three policy owner values are the ones PolicyOwnerMeta accepts.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Each DEVICE_TYPE constant appears, in this same order, in the allowed-value list of
        /// DeviceTypeMeta. deviceType has no setter and is only filled from XML.
        /// </summary>
        public const string DEVICE_TYPE_BROADCOM57712_NIC = "Broadcom57712Nic";
        public const string DEVICE_TYPE_BROADCOM_NIC = "BroadcomNic";
        public const string DEVICE_TYPE_EMULEX_NIC = "EmulexNic";
        public const string DEVICE_TYPE_FUSION_HBA = "FusionHba";
        public const string DEVICE_TYPE_INTEL_ICH10_RHBA = "IntelICH10RHba";
        public const string DEVICE_TYPE_INTEL_NIC = "IntelNic";
        public const string DEVICE_TYPE_LSIMEGA_RAID3008 = "LSIMegaRaid3008";
        public const string DEVICE_TYPE_LODI_HBA = "LodiHba";
        public const string DEVICE_TYPE_LSI1064_EHBA = "Lsi1064EHba";
        public const string DEVICE_TYPE_LSI1068_EHBA = "Lsi1068EHba";
        public const string DEVICE_TYPE_LSI_EXTERNAL_MEGA_RAID_HBA = "LsiExternalMegaRaidHba";
        public const string DEVICE_TYPE_LSI_MEGA_RAID_HBA = "LsiMegaRaidHba";
        public const string DEVICE_TYPE_LSI_WALNUT_CREEK_HBA = "LsiWalnutCreekHba";
        public const string DEVICE_TYPE_MAX_COUNT = "MaxCount";
        public const string DEVICE_TYPE_MENLO_EMULEX_HBA = "MenloEmulexHba";
        public const string DEVICE_TYPE_MENLO_QLOGIC_FC_HBA = "MenloQlogicFcHba";
        public const string DEVICE_TYPE_MEZZ_DUBLIN_QLOGIC_FC_HBA = "MezzDublinQlogicFcHba";
        public const string DEVICE_TYPE_MEZZ_SCHULZ_QLOGIC_FC_HBA = "MezzSchulzQlogicFcHba";
        public const string DEVICE_TYPE_MEZZ_TIGER_SHARK_HBA = "MezzTigerSharkHba";
        public const string DEVICE_TYPE_NVME_HBA = "NvmeHba";
        public const string DEVICE_TYPE_PCI_DUBLIN_QLOGIC_FC_HBA = "PciDublinQlogicFcHba";
        public const string DEVICE_TYPE_PCI_EVEREST_NIC = "PciEverestNic";
        public const string DEVICE_TYPE_PCI_INTEL_X520_NIC = "PciIntelX520Nic";
        public const string DEVICE_TYPE_PCI_MPCISCO_NIC = "PciMPCalranexNic";
        public const string DEVICE_TYPE_PCI_NIANTIC_NIC = "PciNianticNic";
        public const string DEVICE_TYPE_PCI_QLOGIC8362_FC_HBA = "PciQlogic8362FcHba";
        public const string DEVICE_TYPE_PCI_SCHULZ_QLOGIC_FC_HBA = "PciSchulzQlogicFcHba";
        public const string DEVICE_TYPE_PCI_TIGER_SHARK_HBA = "PciTigerSharkHba";
        public const string DEVICE_TYPE_QLOGIC_NIC = "QlogicNic";
        public const string DEVICE_TYPE_SATA_HBA = "SataHba";
        public const string DEVICE_TYPE_UNKNOWN = "Unknown";
        public const string DEVICE_TYPE_WELLSBURG_HBA = "WellsburgHba";
        /// <summary>
        /// childAction, descr, name and policyOwner are the only properties with setters. Each one
        /// ORs its own bit into dirtyMask0 before storing the value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        /// <summary>
        /// The PCI numbers, deviceType and policyLevel are getter-only, so they change only through
        /// LoadFromXml.
        /// </summary>
        public uint Device { get { return device; } }
        public string DeviceType { get { return deviceType; } }
        protected internal string IntId { get { return intId; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public uint Subdevice { get { return subdevice; } }
        public uint Subvendor { get { return subvendor; } }
        public uint Vendor { get { return vendor; } }
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public string Sacl { get { return sacl; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // 255 sets bits 0 to 7: the four inherited bits for dn, rn, status and extras, plus
            // childAction, descr, name and policyOwner. Fields without a bit, such as device or
            // sacl, are still left out of a DirtyOnly write.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPciDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly, a clean object writes nothing at all. Its children are skipped too,
            // because childWriteXml is never reached.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            // The numeric fields are formatted with XmlConvert, which gives culture-independent
            // decimal text; for example, vendor 4660 becomes "4660". LoadFromXml reads them back
            // with XmlConvert as well.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("device", XmlConvert.ToString(device));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deviceType", deviceType);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            // intId has no setter and no dirty bit, so it appears only in a full write.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("subdevice", XmlConvert.ToString(subdevice));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("subvendor", XmlConvert.ToString(subvendor));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", XmlConvert.ToString(vendor));
            // Bit 3 covers all extra properties as a group. No single key is tracked on its own.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            {
                foreach (var e in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before the reader moves onto the attributes, where
            // it would report on an attribute instead.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Values are assigned to the fields directly and never through the setters, so loading
            // sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text that is not an integer from 0 to
                        // 4294967295, such as -1 or 0x10. The catch below then keeps the raw text
                        // in xtraProperty under the key Device, and the device field keeps its
                        // previous value. The same applies to policyLevel, subdevice, subvendor
                        // and vendor.
                        case "device": device = XmlConvert.ToUInt32(r.Value); break;
                        case "deviceType": deviceType = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "intId": intId = r.Value; break;
                        case "name": name = r.Value; break;
                        case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": policyOwner = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        case "subdevice": subdevice = XmlConvert.ToUInt32(r.Value); break;
                        case "subvendor": subvendor = XmlConvert.ToUInt32(r.Value); break;
                        case "vendor": vendor = XmlConvert.ToUInt32(r.Value); break;
                        // An attribute without a field is stored under its name with the first
                        // letter upper-cased, so WriteXml can emit it again.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            if (isEmpty) return;
            // Each child element becomes an object created from its element name and consumes its
            // own subtree. The first EndElement met at this level therefore closes this element.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var m = ClassFactory.CreateObject(r.Name);
                    child.Add(m);
                    m.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // Builds the relative name for the Meta pattern pci-[Name]; for example, name abc
            // gives pci-abc.
            return string.Format("pci-{0}", name);
        }

        /// <summary>
        /// descr is read-write and may be empty or up to 256 characters from the listed set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// deviceType accepts only the listed DEVICE_TYPE values and is internal, so clients cannot
        /// set it.
        /// </summary>
        public static readonly UcsPropertyMeta DeviceTypeMeta = new UcsPropertyMeta("DeviceType", "deviceType", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {DEVICE_TYPE_BROADCOM57712_NIC, DEVICE_TYPE_BROADCOM_NIC, DEVICE_TYPE_EMULEX_NIC, DEVICE_TYPE_FUSION_HBA, DEVICE_TYPE_INTEL_ICH10_RHBA, DEVICE_TYPE_INTEL_NIC, DEVICE_TYPE_LSIMEGA_RAID3008, DEVICE_TYPE_LODI_HBA, DEVICE_TYPE_LSI1064_EHBA, DEVICE_TYPE_LSI1068_EHBA, DEVICE_TYPE_LSI_EXTERNAL_MEGA_RAID_HBA, DEVICE_TYPE_LSI_MEGA_RAID_HBA, DEVICE_TYPE_LSI_WALNUT_CREEK_HBA, DEVICE_TYPE_MAX_COUNT, DEVICE_TYPE_MENLO_EMULEX_HBA, DEVICE_TYPE_MENLO_QLOGIC_FC_HBA, DEVICE_TYPE_MEZZ_DUBLIN_QLOGIC_FC_HBA, DEVICE_TYPE_MEZZ_SCHULZ_QLOGIC_FC_HBA, DEVICE_TYPE_MEZZ_TIGER_SHARK_HBA, DEVICE_TYPE_NVME_HBA, DEVICE_TYPE_PCI_DUBLIN_QLOGIC_FC_HBA, DEVICE_TYPE_PCI_EVEREST_NIC, DEVICE_TYPE_PCI_INTEL_X520_NIC, DEVICE_TYPE_PCI_MPCISCO_NIC, DEVICE_TYPE_PCI_NIANTIC_NIC, DEVICE_TYPE_PCI_QLOGIC8362_FC_HBA, DEVICE_TYPE_PCI_SCHULZ_QLOGIC_FC_HBA, DEVICE_TYPE_PCI_TIGER_SHARK_HBA, DEVICE_TYPE_QLOGIC_NIC, DEVICE_TYPE_SATA_HBA, DEVICE_TYPE_UNKNOWN, DEVICE_TYPE_WELLSBURG_HBA }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, 0x00, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name can be set only on create. Unlike descr, it carries no character pattern here.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, 0x01, 0x200, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// policyOwner is read-write but limited to local, pending-policy and policy.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, 0x00, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// sacl holds up to five comma-separated tokens from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// status holds up to four comma-separated tokens from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubdeviceMeta = new UcsPropertyMeta("Subdevice", "subdevice", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubvendorMeta = new UcsPropertyMeta("Subvendor", "subvendor", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the element name equipmentPciDef and the rn pattern pci-[Name] to the thirteen
        /// property metas listed.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPciDef", "equipmentPciDef", "pci-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DeviceMeta, DeviceTypeMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SubdeviceMeta, SubvendorMeta, VendorMeta }
        );

        public static string[] AccessPrivilege = new string[] { "" };

        private string childAction;
        private string descr;
        private uint device;
        private string deviceType;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint subdevice;
        private uint subvendor;
        private uint vendor;

        /// <summary>
        /// Bits 4 to 7 hold this class's own writable fields, above the four inherited bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_NAME = (uint)1 << 6;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;
        private const uint FLD_MASK0 = (uint)255;
    }
}
