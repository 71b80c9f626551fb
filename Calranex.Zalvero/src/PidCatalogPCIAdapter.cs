/*
 * Models a read-only PCI adapter catalog entry whose field values, within this class, are set only
 * by loading XML. LoadFromXml fills the private fields from an element's attributes and builds
 * child objects through ClassFactory. The getters then expose those fields, and WriteXml
 * serializes them back, with childWriteXml nesting the children inside the element. The static
 * metadata describes each property and the naming pattern, and MakeRn builds the relative name
 * from a slot value.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PidCatalogPCIAdapter : ZalveroManagedObject
    {
        /// <summary>
        /// Every property meta here uses _VersionMeta.Version151f and the same trailing range
        /// array. Slot is the only Naming property, Status is the only one given a pattern
        /// argument, and the rest are ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern admits a comma-separated list of up to four of removed, created, modified
        /// and deleted, such as "created,modified", as well as an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SubdeviceMeta = new UcsPropertyMeta("Subdevice", "subdevice", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SubvendorMeta = new UcsPropertyMeta("Subvendor", "subvendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "pid-pciadapter-[Slot]" is the form MakeRn produces. The object is
        /// ReadOnly, and all ten property metas above are listed.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogPCIAdapter", "pidCatalogPCIAdapter", "pid-pciadapter-[Slot]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescriptionMeta, DeviceMeta, DnMeta, PidMeta, RnMeta, SlotMeta, StatusMeta, SubdeviceMeta, SubvendorMeta, VendorMeta });
        public static readonly UcsMoMeta ModularMeta = PidCatalogPCIAdapterModular.Meta;

        /// <summary>
        /// These backing fields have no setters and are assigned only by LoadFromXml. Each holds
        /// the value of the last loaded attribute of that name, or null if none was loaded.
        /// </summary>
        private string childAction;
        private string description;
        private string device;
        private string pid;
        private string slot;
        private string subdevice;
        private string subvendor;
        private string vendor;

        /// <summary>
        /// 15 covers the low four bits, 0x1 through 0x8. No member of this class sets or tests
        /// single bits, so MarkDirty is the only place here that writes the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Assigns rather than ORs, so any earlier bits are replaced by exactly FLD_MASK0.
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

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public string Device
        {
            get
            {
                return this.device;
            }
        }

        public string Pid
        {
            get
            {
                return this.pid;
            }
        }

        public string Slot
        {
            get
            {
                return this.slot;
            }
        }

        public string Subdevice
        {
            get
            {
                return this.subdevice;
            }
        }

        public string Subvendor
        {
            get
            {
                return this.subvendor;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pidCatalogPCIAdapter", option);
        }

        /// <summary>
        /// With the Dirty option nothing is written unless IsDirty() is true. Every attribute below
        /// is written only for All, so a Dirty write, or any other option, yields the bare element
        /// holding just the children from childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("device", this.device);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pid", this.pid);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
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
                w.WriteAttributeString("subdevice", this.subdevice);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subvendor", this.subvendor);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before the attribute loop. Once MoveToNextAttribute
            // puts the reader on an attribute, it reports false, and a self-closing element would
            // be read as having content.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Fields are assigned directly. For <pidCatalogPCIAdapter slot="2" foo="x"/>, slot
                // becomes "2" and "x" goes into xtraProperty under the key FirstCharUpper builds
                // from "foo".
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "device":
                            this.device = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "pid":
                            this.pid = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "slot":
                            this.slot = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subdevice":
                            this.subdevice = r.Value;
                            break;
                        case "subvendor":
                            this.subvendor = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If an assignment throws, the attribute is kept in xtraProperty instead. An
                    // exception from this Add itself is not caught and leaves the method.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to consume, so loading stops after
            // the attributes.
            if (isEmpty) return;

            // Each child's LoadFromXml is relied on to read through its own end tag. The first
            // EndElement seen here therefore closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the child's class from the element name. It uses the handle's
                // ModelType when a handle is given, and the cast throws if that handle is not a
                // ZalveroHandle; otherwise it uses the default ModelType.
                UcsBase ucsChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                // The child is attached before it loads, so it stays in the list even if its own
                // load throws.
                this.child.Add(ucsChild);
                ucsChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For slot "3" this returns "pid-pciadapter-3", Meta's rn pattern with Slot filled in.
        /// </summary>
        public static string MakeRn(string slot)
        {
            return string.Format("pid-pciadapter-{0}", slot);
        }

        public PidCatalogPCIAdapter() {
        }

    }
}
