/*
 * Models one installable firmware image as an object that is filled from an XML element and
 * written back to XML. LoadFromXml copies each known attribute into a field, keeps unknown or
 * unconvertible ones in xtraProperty, and builds nested child objects through ClassFactory. The
 * setters of Model, Type, Vendor, Version and ChildAction set bits in dirtyMask0. WriteXml with
 * the Dirty option emits only the attributes whose bits are set, so a partial update carries just
 * the changed values. MakeRn builds the relative name from the four key values in the order
 * vendor, model, type, version, the same order the Meta naming pattern uses.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;


namespace Calranex.Fenvezo
{
    public class FirmwareInstallable : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the type attribute; they repeat the list given to TypeMeta, but
        /// neither the Type setter nor LoadFromXml checks a value against them.
        /// </summary>
        public const string TYPE_ADAPTOR = "adaptor";
        public const string TYPE_BLADE_BIOS = "blade-bios";
        public const string TYPE_BLADE_CONTROLLER = "blade-controller";
        public const string TYPE_BOARD_CONTROLLER = "board-controller";
        public const string TYPE_CATALOG = "catalog";
        public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string TYPE_CMC = "cmc";
        public const string TYPE_DEBUG_PLUG_IN = "debug-plug-in";
        public const string TYPE_DIAG = "diag";
        public const string TYPE_FEX = "fex";
        public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string TYPE_GRAPHICS_CARD = "graphics-card";
        public const string TYPE_HOST_HBA = "host-hba";
        public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string TYPE_HOST_NIC = "host-nic";
        public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string TYPE_IOCARD = "iocard";
        public const string TYPE_LOCAL_DISK = "local-disk";
        public const string TYPE_MGMT_EXT = "mgmt-ext";
        public const string TYPE_PSU = "psu";
        public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string TYPE_SAS_EXPANDER = "sas-expander";
        public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string TYPE_SWITCH = "switch";
        public const string TYPE_SWITCH_KERNEL = "switch-kernel";
        public const string TYPE_SWITCH_SOFTWARE = "switch-software";
        public const string TYPE_SYSTEM = "system";
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Bits of dirtyMask0 for this class's own writable attributes; WriteXml tests the lower
        /// bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, which have no
        /// named constants here.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        const uint FLD_MASK0_MODEL = 0x20;
        const uint FLD_MASK0_TYPE = 0x40;
        const uint FLD_MASK0_VENDOR = 0x80;
        const uint FLD_MASK0_VERSION = 0x100;
        /// <summary>
        /// All nine bits from 0x1 through 0x100 are set, so MarkDirty makes every filterable
        /// attribute count as changed.
        /// </summary>
        const uint FLD_MASK0 = 0x1FF;

        public static readonly UcsPropertyMeta ChecksumMeta = new UcsPropertyMeta("Checksum", "checksum", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_VERSION, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InProgressMeta = new UcsPropertyMeta("InProgress", "inProgress", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta IsonameMeta = new UcsPropertyMeta("Isoname", "isoname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LocationMeta = new UcsPropertyMeta("Location", "location", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_VERSION, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to five words from none, del, mod, addchild and cascade,
        /// separated by commas, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to four comma-separated words from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "adaptor", "blade-bios", "blade-controller", "board-controller", "catalog", "chassis-board-controller", "cmc", "debug-plug-in", "diag", "fex", "flexflash-controller", "graphics-card", "host-hba", "host-hba-optionrom", "host-nic", "host-nic-optionrom", "iocard", "local-disk", "mgmt-ext", "psu", "sas-exp-reg-fw", "sas-expander", "storage-controller", "storage-controller-onboard-device", "storage-controller-onboard-device-cpld", "storage-dev-bridge", "storage-node-controller", "switch", "switch-kernel", "switch-software", "system", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The naming pattern puts the four key attributes after the prefix "installable-", joined
        /// by '|', in the same order as the parameters of MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareInstallable", "firmwareInstallable", @"installable-[Vendor]|[Model]|[Type]|[Version]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "FirmwareUcscInfo" }, new string[] { "admin" }, new UcsPropertyMeta[] { ChecksumMeta, DnMeta, InProgressMeta, IsonameMeta, LocationMeta, ModelMeta, NameMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, TypeMeta, VendorMeta, VersionMeta });
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Backing fields filled by LoadFromXml; the ones without a setter (checksum, inProgress,
        /// isoname, location, name, sacl, size) change only when XML is loaded.
        /// </summary>
        string checksum;
        string childAction;
        uint inProgress;
        string isoname;
        string location;
        string model;
        string name;
        string sacl;
        uint size;
        string type;
        string vendor;
        string version;

        #region fenvezo properties
        public string Checksum { get { return checksum; } }
        /// <summary>
        /// Each setter in this region records its bit before storing the value, so a later Dirty
        /// write includes that attribute; assigning the value the field already holds still marks
        /// it dirty.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public uint InProgress { get { return inProgress; } }
        public string Isoname { get { return isoname; } }
        public string Location { get { return location; } }
        public string Model { get { return model; } set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; } }
        public string Name { get { return name; } }
        public string Sacl { get { return sacl; } }
        public uint Size { get { return size; } }
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }
        public string Vendor { get { return vendor; } set { dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; } }
        public string Version { get { return version; } set { dirtyMask0 |= FLD_MASK0_VERSION; version = value; } }
        #endregion

        #region constructor
        public FirmwareInstallable()
        {
        }
        #endregion
        #region methods
        /// <summary>
        /// Adds mo to the child list that childWriteXml serializes inside this element; the cast
        /// throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
        child.Add((UcsBase)mo);
        }
        
        #region Mo Methods
        #region Common

        /// <summary>
        /// Sets every bit, including the ones for dn, rn, status and the extra properties. A Dirty
        /// write then emits the same attributes as a write under any option other than All, but it
        /// still leaves out read-only ones such as checksum and size.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses this class's element name; callers that need another element name call the
            // overload below directly.
            WriteXml(w, "firmwareInstallable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object for which IsDirty reports no change writes no element at all,
            // and childWriteXml is not reached either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes such as checksum are written only under All, and any other
            // option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("checksum", checksum);
            }
            // Writable attributes are written under every option except Dirty, and under Dirty
            // only when their bit is set. For example, if only Version was assigned, dirtyMask0 is
            // 0x100 and a Dirty write carries just version.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x1 guards dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inProgress", XmlConvert.ToString(inProgress));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isoname", isoname);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("location", location);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            // Bit 0x2 guards rn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("size", XmlConvert.ToString(size));
            }
            // Bit 0x4 guards status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSION) != 0)
            {
                w.WriteAttributeString("version", version);
            }
            // One bit, 0x8, guards all extra properties together. Keys are passed through
            // CoreUtils.FirstCharLower before they become attribute names, whereas LoadFromXml
            // stored them through FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // any child content; the same option is passed on to childWriteXml.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on, then reads its child
        /// elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes, because once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is assigned to its field, so an attribute in the XML replaces any
            // earlier value of that field; names not listed go to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "checksum":
                            checksum = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "inProgress":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, for example "-1" or "abc". The catch then keeps the
                            // raw text as an extra property, and inProgress keeps its previous
                            // value. The same applies to size.
                            inProgress = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "isoname":
                            isoname = r.Value;
                            break;
                        case "location":
                            location = r.Value;
                            break;
                        case "model":
                            model = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "size":
                            size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        case "version":
                            version = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that failed to convert is kept as text under the attribute's name
                    // instead of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so reading further would consume the content that
            // follows it in the document.
            if (isEmpty)
                return;
            // Each child's LoadFromXml consumes that child up to its own end tag. The first
            // EndElement seen at this level therefore belongs to this element and ends the load,
            // while text nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the object type from the element name; the child is
                    // added to the list before it is loaded and receives the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Rn Generation
        /// <summary>
        /// Example: MakeRn("v", "m", "blade-bios", "1.0") returns "installable-v|m|blade-bios|1.0".
        /// A null argument becomes an empty segment, and a '|' inside a value is not escaped.
        /// </summary>
        public static string MakeRn(string vendor, string model, string type, string version)
        {
            return String.Format("installable-{0}|{1}|{2}|{3}", vendor, model, type, version);
        }
        #endregion
        #endregion
        #endregion
    }
}
