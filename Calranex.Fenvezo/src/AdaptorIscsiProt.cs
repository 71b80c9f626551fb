/*
 * Models one read-only object holding a connection time-out, a DHCP time-out, a LUN busy retry
 * count, an initiator name, a TCP timestamp word and an fltAggr number, read from XML and written
 * back. LoadFromXml parses the numeric attributes with XmlConvert into ushort or ulong fields, and
 * WriteXml formats them back the same way. A value that fails to parse leaves its field unchanged
 * and is kept as raw text in xtraProperty. The static constructor fixes the metadata once, and
 * dirtyMask0 picks which attributes a Modified write emits.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class AdaptorIscsiProt : FenvezoManagedObject
    {
        #region Constructors
        public AdaptorIscsiProt()       
        {
        }
        static AdaptorIscsiProt()
        {
            // ConnectionTimeOut is stored as a ushort while this metadata carries the range text
            // 0-255. LoadFromXml never consults it, so an incoming 300 parses and is kept.
            ConnectionTimeOutMeta = new UcsPropertyMeta("ConnectionTimeOut", "connectionTimeOut", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-255"
 });
            // DhcpTimeOut's metadata carries 60-300, yet an incoming 30 is stored unchanged, since
            // only the ushort range of 0 to 65535 is enforced by parsing.
            DhcpTimeOutMeta = new UcsPropertyMeta("DhcpTimeOut", "dhcpTimeOut", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"60-300"  });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            InitiatorNameMeta = new UcsPropertyMeta("InitiatorName", "initiatorName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"  });
            // LunBusyRetryCount carries 0-60 in the same way and is limited only by the ushort
            // parse.
            LunBusyRetryCountMeta = new UcsPropertyMeta("LunBusyRetryCount", "lunBusyRetryCount", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-60"
 });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            // TcpTimeStamp is held as text, not bool. The four words false, no, true and yes match
            // the TCP_TIME_STAMP_* constants, and the field keeps whichever word arrived.
            TcpTimeStampMeta = new UcsPropertyMeta("TcpTimeStamp", "tcpTimeStamp", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "false", "no", "true", "yes"
 }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("AdaptorIscsiProt", "adaptorIscsiProt", "iscsi-prot", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { ConnectionTimeOutMeta, DhcpTimeOutMeta, DnMeta, InitiatorNameMeta, LunBusyRetryCountMeta, RnMeta, SaclMeta, StatusMeta, TcpTimeStampMeta });
            AccessPrivilege = new string[]{ "read-only" };
        }
        #endregion

        #region Constants
        /// <summary>
        /// There are two spellings for each state, so testing TcpTimeStamp against only
        /// TCP_TIME_STAMP_TRUE misses a value of yes.
        /// </summary>
        public const string TCP_TIME_STAMP_FALSE = "false";
        public const string TCP_TIME_STAMP_NO = "no";
        public const string TCP_TIME_STAMP_TRUE = "true";
        public const string TCP_TIME_STAMP_YES = "yes";
        /// <summary>
        /// childAction's dirty bit. WriteXml reads 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the
        /// xtraProperty group.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// All five tracked bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
        #endregion

        #region Fields
        public static readonly UcsPropertyMeta ConnectionTimeOutMeta;
        public static readonly UcsPropertyMeta DhcpTimeOutMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InitiatorNameMeta;
        public static readonly UcsPropertyMeta LunBusyRetryCountMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TcpTimeStampMeta;
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        private ushort connectionTimeOut;
        private ushort dhcpTimeOut;
        /// <summary>
        /// Filled only by LoadFromXml from the fltAggr attribute, parsed as an unsigned 64-bit
        /// number.
        /// </summary>
        private ulong fltAggr;
        private string initiatorName;
        private ushort lunBusyRetryCount;
        private string sacl;
        private string tcpTimeStamp;
        public static string[] AccessPrivilege;
        #endregion

        #region Public Methods
        public override void MarkDirty()
        {
            // None of the numeric fields has a dirty bit, so even after this call a Modified write
            // emits only childAction, dn, rn, status and the extra attributes.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // ORs the bit in, keeping any other bits that are already set.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Returns 0 both when the attribute was absent and when it failed to parse, so neither
        /// case can be told apart from a real 0.
        /// </summary>
        public ushort ConnectionTimeOut
        {
            get
            {
                return connectionTimeOut;
            }
        }

        public ushort DhcpTimeOut
        {
            get
            {
                return dhcpTimeOut;
            }
        }

        /// <summary>
        /// Only code in this assembly or in derived classes can read this value.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return fltAggr;
            }
        }

        /// <summary>
        /// Null when no initiatorName attribute was read.
        /// </summary>
        public string InitiatorName
        {
            get
            {
                return initiatorName;
            }
        }

        public ushort LunBusyRetryCount
        {
            get
            {
                return lunBusyRetryCount;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string TcpTimeStamp
        {
            get
            {
                return tcpTimeStamp;
            }
        }

        #endregion

        #region Managed Object Interface
        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Full)
        {
            // Supplies the element name adaptorIscsiProt, which matches the one given to Meta.
            WriteXml(w, "adaptorIscsiProt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // Nothing is emitted for a clean object in Modified mode, including its children.
            if (option == WriteXmlOption.Modified && !this.IsDirty()) { return; }
            
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0) w.WriteAttributeString("childAction", childAction);
            // XmlConvert.ToString formats without culture settings, so 15 is written as 15 and
            // parses back through XmlConvert.ToUInt16 in LoadFromXml.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("connectionTimeOut", System.Xml.XmlConvert.ToString(connectionTimeOut));
            if (option == WriteXmlOption.Full) w.WriteAttributeString("dhcpTimeOut", System.Xml.XmlConvert.ToString(dhcpTimeOut));
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x1U) > 0) w.WriteAttributeString("dn", dn);
            // fltAggr is written only in Full mode, like the other values that have no dirty bit.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString(fltAggr));
            if (option == WriteXmlOption.Full) w.WriteAttributeString("initiatorName", initiatorName);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("lunBusyRetryCount", System.Xml.XmlConvert.ToString(lunBusyRetryCount));
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x2U) > 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x4U) > 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("tcpTimeStamp", tcpTimeStamp);
            
            // Extra attributes are guarded by bit 0x8 and written as one group.
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x8U) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before the attribute loop moves the reader off the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch ( r.Name )
                    {
                      case "childAction":
                        this.childAction = r.Value;
                        break;
                      case "connectionTimeOut":
                        // ToUInt16 throws for text that is not an integer or lies outside 0 to
                        // 65535, such as 1.5 or 70000. The catch below then takes over and this
                        // field keeps its previous value, 0 on a fresh object.
                        this.connectionTimeOut = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                      case "dhcpTimeOut":
                        this.dhcpTimeOut = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                      case "dn":
                        this.dn = r.Value;
                        break;
                      case "fltAggr":
                        // ToUInt64 accepts 0 to 18446744073709551615. Anything else goes to the
                        // catch below.
                        this.fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                      case "initiatorName":
                        this.initiatorName = r.Value;
                        break;
                      case "lunBusyRetryCount":
                        this.lunBusyRetryCount = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                      case "rn":
                        this.rn = r.Value;
                        break;
                      case "sacl":
                        this.sacl = r.Value;
                        break;
                      case "status":
                        this.status = r.Value;
                        break;
                      case "tcpTimeStamp":
                        this.tcpTimeStamp = r.Value;
                        break;
                      default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    // Reached when a conversion above throws. The raw text is stored under the
                    // FirstCharUpper form of the attribute name.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes to read.
            if (isEmpty) {
                return;
            }
            // Each nested element is created by ClassFactory from its name, added to child, and
            // left to consume its own subtree. The first end tag at this level closes this object.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        public static string MakeRn()
        {
            // Every instance shares this fixed rn, the same text given to Meta.
            string rn = "iscsi-prot";
            
            return rn;    
        }
    }
}
