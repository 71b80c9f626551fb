/*
 * Models an object with a name, an order, a state and a type, plus dn, rn and status, and converts
 * it to and from an XML element named lsbootNVMe. Each property setter ORs its own bit into
 * dirtyMask0, and under the DirtyOnly option WriteXml writes only the attributes whose bits are
 * set. LoadFromXml assigns the fields directly without touching the mask, parses order as an
 * unsigned integer, and stores unparsable or unknown attributes in xtraProperty. It then creates a
 * child through ClassFactory for each nested element, and that child reads its own subtree.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    [Serializable]
    public class LsbootNVMe : ZalveroManagedObject
    {
        /// <summary>
        /// MarkDirty sets all eight bits: the low four shared ones and 0x10 through 0x80 for name,
        /// order, state and type.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml sets this value, and it has no dirty bit. WriteXml writes it only under
        /// the Default option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// The setter marks the bit even when the value does not change. It does not update rn,
        /// which MakeRn derives from the name.
        /// </summary>
        public string Name
        {
            get { return this.name; }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }

        }

        /// <summary>
        /// The setter does not check the 1-255 range given in OrderMeta. The field starts at 0, so
        /// a fresh object writes order="0".
        /// </summary>
        public uint Order
        {
            get { return this.order; }

            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }

        }

        /// <summary>
        /// Any string is accepted. STATE_DISABLED and STATE_ENABLED give the capitalized forms,
        /// while StateMeta also lists the lowercase ones.
        /// </summary>
        public string State
        {
            get { return this.state; }

            set
            {
                dirtyMask0 |= FLD_MASK0_STATE;
                this.state = value;
            }

        }

        /// <summary>
        /// NVME is the only value listed in TypeMeta, and it is available as TYPE_NVME.
        /// </summary>
        public string Type
        {
            get { return this.type; }

            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }

        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. Children added here are
        /// written after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "lsbootNVMe", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, an object with no dirty bits writes nothing at all: no empty
            // element, and none of its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only under Default. Any option other than Default and DirtyOnly
            // writes every attribute except this one.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Under DirtyOnly, each attribute needs its own bit in dirtyMask0, and a setter sets
            // that bit. Values loaded from XML leave the bits unset, so they are not written back.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
            {
                // XmlConvert formats the value without culture. For example, an order of 3 is
                // written as "3".
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATE) != 0)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRA_PROPERTY) != 0)
            {
                // All extra properties share a single bit. Their keys go back through
                // FirstCharLower after being stored with FirstCharUpper.
                foreach(string xtraAttribute in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttribute),this.xtraProperty[xtraAttribute]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is taken before moving onto the attributes, because IsEmptyElement no longer
            // refers to the element once the reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            UcsBase ch;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                       case "dn":
                            this.dn = r.Value;
                            break;
                       case "name":
                            this.name = r.Value;
                            break;
                       case "order":
                            // ToUInt32 throws on values such as "abc", "-1" or "4294967296". The
                            // catch below then keeps the text under the key "Order" in
                            // xtraProperty, and order keeps its previous value.
                            this.order = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                       case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                       case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                   // If a case throws, the raw attribute value is stored as an extra property
                   // instead of being lost.
                   this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }

            // The loop ends at this element's closing tag. Each child consumes its own subtree, so
            // nested end tags never reach this loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type comes from the element name. The model type comes from the
                    // handle, or Monolithic when there is no handle; a handle that is not a
                    // ZalveroHandle makes the cast throw.
                    ch = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Monolithic);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// This follows the "nvme-[Name]" pattern in Meta. For example, "boot1" gives "nvme-boot1",
        /// while a null name gives "nvme-" because string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            string RnPattern = string.Format("nvme-{0}", name);
            return RnPattern;
        }

        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";

        public const string TYPE_NVME = "NVME";

        

        /// <summary>
        /// All fields start at their defaults: the strings are null and order is 0.
        /// </summary>
        public LsbootNVMe()
        {
        }


        [NonSerialized]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The pattern describes a name of one alphanumeric character, or of 2 to 30 characters
        /// that start and end with an alphanumeric character and may contain _ or - in between. For
        /// example, "a-1" fits and "-a" does not.
        /// </summary>
        [NonSerialized]
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Create, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Order is declared as UInt32, but its listed range is 1-255.
        /// </summary>
        [NonSerialized]
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(System.UInt32), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {  "1-255" });

        [NonSerialized]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Both capitalizations are listed, so "enabled" and "Enabled" are both valid values.
        /// </summary>
        [NonSerialized]
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] { "0-4294967295" });

        [NonSerialized]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

        [NonSerialized]
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"NVME" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The property metas must stay declared above Meta, because static initializers run in
        /// textual order and moving them would leave nulls in this array.
        /// </summary>
        [NonSerialized]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootNVMe", "lsbootNVMe", "nvme-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {  DnMeta , NameMeta , OrderMeta , RnMeta , StateMeta , StatusMeta , TypeMeta  });

        [NonSerialized]
        public static readonly UcsMoMeta ModularMeta = LsbootNVMeModular.Meta;

        #region ' Meta '
        #endregion ' Meta '

        #region ' Constants '
        #endregion ' Constants '

        #region ' Properties '
        #endregion ' Properties '

        #region ' Methods '
        #endregion ' Methods '

        #region ' Fields '
        private string childAction;
        private string name;
        private uint order;
        private string state;
        private string type;
        #endregion ' Fields '

        /// <summary>
        /// These are the same three privileges as in Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #region ' field Mask '
        /// <summary>
        /// The four named bits 0x10 to 0x80 are specific to this class, and together with the low
        /// four shared bits they make up 0xff.
        /// </summary>
        const uint FLD_MASK0 = 0xffU;  // 8 combined masks
        const uint FLD_MASK0_NAME = 0x10U;
        const uint FLD_MASK0_ORDER = 0x20U;
        const uint FLD_MASK0_STATE = 0x40U;
        const uint FLD_MASK0_TYPE = 0x80U;
        #endregion ' field Mask '
    }
}
