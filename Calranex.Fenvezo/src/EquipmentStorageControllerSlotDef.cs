/*
 * Holds one controller slot definition, named by a 16-bit slot number, and converts it to and from
 * an XML element. SlotNum and the protected ChildAction are the only settable values, and each
 * setter marks a bit in the inherited dirtyMask0 that WriteXml consults for the Dirty option.
 * numSlots, order and sacl are filled only by LoadFromXml and written only for the All option.
 * Unknown or unparsable attributes are kept in xtraProperty and written back, and child elements
 * are built through ClassFactory. The static constructor sets up metadata whose naming pattern
 * MakeRn reproduces.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Security.Authentication;
    
    
    public class EquipmentStorageControllerSlotDef : FenvezoManagedObject
    {
        
        /// <summary>
        /// Own dirty bits start at bit 4 because WriteXml uses 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties. The full mask comes to 0x3F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = ((uint)1 << 4);
        
        private const uint FLD_MASK0_SLOTNUM = ((uint)1 << 5);
        
        private const uint FLD_MASK0 = 0x1 | 0x2 | 0x4 | 0x8 | FLD_MASK0_CHILDACTION | FLD_MASK0_SLOTNUM;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NumSlotsMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SlotNumMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// LoadFromXml assigns these fields directly, so loading marks nothing dirty. numSlots,
        /// order and sacl have no setter and change only through loading.
        /// </summary>
        private string childAction;
        
        private ushort numSlots;
        
        private ushort order;
        
        private string sacl;
        
        private ushort slotNum;
        
        /// <summary>
        /// The static constructor assigns this a single "read-only" entry, the same string given to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        public override void MarkDirty()
        {
            // This overwrites the mask with 0x3F. A following Dirty write then emits childAction,
            // dn, rn, slotNum, status and the extra properties, but still not numSlots, order or
            // sacl.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        ///Constant that represents the CheckedProperty of String type called ChildAction.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of UInt16 type called NumSlots.
        /// Possible values are:
        ///</summary>
        public ushort NumSlots
        {
            get
            {
                return this.numSlots;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of UInt16 type called Order.
        /// Possible values are:
        ///</summary>
        public ushort Order
        {
            get
            {
                return this.order;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of String type called Sacl.
        /// Possible values are:
        ///</summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        ///Identifies the controller slot (CheckedProperty of type UInt16)
        ///</summary>
        public ushort SlotNum
        {
            get
            {
                return this.slotNum;
            }
            set
            {
                // The slot number is marked dirty on every assignment, even of the same value. rn
                // is not rebuilt here; MakeRn gives the matching name when it is needed.
                dirtyMask0 |= FLD_MASK0_SLOTNUM;
                this.slotNum = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
// The cast throws InvalidCastException when mo is not a UcsBase.
this.child.Add((UcsBase)mo);
}
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentStorageControllerSlotDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object whose IsDirty reports false writes nothing,
            // children included.
            if ((option == WriteXmlOption.Dirty))
            {
                if ((this.IsDirty() == false))
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Any option other than Dirty writes this attribute, while Dirty needs its mask bit.
            // The (0 != 0) term is always false, and the same shape repeats for each writable
            // attribute below.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x1)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // numSlots, order and sacl are written only for the All option.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("numSlots", XmlConvert.ToString(this.numSlots));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x2)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_SLOTNUM)) 
                        || (0 != 0))))
            {
                // XmlConvert writes the ushort in invariant form, for example 7 as "7", which
                // XmlConvert.ToUInt16 in LoadFromXml reads back.
                w.WriteAttributeString("slotNum", XmlConvert.ToString(this.slotNum));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x4)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties share bit 0x8, so under Dirty they are written together or not
            // at all.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x8)) 
                        || (0 != 0))))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children follow the attributes because XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
// IsEmptyElement must be read before moving onto the attributes, since on an attribute node it
// reports false.
bool domElementEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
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
                        case "numSlots":
                            // XmlConvert.ToUInt16 rejects non-numeric text and values above 65535.
                            // For example, numSlots="70000" throws, and the catch stores "70000"
                            // in xtraProperty while numSlots keeps its previous value.
                            this.numSlots = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "order":
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotNum":
                            this.slotNum = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept under the key FirstCharUpper
                            // produces, and WriteXml writes them back after lowering that first
                            // character.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is swallowed, so one bad attribute does not stop the remaining
                    // attributes or the children from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
// A self-closing element has no content or end tag to consume, so loading ends here.
if (domElementEmpty) return;
// This reads until the first EndElement, taken as this element's own closing tag, on the condition
// that each child's LoadFromXml consumes through its own end tag. Non-element nodes are skipped.
while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return; 
                }
                if (r.NodeType == XmlNodeType.Element)
                {
 // The child is added to the list before it loads, and it receives the same handle as this object.
 UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(ushort slotNum)
        {
            // The result is the fixed prefix plus the decimal slot number: slotNum 3 gives
            // "controller-slot-def-3", matching the Meta pattern controller-slot-def-[SlotNum].
            string methodResult = string.Format("controller-slot-def-{0}", slotNum.ToString());
            return methodResult;
        }
        /// <summary>
        /// This runs once, before the first instance or static member is used, so every Meta field
        /// and AccessPrivilege is set before anything reads them.
        /// </summary>
        static EquipmentStorageControllerSlotDef()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << 8), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            NumSlotsMeta = new UcsPropertyMeta("NumSlots", "numSlots", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << 8), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // SlotNum is the only property with NamingProperty access, and it is the value MakeRn
            // and the naming pattern use.
            SlotNumMeta = new UcsPropertyMeta("SlotNum", "slotNum", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // The first string array here is empty and the second holds "read-only", while the
            // config class lists one type name and an empty string. The property array covers all
            // seven metas, and ChildAction has none.
            Meta = new UcsMoMeta("EquipmentStorageControllerSlotDef", "equipmentStorageControllerSlotDef", "controller-slot-def-[SlotNum]", _VersionMeta.Version224a, UcsMoMeta.AccessType.NamingProperty, new string[] {
                        }, new string[] {
                        "read-only"}
            , new UcsPropertyMeta[] {
                        DnMeta, 
                        NumSlotsMeta, 
                        OrderMeta, 
                        RnMeta, 
                        SaclMeta, 
                        SlotNumMeta, 
                        StatusMeta}
            );
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
