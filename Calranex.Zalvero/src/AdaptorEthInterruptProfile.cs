/*
 * Models a vNIC interrupt profile as a managed object that round-trips through XML. Static
 * metadata records each attribute's type, allowed values and ranges. Instance fields hold the
 * values, and each setter records its change in the shared dirtyMask0 so that WriteXml in Dirty
 * mode emits only changed attributes. LoadFromXml fills the fields straight from the reader
 * without touching dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds
 * nested children through ClassFactory. WriteXml later writes those extras and children back out.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Interrupt Settings for VNIC
    /// </summary>
    public class AdaptorEthInterruptProfile : ZalveroManagedObject {
        public const string COALESCING_TYPE_IDLE = "IDLE";
        public const string COALESCING_TYPE_MIN = "MIN";
        public const string MODE_INTX = "INTx";
        public const string MODE_MSI = "MSI";
        public const string MODE_MSIX = "MSIx";

        /// <summary>
        /// The 0-65535 range lives only in metadata: the CoalescingTime setter stores any uint, so
        /// callers must keep within it themselves.
        /// </summary>
        public static readonly UcsPropertyMeta CoalescingTimeMeta = new UcsPropertyMeta("CoalescingTime", "coalescingTime", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-65535" });

        public static readonly UcsPropertyMeta CoalescingTypeMeta = new UcsPropertyMeta("CoalescingType", "coalescingType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { COALESCING_TYPE_IDLE, COALESCING_TYPE_MIN }, new string[] { "0-4294967295" });

        /// <summary>
        /// Count's range is 1-514 in metadata, but nothing in this class rejects 0 or larger
        /// values.
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-514" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MODE_INTX, MODE_MSI, MODE_MSIX }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta binds the class name, the XML element name and the fixed rn "eth-int" to the seven
        /// property metas. MakeRn returns the same rn string, so change both together.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthInterruptProfile", "adaptorEthInterruptProfile", "eth-int", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CoalescingTimeMeta, CoalescingTypeMeta, CountMeta, DnMeta, ModeMeta, RnMeta, StatusMeta });

        public static readonly UcsMoMeta ModularMeta = AdaptorEthInterruptProfileModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #region Property Constants
        /// <summary>
        /// Bits 0-3 of dirtyMask0 are taken by dn (0x1), rn (0x2), status (0x4) and the extra
        /// properties (0x8), as WriteXml tests them, so this class's own properties start at bit 4.
        /// FLD_MASK0 (255) spans all eight bits.
        /// </summary>
        private const uint FLD_MASK0_COALESCINGTIME = 1u << 4;
        private const uint FLD_MASK0_COALESCINGTYPE = 1u << 5;
        private const uint FLD_MASK0_COUNT = 1u << 6;
        private const uint FLD_MASK0_MODE = 1u << 7;
        private const uint FLD_MASK0 = unchecked((uint) 255);
        #endregion


        private string childAction;
        private uint coalescingTime;

        private string coalescingType;

        private uint count;

        private string mode;

        /// <summary>
        /// Sets every bit, extras included, so the next Dirty-mode write emits the full attribute
        /// set except childAction, which has no dirty bit.
        /// </summary>
        public override void MarkDirty() {
       
            dirtyMask0 = FLD_MASK0 ;

        }


        /// <summary>
        /// Has no setter; its only source is the childAction attribute read in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction ;
            }
        }

        public uint CoalescingTime {
            get {
                return this.coalescingTime ;
            }
            // Assigning marks the field dirty even when the value is unchanged; no code here ever
            // clears a bit.
            set {
                dirtyMask0 |= FLD_MASK0_COALESCINGTIME;
                this.coalescingTime = value;
            }
        }

        public string CoalescingType {
            get {
                return this.coalescingType ;
            }
            set {
                dirtyMask0 |= FLD_MASK0_COALESCINGTYPE;
                this.coalescingType = value;
            }
        }

        public uint Count {
            get {
                return this.count ;
            }
            // Example: setting Count = 8 ORs in 0x40, so a Dirty write with no other bits set
            // emits only count="8".
            set {
                dirtyMask0 |= FLD_MASK0_COUNT;
                this.count = value;
            }
        }

        public string Mode {
            get {
                return this.mode ;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MODE;
                this.mode = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normalized)
        {
            WriteXml(w, @"adaptorEthInterruptProfile", option);
        }

        /// <summary>
        /// In Dirty mode the whole element, children included, is skipped when IsDirty() reports
        /// false. Otherwise every attribute is written unconditionally in the other modes, and in
        /// Dirty mode only when its bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normalized) {
            if((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;


            w.WriteStartElement(localName);

            // childAction appears only in Normalized output, never in Dirty output.
            if(option == WriteXmlOption.Normalized) {
                w.WriteAttributeString(@"childAction", this.childAction);
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COALESCINGTIME) != 0)) {
                w.WriteAttributeString(@"coalescingTime", XmlConvert.ToString(this.coalescingTime));
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COALESCINGTYPE) != 0)) {
                w.WriteAttributeString(@"coalescingType", this.coalescingType);
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COUNT) != 0)) {
                w.WriteAttributeString(@"count", XmlConvert.ToString(this.count));
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) {
                w.WriteAttributeString(@"dn", this.dn ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODE) != 0)) {
                w.WriteAttributeString(@"mode", this.mode);
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) {
                w.WriteAttributeString(@"rn", this.rn ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) {
                w.WriteAttributeString(@"status", this.status ); 
            }

            // All extra attributes share bit 0x8, so they are written together or not at all. Keys
            // were stored with an upper-case first letter and are lowered again here, so "fooBar"
            // round-trips unchanged.
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)) {
                foreach (var pair in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 as it was.
                    switch(r.Name) {

                        case "childAction" :
                        this.childAction = r.Value;
                        break;

                        
                        case "coalescingTime" :
                        // Text such as "-1" or "4294967296" makes XmlConvert.ToUInt32 throw. The
                        // catch then keeps the raw text in xtraProperty, and coalescingTime keeps
                        // its previous value.
                        this.coalescingTime = XmlConvert.ToUInt32(r.Value);
                        break;

                        
                        case "coalescingType" :
                        this.coalescingType = r.Value;
                        break;

                        
                        case "count" :
                        this.count = XmlConvert.ToUInt32(r.Value);
                        break;

                        
                        case "mode" :
                        this.mode = r.Value;
                        break;


                        case "dn" :
                        this.dn = r.Value;
                        break;
                            
                        case "rn" :
                        this.rn = r.Value;
                        break;
                            
                        case "status" :
                        this.status = r.Value;
                        break;
                            
                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // raised, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag to read.
            if(empty) return;

            // The first EndElement met here is treated as this element's own, so each child's
            // LoadFromXml must leave the reader past its own end tag.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType == XmlNodeType.Element) {
                    // Without a handle the model type falls back to 0. The child is added before
                    // it loads, so it stays attached even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null) ? (ModelType) ((ZalveroHandle) handle).ModelType : 0);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #region Meta/Naming information

        /// <summary>
        /// Matches the rn given in Meta.
        /// </summary>
        public static string MakeRn() {
            return "eth-int";
        }
        #endregion

    }
}
