/*
 * Models a logical Ethernet interface record that is read from and written back to XML. Setters
 * with a setter record each change as a bit in dirtyMask0. WriteXml reads that mask in Dirty mode
 * to emit only changed attributes, and writes everything in other modes. LoadFromXml assigns
 * fields directly, so loaded values set no dirty bits; it keeps unknown attributes in xtraProperty
 * and recursively builds child objects through ClassFactory. Static metadata lists each property's
 * access type, pattern or allowed values, and the class's "eth-lif-[Name]" naming rule, which
 * MakeRn follows.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>A managed object that contains properties and methods that describe a logical Ethernet interface for a service profile.</para>
    /// </summary>
    public class VnicEthLif : FenvezoManagedObject
    {
        #region Constructors
        /// <summary>
        /// All string fields start null; nothing is populated until a setter or LoadFromXml runs.
        /// </summary>
        public VnicEthLif()
        { }
        #endregion

        #region Constants

        /// <summary>
        /// These owner values repeat the allowed-value list given in OwnerMeta.
        /// </summary>
        public const string OWNER_CONN__POLICY = "conn_policy";
        public const string OWNER_INITIATOR__POLICY = "initiator_policy";
        public const string OWNER_LOGICAL = "logical";
        public const string OWNER_PHYSICAL = "physical";
        public const string OWNER_POLICY = "policy";
        public const string OWNER_UNKNOWN = "unknown";
        /// <summary>
        /// Switch identifiers match the allowed values in SwitchIdMeta.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Type values match the allowed values in TypeMeta.
        /// </summary>
        public const string TYPE_ETHER = "ether";
        public const string TYPE_FC = "fc";
        public const string TYPE_IPC = "ipc";
        public const string TYPE_SCSI = "scsi";
        public const string TYPE_UNKNOWN = "unknown";
        #endregion

        #region Methods

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object is not a UcsBase, so only
            // UcsBase-derived objects can be added as children.
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // 0x3FF sets all ten bits from 0x1 through 0x200, so the next Dirty write emits dn,
            // rn, status, the extra properties and every settable attribute. Owner, sacl and type
            // have no bit and are still written only in All mode.
            dirtyMask0 = 0x3FFu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the default element name; the overload below lets a caller choose
            // another tag.
            WriteXml(w, "vnicEthLif", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each masked attribute is written unless the mode is Dirty and its bit is clear. For
            // example, after only Addr is set the mask is 0x10, so a Dirty write emits addr and no
            // other masked attribute.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x10U) != 0))
            {
                w.WriteAttributeString("addr", addr);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x20U) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0))
            {
                // Within this class, the dn (0x1), rn (0x2) and status (0x4) bits have no setter
                // and are set only by MarkDirty.
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x40U) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x80U) != 0))
            {
                w.WriteAttributeString("nicDn", nicDn);
            }
            // Owner, sacl and type are read-only and have no mask bit, so they appear only in All
            // mode and are left out of every other mode.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", owner);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x100U) != 0))
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x200U) != 0))
            {
                w.WriteAttributeString("vnicDn", vnicDn);
            }
            // All extra attributes share the single bit 0x8, so they are written together or not
            // at all.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with a capitalised first character during loading, so
                    // lowering it here restores the original attribute name, for example "macPool"
                    // to "MacPool" and back to "macPool".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements are written after all attributes and before the end tag, which nests
            // them inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The value is captured now because the attribute loop moves the reader onto attribute
            // nodes, where IsEmptyElement no longer describes the element.
            bool isEmptyElt = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // tree shares it.
            SetHandle(handle);
            #region ReadAttr
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the properties, so values
                    // loaded from XML do not count as changes for a later Dirty write.
                    switch (r.Name)
                    {
                        case "addr":
                            addr = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "nicDn":
                            nicDn = r.Value;
                            break;
                        case "owner":
                            owner = r.Value;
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
                        case "type":
                            type = r.Value;
                            break;
                        case "vnicDn":
                            vnicDn = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under a name with a capitalised
                            // first character so that WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, its raw name and value are recorded among
                    // the extra properties instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag; returning here stops the loop
            // below from reading into the sibling elements that follow.
            if (isEmptyElt)
                return;
            #endregion
            #region Child

            // The first end tag seen here is taken as this element's own. That holds only if each
            // child's LoadFromXml consumes everything through its own end tag, including its
            // nested children.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The tag name alone decides which class is created. The child is added to the
                    // list before it loads, so it is kept in the list even if loading fails
                    // partway.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            #endregion
        }

        public static string MakeRn(string name)
        {
            // For example, MakeRn("x") returns "eth-lif-x", which matches the "eth-lif-[Name]"
            // pattern in Meta.
            return string.Format("eth-lif-{0}", name);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Every property with a setter stores the value and ORs in its own bit, so repeated sets
        /// are harmless and bits are only ever added, never cleared, here.
        /// </summary>
        public string Addr
        {
            get
            {
                return this.addr;
            }

            set
            {
                this.addr = value;
                dirtyMask0 |= 0x10U;
            }
        }

        /// <summary>
        /// Unlike the other settable properties, this one is not public; it sets bit 0x20.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                dirtyMask0 |= 0x20U;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                dirtyMask0 |= 0x40U;
            }
        }

        public string NicDn
        {
            get
            {
                return this.nicDn;
            }

            set
            {
                this.nicDn = value;
                dirtyMask0 |= 0x80U;
            }
        }

        /// <summary>
        /// Owner has no setter, so it changes only through LoadFromXml and never sets a dirty bit.
        /// </summary>
        public string Owner
        {
            get
            {
                return this.owner;
            }
        }

        /// <summary>
        /// Sacl is read-only like Owner; its metadata marks it as introduced in a later version
        /// than the other properties.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SwitchId
        {
            get
            {
                return this.switchId;
            }

            set
            {
                this.switchId = value;
                dirtyMask0 |= 0x100U;
            }
        }

        /// <summary>
        /// Type has no setter; its value comes only from the loaded XML.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public string VnicDn
        {
            get
            {
                return this.vnicDn;
            }

            set
            {
                this.vnicDn = value;
                dirtyMask0 |= 0x200U;
            }
        }

        #endregion


        #region Fields

        /// <summary>
        /// These backing fields stay null until they are loaded or set, and the properties return
        /// them without any conversion.
        /// </summary>
        private string addr;
        private string childAction;
        private string name;
        private string nicDn;
        private string owner;
        private string sacl;
        private string switchId;
        private string type;
        private string vnicDn;

        #endregion

        #region MetaData

        /// <summary>
        /// This is Addr's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Dn's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Name's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.WriteOnce, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is NicDn's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta NicDnMeta = new UcsPropertyMeta("NicDn", "nicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Owner's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"conn_policy", "initiator_policy", "logical", "physical", "policy", "unknown"}, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Rn's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Sacl's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Status's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is SwitchId's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"A", "B", "NONE"}, new string[] { "0-4294967295" });
        /// <summary>
        /// This is Type's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ether", "fc", "ipc", "scsi", "unknown"}, new string[] { "0-4294967295" });
        /// <summary>
        /// This is VnicDn's meta data which provides class information about the property.
        /// </summary>
        public static readonly UcsPropertyMeta VnicDnMeta = new UcsPropertyMeta("VnicDn", "vnicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is VnicEthLif's meta data which provides class information for the Class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicEthLif", "vnicEthLif", "eth-lif-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-storage"}, new UcsPropertyMeta[] {AddrMeta, DnMeta, NameMeta, NicDnMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TypeMeta, VnicDnMeta });
        #endregion
        /// <summary>
        /// This list repeats the privileges given in the Meta declaration above.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-storage" };
        #region meta accessors

        /// <summary>
        /// These masks equal the literals used in the setters, in WriteXml and in MarkDirty; a
        /// change to one bit must be made in all of those places.
        /// </summary>
        private const uint FLD_MASK0_ADDR = 0x10U;
        private const uint FLD_MASK0_CHILDACTION = 0x20U;
        private const uint FLD_MASK0_NAME = 0x40U;
        private const uint FLD_MASK0_NICDN = 0x80U;
        private const uint FLD_MASK0_SWITCHID = 0x100U;
        private const uint FLD_MASK0_VNICDN = 0x200U;
        /// <summary>
        /// This is the union of all ten field bits and equals the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFU;
        #endregion
    }
}
