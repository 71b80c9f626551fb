/*
 * Holds the attributes of a virtual host Ethernet interface on an adaptor and moves them to and
 * from XML. Each public setter records a bit in the inherited dirtyMask0, and WriteXml reads those
 * bits when asked for a Dirty write so that only changed attributes go out. A Normal write emits
 * every attribute, including the read-only ones that only LoadFromXml fills. LoadFromXml takes
 * attributes first, puts unknown or unparsable ones into xtraProperty, then builds a nested object
 * for each child element. MakeRn builds the relative name from Name using the same "host-eth-"
 * prefix as the template in Meta.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;




    /// <summary>
    ///<para><c>AdaptorHostEthIf</c> is of concrete type (non-abstract) and extends <see cref="Calranex.Zalvero.ZalveroManagedObject"/>.</para><para>The <c>AdaptorHostEthIf</c> has the following properties in addition to the properties inherited from its super-classes: <list type="bullet">
    /// <item><description>Cdn <see cref="Cdn"/>
    /// <para>CDN</para></description></item>
    /// <item><description>ChannelNumber <see cref="ChannelNumber"/>
    /// <para>Channel Number</para></description></item>
    /// <item><description>ClassOfService <see cref="ClassOfService"/>
    /// <para>Class Of Service</para></description></item>
    /// <item><description>IfType <see cref="IfType"/>
    /// <para>The interface type for this object.</para></description></item>
    /// <item><description>IscsiBoot <see cref="IscsiBoot"/>
    /// <para>The ISCSI boot state of this interface.</para></description></item>
    /// <item><description>Mac <see cref="Mac"/>
    /// <para>The media access control address of this interface.</para></description></item>
    /// <item><description>Mtu <see cref="Mtu"/>
    /// <para>The application layer maximum transmission unit of this (virtual) interface.</para></description></item>
    /// <item><description>Name <see cref="Name"/>
    /// <para>Host Interface Instance Name</para></description></item>
    /// <item><description>PortProfile <see cref="PortProfile"/>
    /// <para>Port Profile</para></description></item>
    /// <item><description>PxeBoot <see cref="PxeBoot"/>
    /// <para>PXE boot.</para></description></item>
    /// <item><description>UplinkPort <see cref="UplinkPort"/>
    /// <para>The real port number of the adaptor uplink port on which the interface will be instantiated.</para></description></item>
    /// <item><description>UsnicCount <see cref="UsnicCount"/>
    /// <para>usNIC count</para></description></item>
    /// </list></para>
    /// </summary>
    public class AdaptorHostEthIf : ZalveroManagedObject {
        /// <summary>
        /// These string constants match entries in the allowed-value lists of IfTypeMeta, MacMeta
        /// and UplinkPortMeta, so callers can use them instead of typing the literals.
        /// </summary>
        public const string IF_TYPE_VIRTUAL = "virtual";
        public const string MAC_AUTO = "AUTO";
        public const string UPLINK_PORT_0 = "0";
        public const string UPLINK_PORT_1 = "1";

        /// <summary>
        /// Each writable field has its own bit from 0x10 upward; the four lower bits 0x1, 0x2, 0x4
        /// and 0x8 are tested as literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CDN = 0x10u;
        private const uint FLD_MASK0_CHANNELNUMBER = 0x20u;
        private const uint FLD_MASK0_CLASSOFSERVICE = 0x40u;
        private const uint FLD_MASK0_MAC = 0x80u;
        private const uint FLD_MASK0_MTU = 0x100u;
        private const uint FLD_MASK0_NAME = 0x200u;
        private const uint FLD_MASK0_PORTPROFILE = 0x400u;
        private const uint FLD_MASK0_PXEBOOT = 0x800u;
        private const uint FLD_MASK0_UPLINKPORT = 0x1000u;
        /// <summary>
        /// 0x1fff covers bits 0 through 12, the union of the nine field bits above (up to 0x1000)
        /// and the four low bits, so setting it marks every writable attribute and the extra
        /// properties as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fffu;

        /// <summary>
        /// The pattern limits Cdn to at most 32 letters, digits or the characters "-", ".", "_" and
        /// ":"; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta CdnMeta = new UcsPropertyMeta("Cdn", "cdn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9\-\._:]{0,32}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ChannelNumberMeta = new UcsPropertyMeta("ChannelNumber", "channelNumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-1000"});
        /// <summary>
        /// The pattern [0-6] allows exactly one digit from 0 to 6 as the class of service.
        /// </summary>
        public static readonly UcsPropertyMeta ClassOfServiceMeta = new UcsPropertyMeta("ClassOfService", "classOfService", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-6]", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"virtual"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IscsiBootMeta = new UcsPropertyMeta("IscsiBoot", "iscsiBoot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Mac accepts six colon-separated pairs of hex digits, the single character "0", or the
        /// listed value "AUTO" (the MAC_AUTO constant).
        /// </summary>
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {"AUTO"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Mtu is the only writable numeric property here, limited to the range 1500-9000.
        /// </summary>
        public static readonly UcsPropertyMeta MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1500-9000"});
        /// <summary>
        /// Name is the naming property: 1 to 31 characters, and it fills the "[Name]" slot of the
        /// rn template in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9\-\._:]{1,31}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PortProfileMeta = new UcsPropertyMeta("PortProfile", "portProfile", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9_\-]{0,80}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PxeBootMeta = new UcsPropertyMeta("PxeBoot", "pxeBoot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UplinkPortMeta = new UcsPropertyMeta("UplinkPort", "uplinkPort", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"0", "1"}, new string[] {"0-4294967295"});
        /// <summary>
        /// UsnicCount is read-only and numeric, with a range of 0-225.
        /// </summary>
        public static readonly UcsPropertyMeta UsnicCountMeta = new UcsPropertyMeta("UsnicCount", "usnicCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-225"});

        /// <summary>
        /// Lists all fifteen property metas declared above; ChildAction has no property meta of its
        /// own.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostEthIf", "adaptorHostEthIf", "host-eth-[Name]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorEthCompQueueProfile", "AdaptorEthGenProfile", "AdaptorEthISCSIProfile", "AdaptorEthInterruptProfile", "AdaptorEthOffloadProfile", "AdaptorEthRdmaProfile", "AdaptorEthRecvQueueProfile", "AdaptorEthUSNICProfile", "AdaptorEthWorkQueueProfile", "AdaptorExtIpV6RssHashProfile", "AdaptorIpV4RssHashProfile", "AdaptorIpV6RssHashProfile", "AdaptorRssProfile"}, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] { CdnMeta, ChannelNumberMeta, ClassOfServiceMeta, DnMeta, IfTypeMeta, IscsiBootMeta, MacMeta, MtuMeta, NameMeta, PortProfileMeta, PxeBootMeta, RnMeta, StatusMeta, UplinkPortMeta, UsnicCountMeta, });

        public static readonly UcsMoMeta ModularMeta = AdaptorHostEthIfModular.Meta;

        /// <summary>
        /// Fields without a public setter (childAction, ifType, iscsiBoot, usnicCount) change only
        /// through LoadFromXml and never set a dirty bit.
        /// </summary>
        private string cdn;
        private string channelNumber;
        private string childAction;
        private string classOfService;
        private string ifType;
        private string iscsiBoot;
        private string mac;
        private uint mtu;
        private string name;
        private string portProfile;
        private string pxeBoot;
        private string uplinkPort;
        private uint usnicCount;

        public static String[] AccessPrivilege = new String[] {"admin", "user", "read-only"};

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so after this call a Dirty write emits
        /// every writable attribute, dn, rn, status and the extra properties, but still none of the
        /// read-only ones.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        public string Cdn {
            get {
                return this.cdn;
            }
            // The bit is set even when the new value equals the old one, and the value is stored
            // as given; the pattern and range in CdnMeta are not checked here.
            set {
                dirtyMask0 |= FLD_MASK0_CDN;
                this.cdn = value;
            }
        }

        public string ChannelNumber {
            get {
                return this.channelNumber;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHANNELNUMBER;
                this.channelNumber = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit, so childAction leaves the object only in a Normal write.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ClassOfService {
            get {
                return this.classOfService;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CLASSOFSERVICE;
                this.classOfService = value;
            }
        }

        /// <summary>
        /// Read-only: filled from the "ifType" attribute in LoadFromXml and written only in a
        /// Normal write.
        /// </summary>
        public string IfType {
            get {
                return this.ifType;
            }
        }

        public string IscsiBoot {
            get {
                return this.iscsiBoot;
            }
        }

        public string Mac {
            get {
                return this.mac;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MAC;
                this.mac = value;
            }
        }

        /// <summary>
        /// A new instance holds 0 here, which lies outside the 1500-9000 range in MtuMeta; a Normal
        /// write emits that 0 as it stands.
        /// </summary>
        public uint Mtu {
            get {
                return this.mtu;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MTU;
                this.mtu = value;
            }
        }

        /// <summary>
        /// Besides its dirty bit, Name is the value MakeRn puts into the relative name, e.g. "eth0"
        /// becomes "host-eth-eth0".
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string PortProfile {
            get {
                return this.portProfile;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PORTPROFILE;
                this.portProfile = value;
            }
        }

        public string PxeBoot {
            get {
                return this.pxeBoot;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PXEBOOT;
                this.pxeBoot = value;
            }
        }

        public string UplinkPort {
            get {
                return this.uplinkPort;
            }
            set {
                dirtyMask0 |= FLD_MASK0_UPLINKPORT;
                this.uplinkPort = value;
            }
        }

        /// <summary>
        /// Loaded with XmlConvert.ToUInt32; a value that fails to parse leaves this at 0 and lands
        /// in xtraProperty under "UsnicCount".
        /// </summary>
        public uint UsnicCount {
            get {
                return this.usnicCount;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at null or 0 and does not touch the dirty mask.
        /// </summary>
        public AdaptorHostEthIf() {
        }
        #endregion

        #region Custom Methods
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase) mo);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the XML representation of the current AdaptorHostEthIf instance.
        /// </summary>
        /// <remarks>This is an convenience method used to write out a class instance as a managed object (of type <c>AdaptorHostEthIf</c>) housed within a configuration request.</remarks>
        /// <param name="w"><see cref="XmlWriter"/> into which the generated XML will be written</param>
        /// <param name="option">either <c>WriteXmlOption.Normal</c> or <c>WriteXmlOption.Dirty</c>, defaults to WriteXmlOption.Normal</param>
        /// <exception cref="XmlException"> on errors generated by the <see cref="XmlWriter"/> during write to XML.</exception>
        /// <example><para>Given an existing XmlWriter 'w':</para><para><code>
        ///AdaptorHostEthIf adaptorhosteth_ = new AdaptorHostEthIf();<br/>
        ///adaptorhosteth_.WriteXml(w);
        ///</code></para></example>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            // Uses "adaptorHostEthIf", the same element name given in Meta, so output from this
            // overload matches what LoadFromXml expects.
            WriteXml(w, "adaptorHostEthIf", option);
        }

        /// <summary>
        /// Writes the XML representation of the current <c>AdaptorHostEthIf</c> instance, housed under the specified XML element name.
        /// </summary>
        /// <remarks>This is an convenience method used to write out a class instance as a managed object (of type <c>AdaptorHostEthIf</c>) housed within a configuration request.<para><see cref="WriteXml(XmlWriter w, WriteXmlOption option)"/></para></remarks>
        /// <param name="w"><see cref="XmlWriter"/> into which the generated XML will be written</param>
        /// <param name="localName">local XML element tag name of type xs:NCName - http://www.w3.org/TR/REC-xml-names/#NT-NCName</param>
        /// <param name="option">either <c>WriteXmlOption.Normal</c> or <c>WriteXmlOption.Dirty</c></param>
        /// <exception cref="XmlException"> on errors generated by the <see cref="XmlWriter"/> during write to XML.</exception>
        /// <example><para>Given an existing XmlWriter 'w':</para><para><code>
        ///AdaptorHostEthIf adaptorhosteth_ = new AdaptorHostEthIf();<br/>
        ///adaptorhosteth_.WriteXml(w, "AdaptorHostEthIf");
        ///</code></para></example>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In a Dirty write an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes share one test: any option other than Dirty always writes them,
            // and Dirty writes them only when their bit is set. With dirtyMask0 = 0x90, a Dirty
            // write emits cdn and mac only.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CDN) != 0) {
                w.WriteAttributeString("cdn", this.cdn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHANNELNUMBER) != 0) {
                w.WriteAttributeString("channelNumber", this.channelNumber);
            }
            // Read-only attributes test for Normal instead, so a Dirty write never emits them
            // whatever the mask holds.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CLASSOFSERVICE) != 0) {
                w.WriteAttributeString("classOfService", this.classOfService);
            }
            // The literal bits 0x1, 0x2 and 0x4 here and below belong to dn, rn and status, which
            // sit in this class only through the inherited mask.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("ifType", this.ifType);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("iscsiBoot", this.iscsiBoot);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAC) != 0) {
                w.WriteAttributeString("mac", this.mac);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MTU) != 0) {
                // XmlConvert.ToString formats the uint in the invariant XML form, the same form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("mtu", System.Xml.XmlConvert.ToString(this.mtu));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORTPROFILE) != 0) {
                w.WriteAttributeString("portProfile", this.portProfile);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PXEBOOT) != 0) {
                w.WriteAttributeString("pxeBoot", this.pxeBoot);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UPLINKPORT) != 0) {
                w.WriteAttributeString("uplinkPort", this.uplinkPort);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("usnicCount", System.Xml.XmlConvert.ToString(this.usnicCount));
            }
            // Extra properties are gated together by bit 0x8; each key has its first letter
            // lowered, which reverses the FirstCharUpper applied when LoadFromXml stored it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, since an XmlWriter throws if an attribute
            // is written once element content has started; the end tag closes the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Populates a <c>AdaptorHostEthIf</c> instance from XML response content
        /// </summary>
        /// <param name="r">reference to an <see cref="XmlReader"/> from which to fetch the XML content</param>
        /// <exception cref="XmlException">encountered XML errors or those raised within this method by class-instance construction.</exception>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before children are read, and the same handle is passed to each
            // child's LoadFromXml below.
            base.SetHandle(handle);
            // Attributes are taken in document order; one not in this switch goes to xtraProperty
            // with its first letter raised.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "cdn":
                            this.cdn = r.Value;
                            break;
                        case "channelNumber":
                            this.channelNumber = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "classOfService":
                            this.classOfService = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ifType":
                            this.ifType = r.Value;
                            break;
                        case "iscsiBoot":
                            this.iscsiBoot = r.Value;
                            break;
                        case "mac":
                            this.mac = r.Value;
                            break;
                        case "mtu":
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                            // number, such as "-1", "abc" or "4294967296"; the catch below then
                            // keeps the raw text.
                            this.mtu = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "portProfile":
                            this.portProfile = r.Value;
                            break;
                        case "pxeBoot":
                            this.pxeBoot = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uplinkPort":
                            this.uplinkPort = r.Value;
                            break;
                        case "usnicCount":
                            this.usnicCount = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        // Any attribute this class does not know, e.g. "foo", is kept as "Foo" so
                        // a later write can return it as "foo".
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // A failed parse keeps the raw text under the capitalised name, e.g. mtu="abc"
                    // becomes xtraProperty["Mtu"] = "abc", while the field keeps its previous
                    // value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) return;
            // Stops at the first end tag seen, so each child's loader must leave the reader on
            // that child's own end tag for this element's end tag to be the one that ends the
            // loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The object is created from the element name, using the handle's model type
                    // when a handle was given and ModelType.None when it is null.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, ((ZalveroHandle) handle)==null?ModelType.None:((ZalveroHandle) handle).ModelType);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Utility method for use when constructing relative distinguished name (Rn) - generated as
        /// <code>string.Format("host-eth-{0}", name)</code>
        /// </summary>
        /// <param name="name">Host Interface Instance Name</param>
        public static string MakeRn(string name) {
            // Produces "host-eth-" plus the name, e.g. "eth1" gives "host-eth-eth1"; a null name
            // formats as empty, giving "host-eth-".
            return string.Format("host-eth-{0}", name);
        }
        #endregion
    }
}
