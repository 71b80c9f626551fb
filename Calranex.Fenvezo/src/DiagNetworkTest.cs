/*
 * Models one network-test entry as a managed object that round-trips through XML and records which
 * of its attributes have changed. LoadFromXml copies element attributes into fields, keeps unknown
 * or unparsable attributes in the inherited extra-property map, and recursively builds child
 * objects through ClassFactory. Each property setter ORs a bit into dirtyMask0, and WriteXml in
 * Dirty mode emits only the attributes whose bits are set, so a caller can load an object, change
 * a few properties and send back just the changes. MarkDirty forces every tracked attribute out.
 * The static constructor builds the metadata for each property and the naming pattern, and MakeRn
 * produces the matching relative name.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class DiagNetworkTest : FenvezoManagedObject
    {
        /// <summary>
        /// Privilege names for this object class; the static constructor fills it with the same two
        /// names it passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LengthMeta;
        private uint length;
        /// <summary>
        /// Union of every dirty bit the class uses. Bits 0x1 to 0x8 belong to inherited state (dn,
        /// rn, status and extra properties, as WriteXml tests them), and 0x10 to 0x100 are set by
        /// the setters below, so 0x1ff covers all nine.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_LENGTH = 0x20;
        private const uint FLD_MASK0_ORDER = 0x40;
        private const uint FLD_MASK0_SWITCHID = 0x80;
        private const uint FLD_MASK0_TYPE = 0x100;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta OrderMeta;
        private byte order;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        private string switchId;
        public static readonly UcsPropertyMeta TypeMeta;
        private string type;
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string TYPE_ETH = "eth";
        public const string TYPE_FC = "fc";

        /// <summary>
        /// This setter and each one below ORs its own bit into dirtyMask0 before storing the value.
        /// Nothing in this class clears the bit, so once set, the attribute appears in every later
        /// Dirty-mode write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint Length
        {
            get
            {
                return this.length;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_LENGTH;
                this.length = value;
            }
        }

        /// <summary>
        /// Naming property whose value becomes the rn suffix through MakeRn. The setter stores any
        /// byte, including 0 or values above 64; the 1-64 range exists only in OrderMeta.
        /// </summary>
        public byte Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit, so it is filled only by LoadFromXml and written only
        /// under WriteXmlOption.Defauult.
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
                this.dirtyMask0 |= FLD_MASK0_SWITCHID;
                this.switchId = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        /// <summary>
        /// Appends without any checks; the cast throws InvalidCastException when mo is not a
        /// UcsBase. The child is later written out by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node. An empty element must not go on to read
            // whatever follows it.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields. Unknown names go to xtraProperty under a key
                    // with its first letter capitalized, which WriteXml lowercases again.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "length":
                            this.length = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "order":
                            this.order = XmlConvert.ToByte(r.Value);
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
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when XmlConvert rejects a value, for example length="abc", or
                    // order="300", which is above a byte's 255. The raw text is kept in
                    // xtraProperty under "Length" or "Order", and the field keeps its previous
                    // value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Each child element is created by name, added to child, and handed the reader. Like
            // the LoadFromXml methods shown here, it reads up to its own end tag, so the first
            // EndElement left over is this element's close tag, where loading stops. Text and
            // other node types are skipped.
            if (!isEmptyElement)
            {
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
        }

        /// <summary>
        /// Builds the relative name matching the pattern "network-test-[Order]" in Meta; for order
        /// 7 it returns "network-test-7".
        /// </summary>
        public static string MakeRn(byte order)
        {
            return string.Format("network-test-{0}", order.ToString());
        }

        /// <summary>
        /// Sets all nine bits of FLD_MASK0, so a following Dirty-mode WriteXml emits every
        /// attribute except sacl, which that mode never writes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1ff;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Defauult)
        {
            this.WriteXml(w, "diagNetworkTest", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, the whole element is skipped unless IsDirty() holds, and each
        /// attribute is written only when its dirtyMask0 bit is set. Any other option writes the
        /// mask-guarded attributes regardless of the mask. Example: with a mask of only 0x20, a
        /// Dirty write yields a diagNetworkTest element with just a length attribute, plus whatever
        /// childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Defauult)
        {
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("length", XmlConvert.ToString(this.length));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("order", XmlConvert.ToString(this.order));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // Sacl has no dirty bit, so it is written only under Defauult and is left out of
                // Dirty output and of any other option.
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80L) != 0L))
                {
                    w.WriteAttributeString("switchId", this.switchId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100L) != 0L))
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Bit 0x8 guards all extra properties together, so they are written all or none.
                // Each key is turned back into an attribute name with a lowercase first letter.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written after this element's attributes and before its end tag,
                // because XML allows no attributes after child content.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Builds the property metadata once per type. Each entry pairs the C# property name with
        /// its XML attribute name, an access kind, an optional pattern, allowed values and a range.
        /// Status accepts a comma-separated list of up to four of removed, created, modified and
        /// deleted, while SwitchId and Type list the same values as the SWITCH_ID_ and TYPE_
        /// constants.
        /// </summary>
        static DiagNetworkTest()
        {
            string[] textArray1 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], textArray1);
            string[] textArray2 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], textArray2);
            string[] textArray4 = new string[] { "0-4294967295" };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray4);
            string[] textArray6 = new string[] { "0-4294967295" };
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray6);
            string[] textArray7 = new string[] { "1-1440" };
            LengthMeta = new UcsPropertyMeta("Length", "length", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], textArray7);
            string[] textArray8 = new string[] { "1-64" };
            // Order is registered with AccessType.Naming and range 1-64; it is the value
            // substituted into "network-test-[Order]" in Meta.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(byte), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], textArray8);
            string[] textArray9 = new string[] { "0-4294967295" };
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "A", "B", "NONE" }, textArray9);
            string[] textArray10 = new string[] { "0-4294967295" };
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "eth", "fc" }, textArray10);
            AccessPrivilege = new string[] { "admin", "pn-policy" };
            string[] textArray11 = new string[0];
            string[] textArray12 = new string[] { "admin", "pn-policy" };
            // Ties the class name, the diagNetworkTest element name used by WriteXml, the rn
            // pattern and the two privileges to the full property list. Sacl and status are listed
            // even though only status has a dirty bit.
            Meta = new UcsMoMeta("DiagNetworkTest", "diagNetworkTest", "network-test-[Order]", _VersionMeta.Version131c, UcsMoMeta.AccessType.Naming, textArray11, textArray12, new UcsPropertyMeta[] { DnMeta, LengthMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TypeMeta });
        }
    }
}
