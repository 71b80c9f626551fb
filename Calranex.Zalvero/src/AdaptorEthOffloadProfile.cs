/*
 * Models a vNIC offload profile whose four settings (large receive, TCP segmentation, receive and
 * transmit checksum) are each held as an enable/disable string. The class follows the same pattern
 * as the interrupt profile. Setters record changes as bits 4-7 of dirtyMask0. LoadFromXml fills
 * fields directly, keeps unknown attributes in xtraProperty and loads nested children through
 * ClassFactory. WriteXml emits every attribute, or in Dirty mode only the flagged ones, followed
 * by the children.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Offload(Large Receive, TCP Segment Offload, TCP/IP Checksum Processing) for Vnic.
    /// </summary>
    public class AdaptorEthOffloadProfile : ZalveroManagedObject {

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Each of the four settings lists both "Enabled"/"enabled" and "Disabled"/"disabled" as
        /// allowed values. The setters store any string, so case and spelling are not checked here.
        /// </summary>
        public static readonly UcsPropertyMeta LargeReceiveMeta = new UcsPropertyMeta("LargeReceive", "largeReceive", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TcpRxChecksumMeta = new UcsPropertyMeta("TcpRxChecksum", "tcpRxChecksum", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TcpSegmentMeta = new UcsPropertyMeta("TcpSegment", "tcpSegment", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TcpTxChecksumMeta = new UcsPropertyMeta("TcpTxChecksum", "tcpTxChecksum", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument, "eth-offload", is the fixed rn that MakeRn also returns; keep the
        /// two in step.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthOffloadProfile", "adaptorEthOffloadProfile", "eth-offload", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, LargeReceiveMeta, RnMeta, StatusMeta, TcpRxChecksumMeta, TcpSegmentMeta, TcpTxChecksumMeta });

        public static readonly UcsMoMeta ModularMeta = AdaptorEthOffloadProfileModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #region Property Constants
        /// <summary>
        /// Bits 0x1-0x8 are taken by dn, rn, status and the extra properties, so the four settings
        /// use bits 4-7. FLD_MASK0 (255) sets all eight bits at once.
        /// </summary>
        private const uint FLD_MASK0_LARGERECEIVE = 1u << 4;
        private const uint FLD_MASK0_TCPRXCHECKSUM = 1u << 5;
        private const uint FLD_MASK0_TCPSEGMENT = 1u << 6;
        private const uint FLD_MASK0_TCPTXCHECKSUM = 1u << 7;
        private const uint FLD_MASK0 = unchecked((uint) 255);
        #endregion


        private string childAction;
        private string largeReceive;

        private string tcpRxChecksum;

        private string tcpSegment;

        private string tcpTxChecksum;

        /// <summary>
        /// Flags everything for the next Dirty write, including extras but not childAction, which
        /// only Normalized output carries.
        /// </summary>
        public override void MarkDirty() {
       
            dirtyMask0 = FLD_MASK0 ;

        }


        protected internal string ChildAction {
            get {
                return this.childAction ;
            }
        }

        public string LargeReceive {
            get {
                return this.largeReceive ;
            }
            // Assigning sets the dirty bit even for an unchanged value; this class never clears
            // bits.
            set {
                dirtyMask0 |= FLD_MASK0_LARGERECEIVE;
                this.largeReceive = value;
            }
        }

        public string TcpRxChecksum {
            get {
                return this.tcpRxChecksum ;
            }
            set {
                dirtyMask0 |= FLD_MASK0_TCPRXCHECKSUM;
                this.tcpRxChecksum = value;
            }
        }

        public string TcpSegment {
            get {
                return this.tcpSegment ;
            }
            set {
                // Example: setting TcpSegment = "enabled" ORs in 0x40, so a Dirty write with no
                // other bits set emits only tcpSegment="enabled".
                dirtyMask0 |= FLD_MASK0_TCPSEGMENT;
                this.tcpSegment = value;
            }
        }

        public string TcpTxChecksum {
            get {
                return this.tcpTxChecksum ;
            }
            set {
                dirtyMask0 |= FLD_MASK0_TCPTXCHECKSUM;
                this.tcpTxChecksum = value;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normalized)
        {
            WriteXml(w, @"adaptorEthOffloadProfile", option);
        }

        /// <summary>
        /// In Dirty mode the element, children included, is skipped entirely when IsDirty() reports
        /// false. In Dirty mode each attribute depends on its bit; in the other modes every
        /// attribute is written. Attributes go out in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normalized) {
            if((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;


            w.WriteStartElement(localName);

            // childAction is emitted only for Normalized output.
            if(option == WriteXmlOption.Normalized) {
                w.WriteAttributeString(@"childAction", this.childAction);
            }

            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) {
                w.WriteAttributeString(@"dn", this.dn ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LARGERECEIVE) != 0)) {
                w.WriteAttributeString(@"largeReceive", this.largeReceive ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) {
                w.WriteAttributeString(@"rn", this.rn ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) {
                w.WriteAttributeString(@"status", this.status ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TCPRXCHECKSUM) != 0)) {
                w.WriteAttributeString(@"tcpRxChecksum", this.tcpRxChecksum ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TCPSEGMENT) != 0)) {
                w.WriteAttributeString(@"tcpSegment", this.tcpSegment ); 
            }
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TCPTXCHECKSUM) != 0)) {
                w.WriteAttributeString(@"tcpTxChecksum", this.tcpTxChecksum ); 
            }

            // The extra attributes are all gated by the single bit 0x8. Each key gets its first
            // letter lowered back, undoing the raise done in LoadFromXml.
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)) {
                foreach (var pair in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written with the same option before this element's end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before MoveToNextAttribute, since on an attribute node IsEmptyElement no longer
            // describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                    // Direct field assignment bypasses the setters, so a freshly loaded object has
                    // no new dirty bits from its attributes.
                    switch(r.Name) {

                        case "childAction" :
                        this.childAction = r.Value;
                        break;


                        case "dn" :
                        this.dn = r.Value;
                        break;
                            
                        case "largeReceive" :
                        this.largeReceive = r.Value;
                        break;
                            
                        case "rn" :
                        this.rn = r.Value;
                        break;
                            
                        case "status" :
                        this.status = r.Value;
                        break;
                            
                        case "tcpRxChecksum" :
                        this.tcpRxChecksum = r.Value;
                        break;
                            
                        case "tcpSegment" :
                        this.tcpSegment = r.Value;
                        break;
                            
                        case "tcpTxChecksum" :
                        this.tcpTxChecksum = r.Value;
                        break;
                            
                        default:
                            // Attributes without a field are kept with an upper-cased first
                            // letter, so they survive a later WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached if an assignment above throws; the raw value is kept as an extra
                    // property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Self-closing elements have no content or end tag to consume.
            if(empty) return;

            // Returns on the first EndElement it sees, so each child's LoadFromXml must consume
            // its own end tag. Otherwise this loop would stop early.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType == XmlNodeType.Element) {
                    // Without a handle the model type is 0. The child joins the list before
                    // loading, so it remains attached even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null) ? (ModelType) ((ZalveroHandle) handle).ModelType : 0);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #region Meta/Naming information

        /// <summary>
        /// The same fixed rn that Meta declares.
        /// </summary>
        public static string MakeRn() {
            return "eth-offload";
        }
        #endregion

    }
}
