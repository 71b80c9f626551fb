/*
 * Holds one managed object's attributes, records in the inherited dirtyMask0 which of them were
 * changed, writes the object as an XML element and reads it back from one. Setters and MarkDirty
 * set mask bits, and WriteXml in Dirty mode uses those bits to pick the attributes it emits.
 * LoadFromXml assigns fields directly, so loading leaves the mask unchanged. Attributes that are
 * unknown or fail to parse are kept in xtraProperty and written back out. Nested elements become
 * children through ClassFactory. The static meta objects describe each property and the object as
 * a whole.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{

    ///<summary>
    /// FabricSanPinTarget 
    ///</summary>
    public class FabricSanPinTarget : FenvezoManagedObject
    {
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so every bit in FLD_MASK0 is set and the
        /// next Dirty-mode write emits every attribute the mask covers. Sacl and targetStatus have
        /// no bit and are still written only in Normal mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public const string FABRIC_ID_A = "A";
        public const string FABRIC_ID_B = "B";
        public const string FABRIC_ID_NONE = "NONE";
        public const string FABRIC_ID_DUAL = "dual";
        public const string TARGET_STATUS_INVALID = "invalid";
        public const string TARGET_STATUS_VALID = "valid";

        /// <summary>
        /// Bits 4 to 9 belong to this class's own properties. WriteXml tests bits 0 to 3 as
        /// literals for dn, rn, status and the extra properties. Together FLD_MASK0 is bits 0 to 9,
        /// that is 0x3FF (1023).
        /// </summary>
        private const uint FLD_MASK0_AGGRPORTID = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_EPDN = 1 << 6;
        private const uint FLD_MASK0_FABRICID = 1 << 7;
        private const uint FLD_MASK0_PORTID = 1 << 8;
        private const uint FLD_MASK0_SLOTID = 1 << 9;
        private const uint FLD_MASK0 = FLD_MASK0_AGGRPORTID
            | FLD_MASK0_CHILDACTION | 1u | FLD_MASK0_EPDN | FLD_MASK0_FABRICID | FLD_MASK0_PORTID | 2u | FLD_MASK0_SLOTID | 4u | 8u;

        #region instance variables

        private uint aggrPortId;

        private string childAction;

        private string epDn;

        private string fabricId;

        private uint portId;

        /// <summary>
        /// Sacl and targetStatus have no setter and no mask bit, so they change only through
        /// LoadFromXml.
        /// </summary>
        private string sacl;

        private uint slotId;

        private string targetStatus;

        #endregion

        #region Constructor

        public FabricSanPinTarget()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Aggr Port ID Property, defined at Version311e
        ///        
        /// Filter: 0-40    
        /// </summary>		
        public uint AggrPortId
        {
            get
            {
                return aggrPortId;
            }

            set
            {
                aggrPortId = value;
                // OR keeps bits set by earlier calls; setting PortId (0x100) and then AggrPortId
                // (0x10) leaves 0x110 in the mask. The value is stored without checking it against
                // the 0-40 range in the meta.
                dirtyMask0 |= FLD_MASK0_AGGRPORTID;
            }
        }

        ///<summary>
        /// Child Action, internal property
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Endpoint Distinguished Name Property, defined at Version101e
        ///        
        /// Filter: 0-4294967295    
        /// </summary>		
        public string EpDn
        {
            get
            {
                return epDn;
            }

            set
            {
                epDn = value;
                dirtyMask0 |= FLD_MASK0_EPDN;
            }
        }

        /// <summary>
        /// Fabric ID Property, defined at Version101e
        /// </summary>		
        public string FabricId
        {
            get
            {
                return fabricId;
            }

            set
            {
                fabricId = value;
                dirtyMask0 |= FLD_MASK0_FABRICID;
            }
        }

        /// <summary>
        /// Port ID Property, defined at Version311e
        ///        
        /// Filter: 0-4    
        /// </summary>		
        public uint PortId
        {
            get
            {
                return portId;
            }

            set
            {
                portId = value;
                dirtyMask0 |= FLD_MASK0_PORTID;
            }
        }

        /// <summary>
        /// SACL Property, defined at Version302a
        ///        
        /// Filter: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}    
        /// </summary>		
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Slot ID Property, defined at Version311e
        ///        
        /// Filter: 0-2    
        /// </summary>		
        public uint SlotId
        {
            get
            {
                return slotId;
            }

            set
            {
                slotId = value;
                dirtyMask0 |= FLD_MASK0_SLOTID;
            }
        }

        /// <summary>
        /// Target Status Property, defined at Version211a
        /// </summary>		
        public string TargetStatus
        {
            get
            {
                return targetStatus;
            }
        }

        #endregion
       #region Methods
        // add child mo directly
        public void AddChild(ManagedObject mo)
        {
           // Adds to the child list without touching dirtyMask0; WriteXml writes children through
           // childWriteXml whatever the mask holds.
           this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses fabricSanPinTarget as the element name, the same XML name given in Meta.
            WriteXml(w, "fabricSanPinTarget", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode, when IsDirty() reports false, nothing is written at all, not even the
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute test follows the same pattern: any option other than Dirty writes
            // the attribute, while Dirty writes it only if its bit is set. For example, a mask of
            // 0x100 yields only portId.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AGGRPORTID) != 0)
            {
               w.WriteAttributeString("aggrPortId", XmlConvert.ToString((uint)(aggrPortId)));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0 is the bit checked for dn, and bit 1 is checked for rn below.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
               w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EPDN) != 0)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FABRICID) != 0)
            {
                w.WriteAttributeString("fabricId", fabricId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORTID) != 0)
            {
               w.WriteAttributeString("portId", XmlConvert.ToString((uint)(portId)));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
               w.WriteAttributeString("rn", rn);
            }
            // Sacl and targetStatus are written only for Normal, not for the other non-Dirty
            // options, and never for Dirty.
            if (option == WriteXmlOption.Normal)
            {
               w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SLOTID) != 0)
            {
               w.WriteAttributeString("slotId", XmlConvert.ToString((uint)(slotId)));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("targetStatus", targetStatus);
            }
            // One bit, bit 3, governs every extra property at once.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
               foreach (var kvp in xtraProperty)
               {
                 var xtraName = CoreUtils.FirstCharLower(kvp.Key);
                 // These are the only known attribute names that can end up in xtraProperty,
                 // because LoadFromXml stores them there when XmlConvert.ToUInt32 fails. Their
                 // typed fields are already written above, so writing the raw value too would
                 // repeat an attribute on the element.
                 if (xtraName == "aggrPortId" || xtraName == "portId" || xtraName == "slotId")
                 {
                     continue;
                 }
                 w.WriteAttributeString(xtraName, kvp.Value);
               }           
            }
           // Children are written after all attributes and before the end tag, because XmlWriter
           // accepts attributes only before element content.
           childWriteXml(w, option);
           w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute. Once the reader sits on an
            // attribute node it reports false, and the child loop below would then read past a
            // self-closing element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "aggrPortId":
                            // A value such as "abc" throws a format error and "4294967296"
                            // overflows; both are caught below. A value such as "41" parses
                            // without error, because no range check is made.
                            aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            // Fields are set directly instead of through the properties, so loaded
                            // values do not mark the object dirty.
                            dn = r.Value;
                            break;
                        case "epDn":
                            epDn = r.Value;
                            break;
                        case "fabricId":
                            fabricId = r.Value;
                            break;
                        case "portId":
                            portId = XmlConvert.ToUInt32(r.Value);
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
                        case "targetStatus":
                            targetStatus = r.Value;
                            break;
                        default:
                            // Unknown names are stored with their first character raised by
                            // CoreUtils.FirstCharUpper, and WriteXml turns them back with
                            // FirstCharLower.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception )
                {
                     // The raw text is kept so the attribute is not lost; only the three uint
                     // attributes can reach this path, and WriteXml leaves those names out.
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
	        if (!isEmptyElement)
	        {
	            // Stops at the first EndElement seen. This relies on each child's LoadFromXml
	            // reading through its own end tag, so that the end tag seen here is this element's
	            // own. Text and whitespace nodes are skipped.
	            while (r.Read())
	            {
	                if (r.NodeType == XmlNodeType.EndElement)
	                {
	                    break;
	                }
	                if (r.NodeType == XmlNodeType.Element)
	                {
	                    // The child type is chosen by element name. The child is added to the list
	                    // before it loads, and it receives the same handle.
	                    UcsBase mo = ClassFactory.CreateObject(r.Name);
	                    child.Add(mo);
	                    mo.LoadFromXml(r, handle);
	                }
	            }
	        }
        }

        ///<summary>
        /// Return MO's rn base on key properties
        ///</summary>
        public static string MakeRn(string fabricId)
        {
            // For example, "A" gives "target-A", which matches the target-[FabricId] pattern in
            // Meta; a null fabricId gives "target-".
            return string.Format("target-{0}",fabricId);
        }	

        #endregion

        #region MO Meta
        /// <summary>
        /// Each entry records the property name, the XML attribute name, the value type, the
        /// version and the access type, followed by restriction values, allowed values and ranges.
        /// </summary>
        public static readonly UcsPropertyMeta AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-40"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_PORTID, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_PORTID, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// FabricId is the naming property that MakeRn uses, and its allowed values are A, B, NONE
        /// and dual.
        /// </summary>
        public static readonly UcsPropertyMeta FabricIdMeta = new UcsPropertyMeta("FabricId", "fabricId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"A", "B", FABRIC_ID_NONE, FABRIC_ID_DUAL}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_PORTID, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to five comma-separated words, such as "del,mod" or "cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-2"});

        /// <summary>
        /// For example, "created,modified" fits this pattern, as does an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// TargetStatus may be only invalid or valid, and it comes solely from loaded XML.
        /// </summary>
        public static readonly UcsPropertyMeta TargetStatusMeta = new UcsPropertyMeta("TargetStatus", "targetStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TARGET_STATUS_INVALID, TARGET_STATUS_VALID}, new string[] {"0-4294967295"});

        /// <summary>
        /// The object is named by the target-[FabricId] pattern, allows FaultInst as a child class,
        /// and lists its properties in the same order WriteXml emits them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricSanPinTarget", "fabricSanPinTarget", "target-[FabricId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingProperty, new string[] {"FaultInst"}, new string[] { "admin", "ext-san-config", "ext-san-policy" }, new UcsPropertyMeta[] { AggrPortIdMeta, DnMeta, EpDnMeta, FabricIdMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, TargetStatusMeta });

         /// <summary>
         /// Holds the same three privilege names as the array passed to Meta.
         /// </summary>
         public static string[] AccessPrivilege = new string[] { "admin", "ext-san-config", "ext-san-policy" };

         #endregion

    }
}
