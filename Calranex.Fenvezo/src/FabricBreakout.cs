/*
 * Models a breakout entry for one port, identified by a slot number and a port number, and
 * converts it to and from an XML element named fabricBreakout. Each setter records its change as a
 * bit in dirtyMask0. When asked for Dirty output, WriteXml checks those bits and writes only the
 * changed attributes, and MarkDirty sets every bit at once. LoadFromXml copies attributes straight
 * into the fields, bypassing the setters, then builds child objects through ClassFactory and loads
 * each one recursively. The static constructor builds the property and class metadata, and MakeRn
 * forms the relative name from the two naming values.
 */
namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class FabricBreakout : FenvezoManagedObject
    {
        
        /// <summary>
        /// Matches the values listed in BreakoutTypeMeta, together with BREAKOUT_TYPE_UNKNOWN; the
        /// BreakoutType setter does not check the value against either.
        /// </summary>
        public const string BREAKOUT_TYPE_10G_4X = "10g-4x";
        
        public const string BREAKOUT_TYPE_UNKNOWN = "unknown";
        
        /// <summary>
        /// Each metadata field is assigned once in the static constructor and collected into Meta
        /// there.
        /// </summary>
        public static readonly UcsPropertyMeta BreakoutTypeMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta PortIdMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SlotIdMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields. The setters change them together with a dirty bit, while LoadFromXml
        /// writes them directly.
        /// </summary>
        private string breakoutType;
        
        private string childAction;
        
        private uint portId;
        
        private string sacl;
        
        private uint slotId;
        
        /// <summary>
        /// This class's dirty bits start at 16. Bits 1, 2, 4 and 8 are tested in WriteXml for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_BREAKOUTTYPE = 16U;
        
        private const uint FLD_MASK0_CHILDACTION = 32U;
        
        private const uint FLD_MASK0_PORTID = 64U;
        
        private const uint FLD_MASK0_SLOTID = 128U;
        
        /// <summary>
        /// Union of all eight bits: 1+2+4+8 for the shared attributes plus 16+32+64+128 for the
        /// four class bits, giving 255.
        /// </summary>
        private const uint FLD_MASK0 = 255U;
        
        /// <summary>
        /// Filled in the static constructor with the same five privilege names that are passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        
        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing into it, so the next Dirty write emits every
            // masked attribute. sacl is not among them, because WriteXml writes it only under All.
            this.dirtyMask0 = FabricBreakout.FLD_MASK0;
        }
        
        public string BreakoutType
        {
            get
            {
                return this.breakoutType;
            }
            set
            {
                // OR-ing keeps bits already set by other setters. The bit is set even when the new
                // value equals the old one.
                this.dirtyMask0 = (this.dirtyMask0 | FabricBreakout.FLD_MASK0_BREAKOUTTYPE);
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
                this.dirtyMask0 = (this.dirtyMask0 | FabricBreakout.FLD_MASK0_CHILDACTION);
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
                this.dirtyMask0 = (this.dirtyMask0 | FabricBreakout.FLD_MASK0_PORTID);
                this.portId = value;
            }
        }
        
        /// <summary>
        /// No setter and no dirty bit: sacl is only set by LoadFromXml and only written in All
        /// output.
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
                this.dirtyMask0 = (this.dirtyMask0 | FabricBreakout.FLD_MASK0_SLOTID);
                this.slotId = value;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child collection, which WriteXml emits through childWriteXml
        /// after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name fabricBreakout, which is also the XML name recorded in
            // Meta.
            this.WriteXml(w, "fabricBreakout", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its start tag. childWriteXml
            // is never reached, so its children are skipped as well.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written for any option other than Dirty; under Dirty it is written
            // only when its bit is set. Example: with the mask otherwise clear, setting SlotId = 2
            // leaves 128, so only slotId="2" is written.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricBreakout.FLD_MASK0_BREAKOUTTYPE))))
            {
                w.WriteAttributeString("breakoutType", this.breakoutType);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricBreakout.FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bits 1, 2 and 4 guard dn, rn and status, which are held by the base object; this
            // class has no setters for them.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricBreakout.FLD_MASK0_PORTID))))
            {
                // XmlConvert writes the invariant decimal form, so 48 becomes "48", which
                // XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Only the All option writes sacl. Other non-Dirty options leave it out, unlike the
            // attributes around it.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricBreakout.FLD_MASK0_SLOTID))))
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 governs all extra properties as one group. Keys stored through FirstCharUpper
            // are written back through FirstCharLower.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 8u))))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // reports false and the empty check below would be lost.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // sets none of this class's dirty bits.
                    switch (r.Name) {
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
                            // A value that is not a valid unsigned 32-bit number, such as "abc" or
                            // "-1", throws. The catch below then keeps the raw text as an extra
                            // property under the FirstCharUpper form of the name, and portId keeps
                            // its prior value.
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
                        // Unrecognized attributes are kept as extra properties so that WriteXml
                        // can emit them again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag to wait for, so reading stops here.
            if (empty)
            {
                return;
            }
            // Provided each child's LoadFromXml reads through its own end tag, as this one does,
            // the first EndElement met here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory. The child is added
                    // before it loads its own attributes and descendants.
                    UcsBase childRef = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childRef);
                    childRef.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(uint slotId, uint portId)
        {
            // Follows the Meta naming pattern: slot 1, port 5 gives "breakout-slot-1-port-5". The
            // ranges 1-2 and 1-48 recorded in the metadata are not checked here.
            return string.Format("breakout-slot-{0}-port-{1}", slotId.ToString(), portId.ToString());
        }
        
        /// <summary>
        /// Runs once before the class is first used, so Meta and AccessPrivilege are set before any
        /// instance exists.
        /// </summary>
        static FabricBreakout()
        {
            BreakoutTypeMeta = new UcsPropertyMeta("BreakoutType", "breakoutType", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "10g-4x",
                        "unknown"}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // PortId and SlotId are marked Naming; these are the two values that MakeRn and the
            // Meta pattern combine into the rn.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        }, new string[] {
                        "1-48"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        }, new string[] {
                        "1-2"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Collects the seven property metadata objects, and its rn pattern uses the same
            // placeholders that MakeRn fills.
            Meta = new UcsMoMeta("FabricBreakout", "fabricBreakout", "breakout-slot-[SlotId]-port-[PortId]", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        }, new string[] {
                        "admin",
                        "ext-lan-config",
                        "ext-lan-policy",
                        "ext-san-config",
                        "ext-san-policy"}, new UcsPropertyMeta[] {
                        FabricBreakout.BreakoutTypeMeta,
                        FabricBreakout.DnMeta,
                        FabricBreakout.PortIdMeta,
                        FabricBreakout.RnMeta,
                        FabricBreakout.SaclMeta,
                        FabricBreakout.SlotIdMeta,
                        FabricBreakout.StatusMeta});
            FabricBreakout.AccessPrivilege = new string[] {
                    "admin",
                    "ext-lan-config",
                    "ext-lan-policy",
                    "ext-san-config",
                    "ext-san-policy"};
        }
    }
}
