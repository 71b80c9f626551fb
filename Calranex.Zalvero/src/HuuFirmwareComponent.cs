/*
 * Holds one firmware component read from XML, with identifying fields such as the controller,
 * device, vendor and sub-IDs, the MAC address, the slot and the running version. LoadFromXml is
 * the only code here that assigns the private fields: it maps each known attribute to its field
 * and builds a child object for each nested element. WriteXml emits the same values back as
 * attributes, in alphabetical order, followed by the children. The public getters have no setters.
 * Unlike the catalog component, this object is named by its component string,
 * component-[Component], rather than by its numeric id. MakeRn reproduces that pattern.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class HuuFirmwareComponent : ZalveroManagedObject
    {
        /// <summary>
        /// All four low bits are set. MarkDirty overwrites dirtyMask0 with this value rather than
        /// combining it with earlier bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        public static readonly UcsPropertyMeta CntrlIdMeta = new UcsPropertyMeta("CntrlId", "cntrlId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Component is the naming property in Meta's pattern and is marked ReadOnly. The other
        /// string properties here are marked ReadWrite, although the class gives them no setters.
        /// </summary>
        public static readonly UcsPropertyMeta ComponentMeta = new UcsPropertyMeta("Component", "component", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DeviceIdMeta = new UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id differs from the other properties: it is typed uint and uses Version154 instead of
        /// Version151f. It is also marked ReadWrite, where the catalog component's Id is ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version154, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MacAddrMeta = new UcsPropertyMeta("MacAddr", "macAddr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RunningVersionMeta = new UcsPropertyMeta("RunningVersion", "runningVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only the Status meta carries a non-empty list of values: empty, created, deleted,
        /// modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubDeviceIdMeta = new UcsPropertyMeta("SubDeviceId", "subDeviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubVendorIdMeta = new UcsPropertyMeta("SubVendorId", "subVendorId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VendorIdMeta = new UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The property array holds fourteen metas in alphabetical order. childAction has none,
        /// although it is read from and written to XML.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareComponent", "huuFirmwareComponent", "component-[Component]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Nonconfig, new string[] {  }, new string[] { "admin", "read-only", "user" }
        , new UcsPropertyMeta[] { CntrlIdMeta, ComponentMeta, DescriptionMeta, DeviceIdMeta, DnMeta, IdMeta, MacAddrMeta, RnMeta, RunningVersionMeta, SlotMeta, StatusMeta, SubDeviceIdMeta, SubVendorIdMeta, VendorIdMeta, });

        public static readonly UcsMoMeta ModularMeta = HuuFirmwareComponentModular.Meta;

        private string childAction;

        private string cntrlId;

        /// <summary>
        /// Holds the text used to build the rn through MakeRn. It is filled only from the component
        /// attribute, so it stays null until LoadFromXml sees that attribute.
        /// </summary>
        private string component;

        private string description;

        private string deviceId;

        /// <summary>
        /// Unlike the string fields, id defaults to 0 when the attribute is absent or cannot be
        /// parsed.
        /// </summary>
        private uint id;

        private string macAddr;

        private string runningVersion;

        private string slot;

        private string subDeviceId;

        private string subVendorId;

        private string vendorId;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        /// <summary>
        /// dirtyMask0, dn, rn, status, child and xtraProperty are not declared in this class but
        /// come from the base type.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string CntrlId
        {
            get
            {
                return this.cntrlId;
            }
        }

        public string Component
        {
            get
            {
                return this.component;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public string DeviceId
        {
            get
            {
                return this.deviceId;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        public string MacAddr
        {
            get
            {
                return this.macAddr;
            }
        }

        public string RunningVersion
        {
            get
            {
                return this.runningVersion;
            }
        }

        public string Slot
        {
            get
            {
                return this.slot;
            }
        }

        public string SubDeviceId
        {
            get
            {
                return this.subDeviceId;
            }
        }

        public string SubVendorId
        {
            get
            {
                return this.subVendorId;
            }
        }

        public string VendorId
        {
            get
            {
                return this.vendorId;
            }
        }

        /// <summary>
        /// The argument is cast to UcsBase, so passing a ManagedObject of another type throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Supplies the default element name and defers to the overload that does the work, so both
        /// overloads write the same element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "huuFirmwareComponent", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, and its children are skipped with
            // it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the All option, so any other option emits the
            // element without attributes. The children still get the same option and decide for
            // themselves.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cntrlId", this.cntrlId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("component", this.component);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deviceId", this.deviceId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // The uint is formatted with XmlConvert without culture settings. For example, 305
                // is written as "305", which ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("macAddr", this.macAddr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runningVersion", this.runningVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("slot", this.slot);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subDeviceId", this.subDeviceId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subVendorId", this.subVendorId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendorId", this.vendorId);
            }
            // Writing the children before the end tag places them inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Checked while the reader is still on the element. Once it has moved to an attribute,
            // IsEmptyElement reports false, and a self-closing element would send the Read loop
            // into the nodes after it.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Attributes are matched by exact name, so a differently cased name such as "MacAddr"
            // reaches the default branch and lands in xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cntrlId":
                        this.cntrlId = r.Value;
                        break;
                    case "component":
                        this.component = r.Value;
                        break;
                    case "description":
                        this.description = r.Value;
                        break;
                    case "deviceId":
                        this.deviceId = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // The only conversion that can fail here. "-1", "abc" or "4294967296"
                        // throws, and the catch stores the raw text in xtraProperty instead,
                        // leaving id unchanged.
                        this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "macAddr":
                        this.macAddr = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "runningVersion":
                        this.runningVersion = r.Value;
                        break;
                    case "slot":
                        this.slot = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "subDeviceId":
                        this.subDeviceId = r.Value;
                        break;
                    case "subVendorId":
                        this.subVendorId = r.Value;
                        break;
                    case "vendorId":
                        this.vendorId = r.Value;
                        break;
                    default :
                        // Attributes this class does not know about are kept in xtraProperty so
                        // that they are not lost.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, so the method ends after the attributes.
            if (empty)
            {
                return;
            }
            // Each pass handles one direct child element. Its own LoadFromXml consumes the
            // subtree, so the next EndElement seen here belongs to this element and ends the loop.
            // Non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // A null handle falls back to the Classic model, while a non-Zalvero handle makes the
                // cast fail.
                UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(obj);
                // The child is added to the list before it is loaded, so it is already attached if
                // its load throws part way.
                obj.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn(string component)
        {
            // For example, MakeRn("bios") returns "component-bios". A null argument yields
            // "component-", because string.Format writes null as empty text.
            return string.Format("component-{0}", component);
        }
    }
}
