/*
 * Models a configurable managed object with the fixed relative name fc-node, holding an address,
 * pool names, an owner and a fault aggregate that round-trip through XML. LoadFromXml copies
 * attributes into fields and parses fltAggr and maxDerivableWWPN as unsigned integers. Unknown
 * attributes, and any whose handling throws, go to the inherited extra-property map, and nested
 * elements become children through ClassFactory. WriteXml emits the fields again according to the
 * WriteXmlOption and the dirtyMask0 bits set by the Addr, ChildAction and IdentPoolName setters
 * and by MarkDirty. Loading leaves the mask unchanged, so only values assigned later appear in a
 * Dirty write.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Inherited dn, rn, status and extra-property state use dirty bits 0x1, 0x2, 0x4 and 0x8,
    /// tested in WriteXml next to the bits declared below.
    /// </summary>
    public class VnicFcNode : FenvezoManagedObject
    {
        /// <summary>
        /// Named values accepted for addr besides the hex pattern, listed in AddrMeta.
        /// </summary>
        public const string ADDR_POOL_DERIVED = "pool-derived";
        public const string ADDR_VNIC_DERIVED = "vnic-derived";
        /// <summary>
        /// Allowed owner values, listed in OwnerMeta.
        /// </summary>
        public const string OWNER_CONN__POLICY = "conn_policy";
        public const string OWNER_INITIATOR__POLICY = "initiator_policy";
        public const string OWNER_LOGICAL = "logical";
        public const string OWNER_PHYSICAL = "physical";
        public const string OWNER_POLICY = "policy";
        public const string OWNER_UNKNOWN = "unknown";
        /// <summary>
        /// Dirty bits for the three writable attributes, placed above the inherited bits 0x1 to
        /// 0x8.
        /// </summary>
        private const uint FLD_MASK0_ADDR = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_IDENTPOOLNAME = 0x40;
        /// <summary>
        /// All seven bits 0x01 through 0x40 together, used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;

        public static readonly UcsPropertyMeta AddrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdentPoolNameMeta;
        public static readonly UcsPropertyMeta MaxDerivableWWPNMeta;
        public static readonly UcsPropertyMeta OperIdentPoolNameMeta;
        public static readonly UcsPropertyMeta OwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Only addr, identPoolName and childAction have setters; the other fields change only in
        /// LoadFromXml.
        /// </summary>
        private string addr;
        private string identPoolName;
        private uint maxDerivableWWPN;
        private string operIdentPoolName;
        private string owner;
        private string sacl;
        private string childAction;
        /// <summary>
        /// fltAggr has no entry in Meta's property list and is written only under the All option.
        /// </summary>
        private ulong fltAggr;

        public static string[] AccessPrivilege;

        static VnicFcNode()
        {
            // Here addr is ReadWrite and accepts eight colon-separated hex pairs such as
            // 01:02:03:04:05:06:07:08, the value 0, or either ADDR_ constant.
            AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, "(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { ADDR_POOL_DERIVED, ADDR_VNIC_DERIVED }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            IdentPoolNameMeta = new UcsPropertyMeta("IdentPoolName", "identPoolName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The only property typed as uint; LoadFromXml parses it with XmlConvert.ToUInt32.
            MaxDerivableWWPNMeta = new UcsPropertyMeta("MaxDerivableWWPN", "maxDerivableWWPN", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            OperIdentPoolNameMeta = new UcsPropertyMeta("OperIdentPoolName", "operIdentPoolName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OWNER_CONN__POLICY, OWNER_INITIATOR__POLICY, OWNER_LOGICAL, OWNER_PHYSICAL, OWNER_POLICY, OWNER_UNKNOWN }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The fixed rn fc-node matches MakeRn; the class is InputOutput, lists FaultInst and
            // VnicWwnnHistory as child classes, and its nine properties leave out fltAggr and
            // childAction.
            Meta = new UcsMoMeta("VnicFcNode", "vnicFcNode", "fc-node", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] { "FaultInst", "VnicWwnnHistory" }, new string[] { "admin", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { AddrMeta, DnMeta, IdentPoolNameMeta, MaxDerivableWWPNMeta, OperIdentPoolNameMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin", "ls-config", "ls-server", "ls-storage" };
        }

        public VnicFcNode()
        {
        }

        /// <summary>
        /// Assigning marks bit 0x10; the value is not checked against AddrMeta's pattern or allowed
        /// values.
        /// </summary>
        public string Addr
        {
            set
            {
                this.addr = value;
                this.dirtyMask0 |= 0x10;
            }
            get
            {
                return this.addr;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x20 so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= 0x20;
            }
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Stays 0 until an fltAggr attribute parses; there is no setter.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x40; operIdentPoolName is a separate read-only value and is not
        /// touched.
        /// </summary>
        public string IdentPoolName
        {
            set
            {
                this.identPoolName = value;
                this.dirtyMask0 |= 0x40;
            }
            get
            {
                return this.identPoolName;
            }
        }

        /// <summary>
        /// Remains 0 when the attribute is missing or does not parse as an unsigned 32-bit number.
        /// </summary>
        public uint MaxDerivableWWPN
        {
            get
            {
                return this.maxDerivableWWPN;
            }
        }

        /// <summary>
        /// Read-only: loaded as text and written only under All.
        /// </summary>
        public string OperIdentPoolName
        {
            get
            {
                return this.operIdentPoolName;
            }
        }

        public string Owner
        {
            get
            {
                return this.owner;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Overwrites the mask with all seven bits, so the next Dirty write emits every writable
        /// and inherited dirty-tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an object that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Takes no argument because the rn has no naming part, so every such object under one
        /// parent gets the same rn.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-node";
        }

        /// <summary>
        /// Uses vnicFcNode as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnicFcNode", option);
        }

        /// <summary>
        /// Example: setting IdentPoolName on a freshly loaded object leaves the mask at 0x40, so a
        /// Dirty write emits only identPoolName and children. fltAggr, maxDerivableWWPN,
        /// operIdentPoolName, owner and sacl appear only under All, and any other option writes the
        /// dirty-tracked attributes without them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means an object that is not dirty writes no
            // element under Dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADDR) != 0)
            {
                w.WriteAttributeString("addr", this.addr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers are converted with XmlConvert, which formats them in XML's
                // culture-independent form.
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_IDENTPOOLNAME) != 0)
            {
                w.WriteAttributeString("identPoolName", this.identPoolName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxDerivableWWPN", XmlConvert.ToString(this.maxDerivableWWPN));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operIdentPoolName", this.operIdentPoolName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", this.owner);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra-property keys were stored with an uppercase first letter and are lowercased
            // back into attribute names.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option before this element is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Assigns fields directly, bypassing the setters, so dirtyMask0 is unchanged; a non-empty
        /// element's nested elements are then loaded as children up to its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because IsEmptyElement is false on an attribute
            // node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltAggr":
                            // Text that is not an unsigned 64-bit number, such as -1, makes
                            // XmlConvert throw; the catch then keeps the raw text as an extra
                            // property and fltAggr keeps its previous value.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "identPoolName":
                            this.identPoolName = r.Value;
                            break;
                        case "maxDerivableWWPN":
                            // A value outside the uint range, such as 4294967296, throws here and
                            // takes the same route through the catch.
                            this.maxDerivableWWPN = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operIdentPoolName":
                            this.operIdentPoolName = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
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
                            // Unknown attributes are stored with an uppercase first letter, for
                            // example fooBar becomes FooBar.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The attribute that caused the exception is kept under its capitalised name
                    // instead of a field.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read, so the method stops here.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes that child's end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the type from the element name; the child is added
                    // before its own content is loaded with the same handle.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
    }
}
