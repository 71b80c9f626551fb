/*
 * Models one management-profile interface object: setters flag changed fields in dirtyMask0,
 * WriteXml turns those flags into XML attributes, and LoadFromXml fills the fields back from a
 * reply. Under WriteXmlOption.All every attribute is written, and under Dirty only those whose bit
 * is set; if IsDirty reports no change, nothing is written at all. Unrecognised attributes, and
 * ones that fail to parse, are kept in xtraProperty and echoed on output. Child elements become
 * objects through ClassFactory. The rn is "spiface-" followed by Mode.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;

    using System.Xml;
    using System.Xml.Serialization;

    using Calranex.Ucs.Core;

    /// <summary>
    /// The class is not partial and does not declare dn, rn, status, child, xtraProperty,
    /// childWriteXml or the FLD_MASK0_DN/RN/STATUS/XTRAPROPERTY bits, so these come from
    /// FenvezoManagedObject or a type above it. Only childAction, ipV4State, ipV6State and mode get
    /// bits in this class.
    /// </summary>
    public class MgmtProfDerivedInterface : FenvezoManagedObject
    {
        public const string CONFIG_STATE_INCOMPLETE = "incomplete";
        public const string CONFIG_STATE_INVALID_PINNING = "invalidPinning";
        public const string CONFIG_STATE_UNRESOLVED_VLAN = "unresolvedVlan";
        public const string CONFIG_STATE_UNSUPPORTED_FIRMWARE = "unsupportedFirmware";
        public const string CONFIG_STATE_UNSUPPORTED_SERVER = "unsupportedServer";
        public const string CONFIG_STATE_UNSUPPORTED_VLAN = "unsupportedVlan";
        public const string CONFIG_STATE_VALID = "valid";
        public const string IP_V4_STATE_NONE = "none";
        public const string IP_V4_STATE_POOLED = "pooled";
        public const string IP_V4_STATE_STATIC = "static";
        public const string IP_V6_STATE_NONE = "none";
        public const string IP_V6_STATE_POOLED = "pooled";
        public const string IP_V6_STATE_STATIC = "static";
        public const string MODE_IN_BAND = "in-band";
        public const string OPER_STATE_DEPLOYED = "deployed";
        public const string OPER_STATE_DOWN = "down";
        public const string OPER_STATE_NOT_DEPLOYED = "notDeployed";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UP = "up";
        /// <summary>
        /// Of the Internal properties declared here, ConfigMessage, ConfigState, MonitorInterval,
        /// OperState and Sacl have only getters below. IpV4State and IpV6State (ReadWrite) and Mode
        /// (Naming) have setters.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigMessageMeta = new UcsPropertyMeta("ConfigMessage", "configMessage", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { CONFIG_STATE_INCOMPLETE, CONFIG_STATE_INVALID_PINNING, CONFIG_STATE_UNRESOLVED_VLAN, CONFIG_STATE_UNSUPPORTED_FIRMWARE, CONFIG_STATE_UNSUPPORTED_SERVER, CONFIG_STATE_UNSUPPORTED_VLAN, CONFIG_STATE_VALID }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IpV4StateMeta = new UcsPropertyMeta("IpV4State", "ipV4State", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { IP_V4_STATE_NONE, IP_V4_STATE_POOLED, IP_V4_STATE_STATIC }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IpV6StateMeta = new UcsPropertyMeta("IpV6State", "ipV6State", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { IP_V6_STATE_NONE, IP_V6_STATE_POOLED, IP_V6_STATE_STATIC }, new string[] { "0-4294967295" });

        /// <summary>
        /// Mode is the naming property, and its single listed value "in-band" is the one
        /// MODE_IN_BAND supplies to MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { MODE_IN_BAND }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MonitorIntervalMeta = new UcsPropertyMeta("MonitorInterval", "monitorInterval", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { OPER_STATE_DEPLOYED, OPER_STATE_DOWN, OPER_STATE_NOT_DEPLOYED, OPER_STATE_UNKNOWN, OPER_STATE_UP }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern is made of up to four comma-terminated tokens from none, del, mod, addchild
        /// and cascade, plus one optional final token, so "del,mod" fits its shape.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same shape as the sacl pattern, with up to three comma-terminated tokens from removed,
        /// created, modified and deleted plus one more, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "spiface-[Mode]" is the one MakeRn fills in from a mode value.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtProfDerivedInterface", "mgmtProfDerivedInterface", "spiface-[Mode]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Implicit, new string[] { "MgmtVnet" }, new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] { ConfigMessageMeta, ConfigStateMeta, DnMeta, IpV4StateMeta, IpV6StateMeta, ModeMeta, MonitorIntervalMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Holds the same five privilege names given to Meta; editing one list without the other
        /// makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" };

        #region Constructors

        public MgmtProfDerivedInterface()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xFF. That covers the class bits
        /// 0x10 to 0x80 and the four bits below them, making a later Dirty write emit every masked
        /// attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The child is appended
        /// with no duplicate check and without changing dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtProfDerivedInterface", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means an unchanged object under Dirty produces no
            // element and skips its children as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Masked attributes follow one rule: any option other than Dirty writes them, and
            // Dirty writes them only when their bit is set. For example, after setting IpV4State
            // and Mode, dirtyMask0 holds 0x20 | 0x80 = 0xA0, so a Dirty write emits ipV4State and
            // mode plus any base bits already set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // configMessage, configState, monitorInterval, operState and sacl have no bit of their
            // own and are written only for All, so Dirty and any other option never send them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configMessage", this.configMessage);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configState", this.configState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPV4STATE) != 0)
            {
                w.WriteAttributeString("ipV4State", this.ipV4State);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPV6STATE) != 0)
            {
                w.WriteAttributeString("ipV6State", this.ipV6State);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODE) != 0)
            {
                w.WriteAttributeString("mode", this.mode);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent decimal text, for example 300 becomes
                // "300", which LoadFromXml reads back with XmlConvert.ToUInt32.
                w.WriteAttributeString("monitorInterval", XmlConvert.ToString(this.monitorInterval));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties share a single bit, so under Dirty they are written together or
            // not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after every attribute because an XmlWriter cannot add attributes once
            // element content has begun. They receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// load MO from the Xml Reader
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="handle">UcsHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the attribute loop, since once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
        
                        case "configMessage":
                            this.configMessage = r.Value;
                            break;
        
                        case "configState":
                            this.configState = r.Value;
                            break;
        
                        case "dn":
                            this.dn = r.Value;
                            break;
        
                        case "ipV4State":
                            this.ipV4State = r.Value;
                            break;
        
                        case "ipV6State":
                            this.ipV6State = r.Value;
                            break;
        
                        case "mode":
                            this.mode = r.Value;
                            break;
        
                        // XmlConvert.ToUInt32 throws on text such as "abc" or "4294967296". The
                        // catch below then stores the raw text in xtraProperty and leaves
                        // monitorInterval unchanged, which is 0 on a new object.
                        case "monitorInterval":
                            this.monitorInterval = XmlConvert.ToUInt32(r.Value);
                            break;
        
                        case "operState":
                            this.operState = r.Value;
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
        
                        default:
                            // Unknown attributes are keyed through CoreUtils.FirstCharUpper, and
                            // WriteXml writes them back through CoreUtils.FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception raised inside the switch ends here, so a known attribute with
                    // unparsable text is kept the same way as an unknown one.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // The first Read moves off the last attribute onto the first content node. The first
            // EndElement reached is this element's own, because nested elements are consumed by
            // their children.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, and its LoadFromXml consumes
                    // its subtree and stops on its own end tag, as the methods here do, so the
                    // next Read moves past it. Text and other non-element nodes are passed over.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string mode)
        {
            // For example, MODE_IN_BAND gives "spiface-in-band". A null mode gives "spiface-",
            // because String.Format writes a null argument as empty text.
            return String.Format("spiface-{0}", mode);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Fields without a setter below change only through LoadFromXml and are never flagged in
        /// dirtyMask0.
        /// </summary>
        private string childAction;

        private string configMessage;

        private string configState;

        private string ipV4State;

        private string ipV6State;

        private string mode;

        private uint monitorInterval;

        private string operState;

        private string sacl;

        /// <summary>
        /// Only this assembly and derived types can set it. Setting it ORs in 0x10.
        /// </summary>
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

        /// <summary>
        /// There is no setter, so this value is only what the last LoadFromXml read, and WriteXml
        /// sends it only under All.
        /// </summary>
        public string ConfigMessage
        {
            get
            {
                return this.configMessage;
            }
        }

        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }

        public string IpV4State
        {
            get
            {
                return this.ipV4State;
            }

            // Any string is stored; it is not compared with the IP_V4_STATE_ constants. Bit 0x20
            // is ORed in so that Dirty writes include it.
            set
            {
                this.ipV4State = value;
                this.dirtyMask0 |= FLD_MASK0_IPV4STATE;
            }
        }

        public string IpV6State
        {
            get
            {
                return this.ipV6State;
            }

            // Like IpV4State, the value is stored without comparison with the IP_V6_STATE_
            // constants, and bit 0x40 is set.
            set
            {
                this.ipV6State = value;
                this.dirtyMask0 |= FLD_MASK0_IPV6STATE;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }

            // Setting Mode changes what MakeRn would produce, but rn is not recomputed here. Bit
            // 0x80 is set.
            set
            {
                this.mode = value;
                this.dirtyMask0 |= FLD_MASK0_MODE;
            }
        }

        public uint MonitorInterval
        {
            get
            {
                return this.monitorInterval;
            }
        }

        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// FLD_MASK0 is everything MarkDirty sets. This class assigns 0x10, 0x20, 0x40 and 0x80,
        /// and assigns none of the bits below 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_IPV4STATE = 0x20u;
        private const uint FLD_MASK0_IPV6STATE = 0x40u;
        private const uint FLD_MASK0_MODE = 0x80u;
        #endregion
    }
}

#pragma warning restore 1591
