/*
 * Represents one pin target, the kind of child that FabricLanPinGroup's metadata lists, identified
 * by its fabric. It converts between object fields and fabricLanPinTarget XML elements. The type
 * initializer builds the shared metadata once. Each writable property sets its own bit in the
 * inherited dirty mask, and WriteXml consults those bits so that a Dirty write carries only what
 * changed. LoadFromXml copies attributes into fields without marking them dirty, diverts unknown
 * or badly formatted attributes to the extra-property map, and recursively loads nested elements
 * as children. MakeRn derives target-{fabricId} from the fabric id.
 */
namespace Calranex.Fenvezo {
    using System.ComponentModel;
    using System.Text;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class FabricLanPinTarget : FenvezoManagedObject {

        /// <summary>
        /// These four constants match the values that FabricIdMeta allows for the naming property.
        /// </summary>
        public const string FABRIC_ID_A = "A";
        public const string FABRIC_ID_B = "B";
        public const string FABRIC_ID_NONE = "NONE";
        public const string FABRIC_ID_DUAL = "dual";
        /// <summary>
        /// These two constants match the values that TargetStatusMeta allows, and that property is
        /// read-only.
        /// </summary>
        public const string TARGET_STATUS_INVALID = "invalid";
        public const string TARGET_STATUS_VALID = "valid";
        /// <summary>
        /// Bits follow the same layout as the group class: 1, 2, 4 and 8 are left for dn, rn,
        /// status and extra properties, and each writable field here takes one higher bit from 16
        /// to 512.
        /// </summary>
        private const uint FLD_MASK0_AGGRPORTID = 16;
        private const uint FLD_MASK0_CHILDACTION = 32;
        private const uint FLD_MASK0_EPDN = 64;
        private const uint FLD_MASK0_FABRICID = 128;
        private const uint FLD_MASK0_PORTID = 256;
        private const uint FLD_MASK0_SLOTID = 512;
        /// <summary>
        /// Sum of bits 1 through 512, so MarkDirty flags all ten gated attribute groups.
        /// </summary>
        private const uint FLD_MASK0 = 1023;
        public static readonly UcsPropertyMeta AggrPortIdMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta FabricIdMeta;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TargetStatusMeta;
        public static readonly UcsMoMeta Meta;
        private uint aggrPortId;
        private string childAction;
        private string epDn;
        private string fabricId;
        private uint portId;
        private string sacl;
        private uint slotId;
        private string targetStatus;
        /// <summary>
        /// Repeats the privilege list that the static constructor passes into Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
                "admin",
                "ext-lan-config",
                "ext-lan-policy"};
        
        #region Constructor
        /// <summary>
        /// Runs once before first use, so the metadata is complete before any instance reads
        /// Meta.XmlTag in WriteXml.
        /// </summary>
        static FabricLanPinTarget()
        {
            // The range restriction recorded here is 0 to 40. The setter does not check it, so any
            // uint can be stored and written.
            AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] { },new string[] { "0-40" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read , 0, 256, null, new string[] { },new string[] { "0-4294967295" });

            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , 0, 256, null, new string[] { },new string[] { "0-4294967295" });

            // FabricId names the object and fills the [FabricId] slot of the rn format, so
            // changing it changes which target the rn identifies.
            FabricIdMeta = new UcsPropertyMeta("FabricId", "fabricId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty , null, null, null, new string[] { "A", "B", "NONE", "dual"},new string[] { "0-4294967295" });

            // The meta records 0 to 4 for portId, and SlotIdMeta below records 0 to 2. Neither
            // limit is enforced by the property setters.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] { },new string[] { "0-4" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read , 0, 256, null, new string[] { },new string[] { "0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { },new string[] { "0-4294967295" });

            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] { },new string[] { "0-2" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { },new string[] { "0-4294967295" });

            // Read-only, so no setter or dirty bit exists for it. It travels out only with the All
            // option.
            TargetStatusMeta = new UcsPropertyMeta("TargetStatus", "targetStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read , null, null, null, new string[] { "invalid", "valid"},new string[] { "0-4294967295" });

            // Only FaultInst is declared as a child class, and the rn format is target-[FabricId],
            // matching MakeRn.
            Meta = new UcsMoMeta("FabricLanPinTarget", "fabricLanPinTarget", "target-[FabricId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { AggrPortIdMeta, DnMeta, EpDnMeta, FabricIdMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, TargetStatusMeta });

        }

        #endregion

        #region Properties
        public uint AggrPortId
        {
            get
            {
                return this.aggrPortId;
            }

            set
            {
                this.aggrPortId = value;
                // Numeric setters mark the field as dirty even when the new value equals the old
                // one, the same as the string setters.
                this.dirtyMask0 |= FLD_MASK0_AGGRPORTID;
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
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string EpDn
        {
            get
            {
                return this.epDn;
            }

            set
            {
                this.epDn = value;
                this.dirtyMask0 |= FLD_MASK0_EPDN;
            }
        }

        public string FabricId
        {
            get
            {
                return this.fabricId;
            }

            set
            {
                this.fabricId = value;
                this.dirtyMask0 |= FLD_MASK0_FABRICID;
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
                this.portId = value;
                this.dirtyMask0 |= FLD_MASK0_PORTID;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml and written out only with the All option.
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
                this.slotId = value;
                this.dirtyMask0 |= FLD_MASK0_SLOTID;
            }
        }

        public string TargetStatus
        {
            get
            {
                return this.targetStatus;
            }
        }
        #endregion
        #region Methods
        public override void MarkDirty()
        {
            // Replaces the mask with 1023, so a following Dirty write emits every gated attribute.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an unchanged target produces no element, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // uint fields are written through XmlConvert.ToString. In full modes an unassigned
            // port id therefore still appears, as 0.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_AGGRPORTID) != 0))
            { w.WriteAttributeString("aggrPortId", ((System.Xml.XmlConvert.ToString(this.aggrPortId)))); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            { w.WriteAttributeString("childAction", this.childAction); }
            // dn, rn, status and extra properties use bits 1, 2, 4 and 8. Within this class only
            // MarkDirty sets those bits.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            { w.WriteAttributeString("dn", this.dn); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_EPDN) != 0))
            { w.WriteAttributeString("epDn", this.epDn); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FABRICID) != 0))
            { w.WriteAttributeString("fabricId", this.fabricId); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORTID) != 0))
            { w.WriteAttributeString("portId", ((System.Xml.XmlConvert.ToString(this.portId)))); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            { w.WriteAttributeString("rn", this.rn); }
            // sacl and targetStatus are read-only and appear only with the All option.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("sacl", this.sacl); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SLOTID) != 0))
            { w.WriteAttributeString("slotId", ((System.Xml.XmlConvert.ToString(this.slotId)))); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("targetStatus", this.targetStatus); }
            // Extra properties are written back with their stored key passed through
            // CoreUtils.FirstCharLower, mirroring the FirstCharUpper used when loading.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child output must land inside this element, so it comes before WriteEndElement.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read now, because after MoveToNextAttribute the reader is on an attribute
            // node and IsEmptyElement stops referring to the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // XmlConvert.ToUInt32 throws on text that is not a number or lies outside 0 to
                // 4294967295. The catch keeps that raw text as an extra property, so one bad
                // attribute does not abort the load.
                try
                {
                    switch (r.Name)
                    {
                        case "aggrPortId":
                            // Fields are set directly, bypassing the setters, so freshly loaded
                            // values are not dirty.
                            this.aggrPortId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "fabricId":
                            this.fabricId = r.Value;
                            break;
                        case "portId":
                            this.portId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotId":
                            this.slotId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "targetStatus":
                            this.targetStatus = r.Value;
                            break;
                        default:
                            // Any attribute without a case here is kept under its name after
                            // CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), (r.Value));
                            break;
                    }
                }
                catch
                { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), (r.Value)); }
            }
            // A self-closing element has no children, and reading on would swallow the parent's
            // next nodes.
            if (isEmpty) { return; }
            // Stops at the first end tag at this level, relying on each child load to consume its
            // own subtree. Non-element nodes are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                { return; }
                if (r.NodeType != XmlNodeType.Element)
                { continue; }
                // Each child is created by tag name and added before it loads, then reads from the
                // same reader with the same handle.
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, MakeRn("A") returns target-A. A null fabricId yields target-, since
        /// string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string fabricId)
        {
            StringBuilder rn_buf = new StringBuilder();
            rn_buf.Append(string.Format("target-{0}", fabricId));

            return rn_buf.ToString();
        }
        #endregion
    }
}
