/*
 * Holds a set of yes/no string flags and three ushort counters as one managed object and converts
 * it to and from XML. Setters record changes in dirtyMask0 so that WriteXml with the Dirty option
 * can send only the changed attributes. LoadFromXml assigns fields straight from the attributes,
 * parses the three ushort values with XmlConvert, and moves unknown or unparseable attributes into
 * xtraProperty. Child elements are created through ClassFactory by element name and loaded
 * recursively. The static constructor fills in the property metadata, including the numeric
 * ranges, before any static member is read.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class AdaptorProtocolProfile : FenvezoManagedObject {
    
        /// <summary>
        /// Four spellings per flag, listed as allowed values in the metadata; the setters do not
        /// check values against them.
        /// </summary>
        public const string BOOT_TO_TARGET_FALSE = "false";
        public const string BOOT_TO_TARGET_NO = "no";
        public const string BOOT_TO_TARGET_TRUE = "true";
        public const string BOOT_TO_TARGET_YES = "yes";
        public const string HBA_MODE_FALSE = "false";
        public const string HBA_MODE_NO = "no";
        public const string HBA_MODE_TRUE = "true";
        public const string HBA_MODE_YES = "yes";
        public const string TCP_TIME_STAMP_FALSE = "false";
        public const string TCP_TIME_STAMP_NO = "no";
        public const string TCP_TIME_STAMP_TRUE = "true";
        public const string TCP_TIME_STAMP_YES = "yes";
    
        /// <summary>
        /// One dirtyMask0 bit per field from 0x10 up; 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra
        /// properties are the inherited bits that WriteXml tests with literals.
        /// </summary>
        private const uint FLD_MASK0_BOOTTOTARGET = (uint)0x00000010;
        private const uint FLD_MASK0_CHILDACTION = (uint)0x00000020;
        private const uint FLD_MASK0_CONNECTIONTIMEOUT = (uint)0x00000040;
        private const uint FLD_MASK0_DHCPTIMEOUT = (uint)0x00000080;
        private const uint FLD_MASK0_HBAMODE = (uint)0x00000100;
        private const uint FLD_MASK0_LUNBUSYRETRYCOUNT = (uint)0x00000200;
        private const uint FLD_MASK0_TCPTIMESTAMP = (uint)0x00000400;
        /// <summary>
        /// The seven field bits 0x10 through 0x400 sum to 0x7F0; with the inherited 0xF that gives
        /// 0x7FF. A new field's bit must be added here for MarkDirty to cover it.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x000007FF;
    

        /// <summary>
        /// Declared null and assigned once in the static constructor, before any static member is
        /// used.
        /// </summary>
        public static readonly UcsPropertyMeta BootToTargetMeta = null;
        public static readonly UcsPropertyMeta ConnectionTimeOutMeta = null;
        public static readonly UcsPropertyMeta DhcpTimeOutMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta HbaModeMeta = null;
        public static readonly UcsPropertyMeta LunBusyRetryCountMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        public static readonly UcsPropertyMeta TcpTimeStampMeta = null;
    
        public static readonly UcsMoMeta Meta = null;
    
        
        string bootToTarget;
        string childAction;
        /// <summary>
        /// Numeric fields hold 0 until set or loaded; neither the setters nor LoadFromXml check the
        /// ranges listed in their metadata.
        /// </summary>
        ushort connectionTimeOut;
        ushort dhcpTimeOut;
        string hbaMode;
        ushort lunBusyRetryCount;
        string sacl;
        string tcpTimeStamp;
    

        /// <summary>
        /// Same privileges that the static constructor passes to the class Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
        		"admin",
        		"ls-config-policy",
        		"ls-network",
        		"ls-server-policy",
            };
    

        static AdaptorProtocolProfile() {
            BootToTargetMeta = new UcsPropertyMeta("BootToTarget", "bootToTarget", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {BOOT_TO_TARGET_FALSE, BOOT_TO_TARGET_NO, BOOT_TO_TARGET_TRUE, BOOT_TO_TARGET_YES}, new string[] {"0-4294967295"});
            // Ranges are given as strings: 0-255 for connectionTimeOut, 60-300 for dhcpTimeOut and
            // 0-60 for lunBusyRetryCount, each narrower than the 0-65535 a ushort can hold.
            ConnectionTimeOutMeta = new UcsPropertyMeta("ConnectionTimeOut", "connectionTimeOut", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-255"});
            DhcpTimeOutMeta = new UcsPropertyMeta("DhcpTimeOut", "dhcpTimeOut", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"60-300"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            HbaModeMeta = new UcsPropertyMeta("HbaMode", "hbaMode", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {HBA_MODE_FALSE, HBA_MODE_NO, HBA_MODE_TRUE, HBA_MODE_YES}, new string[] {"0-4294967295"});
            LunBusyRetryCountMeta = new UcsPropertyMeta("LunBusyRetryCount", "lunBusyRetryCount", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-60"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl carries a different version meta than the other properties; its pattern allows
            // up to five comma-separated items, and the status pattern up to four.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            TcpTimeStampMeta = new UcsPropertyMeta("TcpTimeStamp", "tcpTimeStamp", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TCP_TIME_STAMP_FALSE, TCP_TIME_STAMP_NO, TCP_TIME_STAMP_TRUE, TCP_TIME_STAMP_YES}, new string[] {"0-4294967295"});
            // Built last because it captures the property meta references as they are now;
            // building it earlier would store nulls.
            Meta = new UcsMoMeta("AdaptorProtocolProfile", "adaptorProtocolProfile", "iscsi-prot-profile", _VersionMeta.Version201m, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "ls-config-policy", "ls-network", "ls-server-policy"}, new UcsPropertyMeta[] {
                BootToTargetMeta,
                ConnectionTimeOutMeta,
                DhcpTimeOutMeta,
                DnMeta,
                HbaModeMeta,
                LunBusyRetryCountMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
                TcpTimeStampMeta,
            });
        }
    

        /// <summary>
        /// Sets all eleven bits, so the next Dirty write emits every field plus dn, rn, status and
        /// the extra properties; sacl still needs All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    

        public string BootToTarget { 
            get {
                return bootToTarget;
            }
            set {
                // The bit is only ever ORed in, so a field stays marked even if it is set back to
                // its previous value.
                dirtyMask0 |= FLD_MASK0_BOOTTOTARGET; 
                bootToTarget = value; 
            }
        }
    

        protected internal string ChildAction { 
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION; 
                childAction = value; 
            }
        }
    

        public ushort ConnectionTimeOut { 
            get {
                return connectionTimeOut;
            }
            set {
                // Any ushort is accepted, e.g. 500 for a field whose listed range ends at 255; it
                // is marked dirty and later written as "500".
                dirtyMask0 |= FLD_MASK0_CONNECTIONTIMEOUT; 
                connectionTimeOut = value; 
            }
        }
    

        public ushort DhcpTimeOut { 
            get {
                return dhcpTimeOut;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DHCPTIMEOUT; 
                dhcpTimeOut = value; 
            }
        }
    

        public string HbaMode { 
            get {
                return hbaMode;
            }
            set {
                dirtyMask0 |= FLD_MASK0_HBAMODE; 
                hbaMode = value; 
            }
        }
    

        public ushort LunBusyRetryCount { 
            get {
                return lunBusyRetryCount;
            }
            set {
                dirtyMask0 |= FLD_MASK0_LUNBUSYRETRYCOUNT; 
                lunBusyRetryCount = value; 
            }
        }
    

        /// <summary>
        /// Read-only: sacl has no dirty bit and changes only through LoadFromXml.
        /// </summary>
        public string Sacl { 
            get {
                return sacl;
            }
        }
    

        public string TcpTimeStamp { 
            get {
                return tcpTimeStamp;
            }
            set {
                dirtyMask0 |= FLD_MASK0_TCPTIMESTAMP; 
                tcpTimeStamp = value; 
            }
        }
    

        

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((UcsBase)mo); 
        }
    

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "adaptorProtocolProfile", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and no changes reported, nothing is written, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written unless the option is Dirty and its bit is clear; any other
            // option writes it regardless of the mask.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_BOOTTOTARGET) != 0)) {
            	w.WriteAttributeString("bootToTarget", bootToTarget); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
            	w.WriteAttributeString("childAction", childAction); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONNECTIONTIMEOUT) != 0)) {
            	// XmlConvert.ToString uses invariant formatting, so 30 is always written as "30"
            	// whatever the current culture.
            	w.WriteAttributeString("connectionTimeOut", XmlConvert.ToString(connectionTimeOut)); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DHCPTIMEOUT) != 0)) {
            	w.WriteAttributeString("dhcpTimeOut", XmlConvert.ToString(dhcpTimeOut)); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
            	w.WriteAttributeString("dn", dn); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_HBAMODE) != 0)) {
            	w.WriteAttributeString("hbaMode", hbaMode); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LUNBUSYRETRYCOUNT) != 0)) {
            	w.WriteAttributeString("lunBusyRetryCount", XmlConvert.ToString(lunBusyRetryCount)); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
            	w.WriteAttributeString("rn", rn); 
            }
            // Sacl has no dirty bit, so only the All option writes it; Dirty and any other option
            // skip it.
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("sacl", sacl); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
            	w.WriteAttributeString("status", status); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TCPTIMESTAMP) != 0)) {
            	w.WriteAttributeString("tcpTimeStamp", tcpTimeStamp); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                // Extra attributes go back out with the first letter lowered, reversing the raise
                // applied on load; bit 0x8 governs all of them together.
                foreach (string key in xtraProperty.Keys) { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                } 
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read while the reader is still on the element; on an attribute node
            // IsEmptyElement is false, and the child loop would read past this element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "bootToTarget":
                            // Direct field assignment skips the setters, so loading sets no dirty
                            // bits.
                            bootToTarget = r.Value;
                        break;
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "connectionTimeOut":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000", which
                            // exceeds 65535; the catch below then keeps the raw text as an extra
                            // property, and the field keeps its earlier value.
                            connectionTimeOut = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dhcpTimeOut":
                            dhcpTimeOut = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "hbaMode":
                            hbaMode = r.Value;
                        break;
                        case "lunBusyRetryCount":
                            lunBusyRetryCount = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "sacl":
                            sacl = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "tcpTimeStamp":
                            tcpTimeStamp = r.Value;
                        break;
                        default:
                            // Unknown names are stored with the first letter raised, e.g. "fooBar"
                            // as "FooBar", for WriteXml to emit again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } 
                catch {
                    // Any exception while handling an attribute, including a failed ushort parse,
                    // stores the attribute as an extra property instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            if (!empty) {
                while (r.Read()) {
                   // Each child consumes its own subtree in its LoadFromXml, so the first end tag
                   // reached here closes this element.
                   if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                   }
                   if (r.NodeType == XmlNodeType.Element) {
                        // The element name selects the class; the child is added before it loads
                        // and receives the same handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                   }
                }
            }
        }
    
        #endregion
        #region Name Creation     

        /// <summary>
        /// No naming properties, so the rn is the fixed string that the static constructor also
        /// passes to Meta.
        /// </summary>
        public static string MakeRn() {
        	return "iscsi-prot-profile";
        }

        #endregion
    }
}
