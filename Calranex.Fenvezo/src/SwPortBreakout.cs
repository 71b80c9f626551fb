/*
 * Represents one port-breakout record, keyed by a slot number and a port number, that is filled
 * from an XML element and written back out as XML. LoadFromXml copies the known attributes into
 * fields. It puts unknown or unparsable attributes in the inherited xtraProperty collection, and
 * it builds child objects recursively through ClassFactory. Property setters set bits in the
 * inherited dirtyMask0, and WriteXml in Dirty mode checks those bits so that only flagged
 * attributes are emitted. The static constructor builds per-property metadata and the class
 * metadata, whose naming pattern MakeRn reproduces.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class SwPortBreakout : FenvezoManagedObject
    {
        /// <summary>
        /// Bit layout of dirtyMask0: 0x10 breakoutType, 0x20 childAction, 0x40 portId and 0x80
        /// slotId. WriteXml also tests the lower bits 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra
        /// properties, so the value 0xff covers every flagged attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;
        private const uint FLD_MASK0_BREAKOUTTYPE = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_PORTID = 0x40u;
        private const uint FLD_MASK0_SLOTID = 0x80u;
        private string breakoutType;
        private string childAction;
        public const string BREAKOUT_TYPE_10G_4X = "10g-4x";
        public const string BREAKOUT_TYPE_UNKNOWN = "unknown";
        public static readonly UcsPropertyMeta BreakoutTypeMeta;
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        private uint portId;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        private uint slotId;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        static SwPortBreakout()
        {
            BreakoutTypeMeta = new UcsPropertyMeta("BreakoutType", "breakoutType", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { BREAKOUT_TYPE_10G_4X, BREAKOUT_TYPE_UNKNOWN }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // PortId and SlotId are the two Naming properties, limited by their metadata to 1-48
            // and 1-2; together they make up the rn.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-48" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-2" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Meta is built last because its property array captures the static metas assigned
            // above; built any earlier, the array would hold nulls. Its rn pattern is the same one
            // MakeRn formats.
            Meta = new UcsMoMeta("SwPortBreakout", "swPortBreakout", @"breakout-slot-[SlotId]-port-[PortId]", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "admin" }, new UcsPropertyMeta[] { BreakoutTypeMeta, DnMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin" };
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before moving onto the attributes, because once the
            // reader sits on an attribute the property reports false. Reading it later would send
            // an empty element into the child loop below.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, such as portId="abc" or a value beyond the uint range,
                // lands in the catch. The raw text is then kept as an extra property instead of
                // aborting the load, and the field keeps its prior value.
                try
                {
                    switch (r.Name)
                    {
                        case "breakoutType":
                            this.breakoutType = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes keep their text, stored under the name
                            // returned by CoreUtils.FirstCharUpper. WriteXml passes that name back
                            // through FirstCharLower on output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Walks the element's content up to its closing tag. Each child element is created by
            // name, added to child in document order, and then loads itself, consuming its own
            // subtree so that this loop resumes after it. Text and other node types are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// No range check is made: MakeRn(1, 3) gives "breakout-slot-1-port-3", and MakeRn(0, 0)
        /// still gives "breakout-slot-0-port-0".
        /// </summary>
        public static string MakeRn(uint slotId, uint portId)
        {
            return string.Format("breakout-slot-{0}-port-{1}", slotId.ToString(), portId.ToString());
        }

        public override void MarkDirty()
        {
            // Sets all eight bits, so the next Dirty write emits every attribute that has a bit.
            // Sacl still appears only under All.
            this.dirtyMask0 = 0xffu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "swPortBreakout", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with nothing flagged writes no element at all, and none of
            // its children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // An attribute is written unless the option is Dirty and its bit is clear. For
            // example, after only PortId = 5, a Dirty write emits portId="5" along with any
            // attributes whose bits were set elsewhere.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("breakoutType", this.breakoutType);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no setter and no dirty bit, so it is written only for a full write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80) != 0))
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string BreakoutType
        {
            get
            {
                return this.breakoutType;
            }
            set
            {
                // The bit is set on every assignment, even when the value is unchanged. The value
                // is not checked against the two listed breakout types.
                this.dirtyMask0 |= 0x10;
                this.breakoutType = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x20;
                this.childAction = value;
            }
        }

        public uint PortId
        {
            get
            {
                return this.portId;
            }
            set
            {
                this.dirtyMask0 |= 0x40;
                this.portId = value;
            }
        }

        /// <summary>
        /// Getter only: this value changes only through LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
            set
            {
                this.dirtyMask0 |= 0x80;
                this.slotId = value;
            }
        }
    }
}
