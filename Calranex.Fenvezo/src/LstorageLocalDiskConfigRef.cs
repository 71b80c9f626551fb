/*
 * Holds a managed object with role, slot number, span id, status and sacl fields, and reads and
 * writes it as an XML element named lstorageLocalDiskConfigRef. Each property setter sets its own
 * bit in dirtyMask0. WriteXml with the Dirty option writes only the attributes whose bits are set,
 * while All writes every attribute. LoadFromXml fills the backing fields directly from the
 * element's attributes without touching dirtyMask0, then loads each nested element as a child. The
 * static constructor builds the metadata that all instances share.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class LstorageLocalDiskConfigRef : FenvezoManagedObject
    {
        private string childAction;
        /// <summary>
        /// Bit 16 of dirtyMask0 marks childAction. WriteXml tests bits 1, 2, 4 and 8 directly for
        /// dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        /// <summary>
        /// Union of all eight dirty bits used here (1|2|4|8|0x10|0x20|0x40|0x80 = 0xff); MarkDirty
        /// assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        private const uint FLD_MASK0_ROLE = 0x20;
        private const uint FLD_MASK0_SLOTNUM = 0x40;
        private const uint FLD_MASK0_SPANID = 0x80;
        /// <summary>
        /// Holds the same privilege list that is passed to Meta; it is assigned in the static
        /// constructor.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta RoleMeta;
        /// <summary>
        /// Role values also listed in RoleMeta; the Role setter stores any string without checking
        /// against them.
        /// </summary>
        public const string ROLE_DED_HOT_SPARE = "ded-hot-spare";
        public const string ROLE_GLOB_HOT_SPARE = "glob-hot-spare";
        public const string ROLE_NORMAL = "normal";
        public const string ROLE_UNKNOWN = "unknown";
        private string role;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SlotNumMeta;
        private ushort slotNum;
        public static readonly UcsPropertyMeta SpanIdMeta;
        /// <summary>
        /// SpanIdMeta accepts this keyword as well as the numeric range 0-8.
        /// </summary>
        public const string SPAN_ID_UNSPECIFIED = "unspecified";
        private string spanId;
        public static readonly UcsPropertyMeta StatusMeta;
        
        static LstorageLocalDiskConfigRef()
        {
            // Dn and Rn are read-only; this class only sets them from XML.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x00000000u, 0x00000100u, null, new string [] {      }, new string [] {  "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x00000000u, 0x00000100u, null, new string [] {      }, new string [] {  "0-4294967295"  });
            RoleMeta = new UcsPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string [] { ROLE_DED_HOT_SPARE, ROLE_GLOB_HOT_SPARE, ROLE_NORMAL, ROLE_UNKNOWN }, new string [] {  "0-4294967295"  });
            // Sacl belongs to a later version than the other properties. Its pattern allows up to
            // five comma-separated keywords from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {      }, new string [] {  "0-4294967295"  });
            // SlotNum has Internal access and range 1-205, although the ushort field itself can
            // hold values up to 65535.
            SlotNumMeta = new UcsPropertyMeta("SlotNum", "slotNum", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string [] {      }, new string [] {  "1-205"  });
            SpanIdMeta = new UcsPropertyMeta("SpanId", "spanId", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string [] { SPAN_ID_UNSPECIFIED }, new string [] {  "0-8"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {      }, new string [] {  "0-4294967295"  });
            // The rn pattern slot-[SlotNum] matches MakeRn, so slot 7 gives rn "slot-7".
            Meta = new UcsMoMeta("LstorageLocalDiskConfigRef", "lstorageLocalDiskConfigRef", "slot-[SlotNum]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string [] {      }, new string [] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-storage", "ls-storage-policy"  }, new UcsPropertyMeta[] { DnMeta, RnMeta, RoleMeta, SaclMeta, SlotNumMeta, SpanIdMeta, StatusMeta });
            AccessPrivilege = new string [] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-storage", "ls-storage-policy"  };
        }
        /// <summary>
        /// Setting every bit means a following Dirty write emits every attribute except sacl, which
        /// WriteXml writes only under All.
        /// </summary>
        public override void MarkDirty ()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name fixed to lstorageLocalDiskConfigRef.
            WriteXml(w, "lstorageLocalDiskConfigRef", option);
        }
        
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when IsDirty returns false, nothing is written: no element and no
            // children.
            if (option == WriteXmlOption.Dirty)
            {
                // Check if the object is dirty
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Each block below writes its attribute whenever the option is not Dirty. Under Dirty
            // it writes the attribute only if its bit is set, so after setting only Role =
            // "normal", a Dirty write emits just the role attribute among these fields.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", ChildAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ROLE) != 0)
            {
                w.WriteAttributeString("role", Role);
            }
            // Sacl has no setter and no dirty bit, so it is written only under All and skipped for
            // every other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", Sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SLOTNUM) != 0)
            {
                // XmlConvert writes the number in invariant-culture form, which matches how
                // LoadFromXml parses it.
                w.WriteAttributeString("slotNum", XmlConvert.ToString(SlotNum));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SPANID) != 0)
            {
                w.WriteAttributeString("spanId", SpanId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // One bit gates all extra properties together. Keys that were stored with an uppercase
            // first letter are written back with a lowercase one.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var item in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(item), xtraProperty[item]);
                }
            }
            // Children are written inside this element, so this call must come before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, BaseHandle handle = null)
        {
            // Must be read before walking the attributes, because afterwards the reader is
            // positioned on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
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
                        case "rn":
                            rn = r.Value;
                            break;
                        case "role":
                            role = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "slotNum":
                            // A non-numeric value, or one outside 0-65535, throws here and is
                            // caught below.
                            slotNum = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "spanId":
                            spanId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // capitalized, so "fooBar" becomes "FooBar", and WriteXml writes it
                            // back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would take the
            // following siblings as children.
            if (empty)
            {
                return;
            }
            // Returns at the first end element. This relies on each child's LoadFromXml consuming
            // its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the child's type, and the child is added to the
                    // list before it loads.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn (ushort slotNum)
        {
            // For slotNum 12 this returns "slot-12".
            return string.Format("slot-{0}", slotNum.ToString());
        }

        /// <summary>
        /// The setter sets bit 16 so that a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public string Role
        {
            get
            {
                return this.role;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ROLE;
                role = value;
            }
        }
        /// <summary>
        /// Read-only here; only LoadFromXml assigns it.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        /// <summary>
        /// Setting the value sets bit 0x40; the setter does not enforce the 1-205 range in
        /// SlotNumMeta.
        /// </summary>
        public ushort SlotNum
        {
            get
            {
                return this.slotNum;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SLOTNUM;
                slotNum = value;
            }
        }
        public string SpanId
        {
            get
            {
                return this.spanId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SPANID;
                spanId = value;
            }
        }
    }
}
