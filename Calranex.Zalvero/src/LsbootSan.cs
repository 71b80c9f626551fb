/*
 * Represents one SAN boot-device entry that is read from and written back to XML elements named
 * lsbootSan. Its setters flag changes in dirtyMask0 so that WriteXml in Dirty mode sends only the
 * flagged attributes, while All mode sends them all plus childAction. LoadFromXml fills fields
 * straight from the attributes and keeps any it cannot place or parse in xtraProperty. It then
 * recurses into nested elements through ClassFactory. The metadata fixes the rn template
 * san-[Name] that MakeRn rebuilds.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    ///<summary>
    ///This is San boot device class.
    /// 
    ///This is a managed object class.
    ///</summary>
    public class LsbootSan : ZalveroManagedObject
    {
        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";

        public const string SUBTYPE_SAN = "SAN";

        public const string TYPE_SAN = "SAN";
        
        /// <summary>
        /// Bits 4 to 10 track lun, name, order, slot, state, subtype and type. Bits 0 to 3 are
        /// tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_LUN = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_ORDER = 1u << 6;
        private const uint FLD_MASK0_SLOT = 1u << 7;
        private const uint FLD_MASK0_STATE = 1u << 8;
        private const uint FLD_MASK0_SUBTYPE = 1u << 9;
        private const uint FLD_MASK0_TYPE = 1u << 10;
        /// <summary>
        /// 0xF plus bits 4 to 10 gives 0x7FF, which is every bit WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = (0xFu | FLD_MASK0_LUN | FLD_MASK0_NAME | FLD_MASK0_ORDER | FLD_MASK0_SLOT | FLD_MASK0_STATE | FLD_MASK0_SUBTYPE | FLD_MASK0_TYPE);

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows 0 to 255 without leading zeros, or an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Between 1 and 30 characters: a single letter or digit, or alphanumeric ends with
        /// underscores or hyphens allowed in between. For example, "san-a" fits and "a_" does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-255" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Numeric slots run from 1 to 255. MLOM, L1, L2 or an empty value are also listed, but not
        /// the bare L that the PXE slot lists.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|MLOM|L1|L2){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepted values include both the capitalised constants and their lowercase forms.
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {STATE_DISABLED, STATE_ENABLED, "disabled", "enabled"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"SAN"}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"SAN"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The property order here matches the attribute order that WriteXml produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootSan", "lsbootSan", "san-[Name]", _VersionMeta.Version201a, UcsMoMeta.AccessType.NamingOnly, new string[] { }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, LunMeta, NameMeta, OrderMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta });

        public static readonly UcsMoMeta ModularMeta = LsbootSanModular.Meta;

        public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};

        /// <summary>
        /// Overwrites the mask so that a following Dirty write behaves like a full attribute write,
        /// though without childAction.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only outside loading; it is written only when the option is All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Setting flags the bit even if the value is unchanged, and the value is not validated
        /// here.
        /// </summary>
        public string Lun { get { return lun; } set { dirtyMask0 |= FLD_MASK0_LUN; lun = value; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint Order { get { return order; } set { dirtyMask0 |= FLD_MASK0_ORDER; order = value; } }
        public string Slot { get { return slot; } set { dirtyMask0 |= FLD_MASK0_SLOT; slot = value; } }
        public string State { get { return state; } set { dirtyMask0 |= FLD_MASK0_STATE; state = value; } }
        public string Subtype { get { return subtype; } set { dirtyMask0 |= FLD_MASK0_SUBTYPE; subtype = value; } }
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }

        private string childAction;
        private string lun;
        private string name;
        private uint order;
        private string slot;
        private string state;
        private string subtype;
        private string type;

        ///<summary>
        ///Constructor for LsbootSan class.
        ///</summary> 
        public LsbootSan()
            : base()
        {
        }
        /// <summary>
        /// Throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootSan", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object produces nothing under Dirty, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // childAction is emitted only here, since no dirty bit exists for it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // When the option is not Dirty, this guard and the ones below always pass.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 4)))
            {
                // Lun uses bit 4, which is the name bit in the PXE class, so the two masks must
                // not be mixed.
                w.WriteAttributeString("lun", lun);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 5)))
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 6)))
            {
                // A culture-independent conversion, so an order of 12 is always written as "12".
                w.WriteAttributeString("order", XmlConvert.ToString(order));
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

            // One bit governs every extra property at once. FirstCharLower restores the key case
            // that FirstCharUpper altered on load.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (1u << 3)))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
            }
            // Children follow the attributes and share the write option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first, because IsEmptyElement no longer reflects the element once
            // the reader moves to an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment here leaves the setters' dirty bits unset.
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
                        case "lun":
                            lun = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "order":
                            // Values like "x", "-5" or numbers beyond the uint range throw. The
                            // catch below keeps the raw string, and the order field keeps its
                            // previous value.
                            order = XmlConvert.ToUInt32(r.Value);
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
                        // Unmodelled attributes are preserved so that they can be written out
                        // again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // For example, order="x" ends up in xtraProperty under
                    // FirstCharUpper("order").
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children to read, so the method returns while positioned on
            // the attributes.
            if (isEmpty)
                return;

            while (r.Read())
            {
                // Stops at this element's end tag. Each nested LoadFromXml is expected to consume
                // its own end tag first.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Only element nodes become children, so whitespace and comments are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // A handle that is not a ZalveroHandle makes the cast throw. Without a handle, the
                // model type passed is 0.
                UcsBase child = ClassFactory.CreateObject(r.Name,
                        handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                // The child is added to the list before loading, so it is kept even if its load
                // fails.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// MakeRn("lun0") yields "san-lun0", and a null name yields "san-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("san-{0}", name);
        }
    }
}
