/*
 * Holds a managed object keyed by an enclosure id and a slot id, and reads and writes it as an XML
 * element named lstorageLocalDiskRef. The setters for childAction, EnclosureId and SlotId each set
 * a bit in dirtyMask0, and a Dirty write emits only the flagged attributes. LoadFromXml assigns
 * the fields straight from attributes without setting those bits, then loads nested elements as
 * children. The static metadata links the rn pattern to the two ids that MakeRn formats.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class LstorageLocalDiskRef : FenvezoManagedObject
    {
        private string childAction;
        /// <summary>
        /// Bit 16 marks childAction. WriteXml tests bits 1, 2, 4 and 8 directly for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        /// <summary>
        /// Union of the seven dirty bits used here (1|2|4|8|0x10|0x20|0x40 = 0x7f).
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;
        private const uint FLD_MASK0_ENCLOSUREID = 0x20;
        private const uint FLD_MASK0_SLOTID = 0x40;
        /// <summary>
        /// Only the "read-only" privilege, the same one given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EnclosureIdMeta;
        private uint enclosureId;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SlotIdMeta;
        private uint slotId;
        public static readonly UcsPropertyMeta StatusMeta;
        
        static LstorageLocalDiskRef()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0x00000000u, 0x00000100u, null, new string [] {      }, new string [] {  "0-4294967295"  });
            // EnclosureId and SlotId have Internal access and span the full uint range.
            EnclosureIdMeta = new UcsPropertyMeta("EnclosureId", "enclosureId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string [] {      }, new string [] {  "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0x00000000u, 0x00000100u, null, new string [] {      }, new string [] {  "0-4294967295"  });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {      }, new string [] {  "0-4294967295"  });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string [] {      }, new string [] {  "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {      }, new string [] {  "0-4294967295"  });
            // The rn pattern diskref-[EnclosureId]-slot-[SlotId] is the format MakeRn produces.
            Meta = new UcsMoMeta("LstorageLocalDiskRef", "lstorageLocalDiskRef", "diskref-[EnclosureId]-slot-[SlotId]", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string [] {      }, new string [] { "read-only"  }, new UcsPropertyMeta[] { DnMeta, EnclosureIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta });
            AccessPrivilege = new string [] { "read-only"  };
        }
        /// <summary>
        /// After this call, a Dirty write emits every attribute except sacl.
        /// </summary>
        public override void MarkDirty ()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public void AddChild (ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lstorageLocalDiskRef", option);
        }
        
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty returns false under Dirty, neither the element nor its children are
            // written.
            if (option == WriteXmlOption.Dirty)
            {
                // Check if the object is dirty
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", ChildAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The enclosureId attribute is written between dn and rn, following alphabetical
            // attribute order.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCLOSUREID) != 0)
            {
                w.WriteAttributeString("enclosureId", XmlConvert.ToString(EnclosureId));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl has no dirty bit, so it appears only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", Sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SLOTID) != 0)
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(SlotId));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // All extra properties share bit 8 and are written back with their first letter
            // lowercased.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var item in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(item), xtraProperty[item]);
                }
            }
            // Must run before WriteEndElement so that the children are nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because moving through the attributes leaves the reader positioned
            // on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment leaves dirtyMask0 as it was, so freshly loaded values do not
            // count as dirty.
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
                        case "enclosureId":
                            // A negative, non-numeric or oversized value, such as "-1" or
                            // "4294967296", throws and is caught below.
                            enclosureId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "slotId":
                            slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unrecognized attribute is stored with its first letter
                            // capitalized so that WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed parse keeps the raw text as an extra property, and the field keeps
                    // its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would consume the parent's
            // later nodes.
            if (empty)
            {
                return;
            }
            // Returns at this element's own end tag, because each child element's LoadFromXml
            // reads its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen from the element name.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn (uint enclosureId, uint slotId)
        {
            // For enclosureId 1 and slotId 3 this returns "diskref-1-slot-3".
            return string.Format("diskref-{0}-slot-{1}", enclosureId.ToString(), slotId.ToString());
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
        /// <summary>
        /// Setting the value sets bit 0x20, which puts enclosureId into Dirty writes.
        /// </summary>
        public uint EnclosureId
        {
            get
            {
                return this.enclosureId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ENCLOSUREID;
                enclosureId = value;
            }
        }
        /// <summary>
        /// Has no setter; only LoadFromXml assigns the value.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        /// <summary>
        /// Setting the value sets bit 0x40, which puts slotId into Dirty writes.
        /// </summary>
        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SLOTID;
                slotId = value;
            }
        }
    }
}
