/*
 * Represents one PXE boot-device entry that is read from and written back to XML elements named
 * lsbootPxe. Each property setter records a change as a bit in dirtyMask0. WriteXml checks those
 * bits so that a Dirty write emits only the flagged attributes, while an All write emits every
 * attribute plus childAction. LoadFromXml assigns fields directly from attributes, and it keeps
 * unknown or unparsable attributes in xtraProperty. It then builds a child object through
 * ClassFactory for each nested element. Static metadata describes each attribute and the rn
 * template that MakeRn reproduces.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    ///<summary>
    ///This is Pxe boot device class.
    /// 
    ///This is a managed object class.
    ///</summary>
    public class LsbootPxe : ZalveroManagedObject
    {
        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";

        public const string SUBTYPE_PXE = "PXE";

        public const string TYPE_PXE = "PXE";
        
        /// <summary>
        /// Bits 4 to 10 of dirtyMask0 belong to the setters below. Bits 0 to 3 are the ones
        /// WriteXml tests for dn, rn, status and the extra properties, in that order.
        /// </summary>
        private const uint FLD_MASK0_NAME = 1u << 4;
        private const uint FLD_MASK0_ORDER = 1u << 5;
        private const uint FLD_MASK0_PORT = 1u << 6;
        private const uint FLD_MASK0_SLOT = 1u << 7;
        private const uint FLD_MASK0_STATE = 1u << 8;
        private const uint FLD_MASK0_SUBTYPE = 1u << 9;
        private const uint FLD_MASK0_TYPE = 1u << 10;
        /// <summary>
        /// 0xF covers bits 0 to 3, and the named masks add bits 4 to 10, giving 0x7FF. A Dirty
        /// write after MarkDirty therefore emits every attribute except childAction.
        /// </summary>
        private const uint FLD_MASK0 = (0xFu | FLD_MASK0_NAME | FLD_MASK0_ORDER | FLD_MASK0_PORT | FLD_MASK0_SLOT | FLD_MASK0_STATE | FLD_MASK0_SUBTYPE | FLD_MASK0_TYPE);

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts 1 to 30 characters with a letter or digit at each end and
        /// underscores or hyphens only inside. For example, "pxe_1" fits but "-a" does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-255" });

        /// <summary>
        /// The pattern allows a number from 0 to 255 written without leading zeros, or nothing at
        /// all.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike port, a numeric slot starts at 1. The words L, MLOM, L1 and L2 or an empty value
        /// are also listed.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|L|MLOM|L1|L2){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Both the capitalised constants and lowercase spellings are listed as accepted values.
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {STATE_DISABLED, STATE_ENABLED, "disabled", "enabled"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"PXE"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"PXE"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The property list follows the same order in which WriteXml emits attributes. The rn
        /// template pxe-[Name] is the one MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootPxe", "lsbootPxe", "pxe-[Name]", _VersionMeta.Version201a, UcsMoMeta.AccessType.NamingOnly, new string[] { }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, PortMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta });

        public static readonly UcsMoMeta ModularMeta = LsbootPxeModular.Meta;

        public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};

        /// <summary>
        /// Assigns rather than ORs, so all tracked bits end up set regardless of which were set
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// There is no setter, so only LoadFromXml fills this value and only an All write sends it
        /// back.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Each setter ORs in its bit before storing, so assigning an unchanged value still flags
        /// it. Nothing here checks the value against the metadata patterns.
        /// </summary>
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint Order { get { return order; } set { dirtyMask0 |= FLD_MASK0_ORDER; order = value; } }
        public string Port { get { return port; } set { dirtyMask0 |= FLD_MASK0_PORT; port = value; } }
        public string Slot { get { return slot; } set { dirtyMask0 |= FLD_MASK0_SLOT; slot = value; } }
        public string State { get { return state; } set { dirtyMask0 |= FLD_MASK0_STATE; state = value; } }
        public string Subtype { get { return subtype; } set { dirtyMask0 |= FLD_MASK0_SUBTYPE; subtype = value; } }
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }

        private string childAction;
        private string name;
        private uint order;
        private string port;
        private string slot;
        private string state;
        private string subtype;
        private string type;

        ///<summary>
        ///Constructor for LsbootPxe class.
        ///</summary> 
        public LsbootPxe()
            : base()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Uses the same element name as Meta, so loaded and written elements match. The other
        /// overload lets a caller choose a different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootPxe", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing changed, a Dirty write produces no element at all, so its children are
            // not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // childAction has no dirty bit, so it appears only in a full write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Every option other than Dirty passes each guard below. Only a Dirty write consults
            // the individual bits.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 4)))
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 5)))
            {
                // XmlConvert gives culture-independent text, so an order of 3 is always written as
                // "3".
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 6)))
            {
                w.WriteAttributeString("port", port);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 1)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 7)))
            {
                w.WriteAttributeString("slot", slot);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 8)))
            {
                w.WriteAttributeString("state", state);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 2)))
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 9)))
            {
                w.WriteAttributeString("subtype", subtype);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 10)))
            {
                w.WriteAttributeString("type", type);
            }

            // Bit 3 covers all extra properties together. The key case is converted back with
            // FirstCharLower, mirroring the FirstCharUpper used when loading.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 3)))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
            }
            // Children are written after this element's attributes and before its end tag, using
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving onto attributes, because IsEmptyElement reports
            // false while the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so this loop flags no
            // dirty bits.
            while (r.MoveToNextAttribute()) 
            {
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
                        case "name":
                            name = r.Value;
                            break;
                        case "order":
                            // Throws for text such as "abc" or "-1", or for a value beyond the
                            // uint range. The catch below then keeps the raw text.
                            order = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "port":
                            port = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "slot":
                            slot = r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "subtype":
                            subtype = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        // Attribute names this class does not model are kept so that WriteXml can
                        // send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // For example, order="abc" fails to parse and is stored under the key
                    // FirstCharUpper("order") returns. The order field keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so the reader is left on its last attribute.
            if (isEmpty)
                return;

            while (r.Read())
            {
                // Reaching an end tag here means this element is finished. This relies on each
                // child's LoadFromXml consuming up to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // A non-null handle must be a ZalveroHandle or the cast throws. A null handle
                // passes 0 as the model type.
                UcsBase child = ClassFactory.CreateObject(r.Name,
                        handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                // The child is added before it loads, so it stays in the list even if its loading
                // throws.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// For example, MakeRn("boot1") returns "pxe-boot1". A null name formats as empty text,
        /// giving "pxe-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("pxe-{0}", name);
        }
    }
}
