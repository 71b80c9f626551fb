/*
 * Models one network-flow exporter object as an XML-backed managed object with a fixed set of
 * attributes, each described by a static property-meta entry that is gathered into a single
 * object-meta. LoadFromXml fills the private fields and extra properties from one element and then
 * builds child objects through ClassFactory. WriteXml turns the same state back into an element. A
 * dirty bitmask decides which writable attributes appear when only changes are written. Only
 * ChildAction and Name have setters here, so the other fields change only through LoadFromXml.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// State lives in the private fields below plus members of the base class that this code uses:
    /// dn, rn, status, child, xtraProperty and dirtyMask0.
    /// </summary>
    [ExcludeFromApiDoc]
    public class SwNetflowExporter : FenvezoManagedObject
    {
        /// <summary>
        /// The string constants are the allowed values listed in the matching meta entries below,
        /// for example IsValidConfigMeta lists "incomplete" and "ok".
        /// </summary>
        public const string IS_VALID_CONFIG_INCOMPLETE = "incomplete";
        public const string IS_VALID_CONFIG_OK = "ok";
        public const string LIFE_CYCLE_DELETED = "deleted";
        public const string LIFE_CYCLE_NEW = "new";
        public const string LIFE_CYCLE_NORMAL = "normal";
        public const string PROTOCOL_NETFLOW = "netflow";
        /// <summary>
        /// SwitchIdMeta lists the literals "A" and "B", which equal these two constants, together
        /// with SWITCH_ID_NONE.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string TRANSPORT_PROTOCOL_SCTP = "sctp";
        public const string TRANSPORT_PROTOCOL_UDP = "udp";
        public const string VERSION_IPFIX = "ipfix";
        public const string VERSION_V9 = "v9";
        /// <summary>
        /// ChildAction's setter and WriteXml's Dirty mode use this bit; WriteXml uses 1u, 2u, 4u
        /// and 8u for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        /// <summary>
        /// 63 is 1+2+4+8+16+32, the union of all six bits tested in WriteXml, so a mask of 63 makes
        /// every dirty-gated attribute count as changed.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        public static readonly UcsPropertyMeta DestinationIpAddressMeta = new UcsPropertyMeta("DestinationIpAddress", "destinationIpAddress", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DestinationPortMeta = new UcsPropertyMeta("DestinationPort", "destinationPort", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DscpMeta = new UcsPropertyMeta("Dscp", "dscp", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ExportInternalMeta = new UcsPropertyMeta("ExportInternal", "exportInternal", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ExporterStatsTimeoutMeta = new UcsPropertyMeta("ExporterStatsTimeout", "exporterStatsTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta InterfaceTableTimeoutMeta = new UcsPropertyMeta("InterfaceTableTimeout", "interfaceTableTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IsValidConfigMeta = new UcsPropertyMeta("IsValidConfig", "isValidConfig", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IS_VALID_CONFIG_INCOMPLETE,IS_VALID_CONFIG_OK }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LifeCycleMeta = new UcsPropertyMeta("LifeCycle", "lifeCycle", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LIFE_CYCLE_DELETED,LIFE_CYCLE_NEW,LIFE_CYCLE_NORMAL }, new string[] {"0-4294967295"});
        /// <summary>
        /// NameMeta is the only entry with AccessType.Create. Its pattern allows 1 to 16 characters
        /// drawn from hyphen, dot, colon, underscore, ASCII letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PROTOCOL_NETFLOW }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// SaclMeta is the only entry tied to _VersionMeta.Version302a; every other entry uses
        /// Version221b.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Every meta entry passes "0-4294967295" as its last array except this one, which passes
        /// "1-4093".
        /// </summary>
        public static readonly UcsPropertyMeta SourceVlanMeta = new UcsPropertyMeta("SourceVlan", "sourceVlan", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4093"});
        /// <summary>
        /// StatusMeta is the only ReadWrite entry. Its pattern accepts up to four comma-separated
        /// words from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A","B",SWITCH_ID_NONE }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TemplateDataTimeoutMeta = new UcsPropertyMeta("TemplateDataTimeout", "templateDataTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TransportProtocolMeta = new UcsPropertyMeta("TransportProtocol", "transportProtocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TRANSPORT_PROTOCOL_SCTP,TRANSPORT_PROTOCOL_UDP }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VERSION_IPFIX,VERSION_V9 }, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern "flowexporter-netflow-[Name]" has the same shape that MakeRn builds,
        /// with the Name value in place of the placeholder. The property array holds all 22 meta
        /// entries above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwNetflowExporter", "swNetflowExporter", "flowexporter-netflow-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { "SwVlan" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DestinationIpAddressMeta,DestinationPortMeta,DnMeta,DscpMeta,ExportInternalMeta,ExporterStatsTimeoutMeta,InterfaceTableTimeoutMeta,IsValidConfigMeta,LifeCycleMeta,NameMeta,PeerDnMeta,ProtocolMeta,RnMeta,SaclMeta,SourceVlanMeta,StatusMeta,SwitchIdMeta,TemplateDataTimeoutMeta,TransportMeta,TransportProtocolMeta,TypeMeta,VersionMeta });

        /// <summary>
        /// This array holds the same single value as the one passed to Meta, but it is a separate
        /// public, writable instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

        [ExcludeFromApiDoc]
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every dirty-gated attribute and the extra properties
            // count as changed on the next Dirty write, whatever bits were set before.
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Property declarations
        /// <summary>
        /// Backing field for ChildAction. It is written to XML and read from XML under the
        /// attribute name "childAction".
        /// </summary>
        [ExcludeFromApiDoc]
        private string childAction;

        [ExcludeFromApiDoc]
        protected internal string ChildAction
        {
            get
            { 
                return childAction; 
            }
            set
            { 
                // Sets the bit before storing the value, so even assigning the same value again
                // marks the attribute for a Dirty write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// This and the other read-only backing fields below are assigned only in LoadFromXml and
        /// written only when WriteXml gets WriteXmlOption.All.
        /// </summary>
        [ExcludeFromApiDoc]
        private string destinationIpAddress;

        public string DestinationIpAddress
        {
            get
            { 
                return destinationIpAddress; 
            }
        }

        [ExcludeFromApiDoc]
        private ushort destinationPort;

        /// <summary>
        /// Stored as ushort, so LoadFromXml rejects a destinationPort above 65535 and keeps the raw
        /// text as an extra property instead.
        /// </summary>
        public ushort DestinationPort
        {
            get
            { 
                return destinationPort; 
            }
        }


        [ExcludeFromApiDoc]
        private ushort dscp;

        /// <summary>
        /// Also a ushort; a dscp text outside 0 to 65535 fails parsing and goes to the extra
        /// properties instead.
        /// </summary>
        public ushort Dscp
        {
            get
            { 
                return dscp; 
            }
        }


        [ExcludeFromApiDoc]
        private uint exportInternal;

        public uint ExportInternal
        {
            get
            { 
                return exportInternal; 
            }
        }


        [ExcludeFromApiDoc]
        private uint exporterStatsTimeout;

        public uint ExporterStatsTimeout
        {
            get
            { 
                return exporterStatsTimeout; 
            }
        }


        [ExcludeFromApiDoc]
        private uint interfaceTableTimeout;

        public uint InterfaceTableTimeout
        {
            get
            { 
                return interfaceTableTimeout; 
            }
        }


        [ExcludeFromApiDoc]
        private string isValidConfig;

        public string IsValidConfig
        {
            get
            { 
                return isValidConfig; 
            }
        }


        [ExcludeFromApiDoc]
        private string lifeCycle;

        public string LifeCycle
        {
            get
            { 
                return lifeCycle; 
            }
        }


        /// <summary>
        /// Name is one of two fields with a setter. It also supplies the [Name] part of the naming
        /// pattern and of MakeRn.
        /// </summary>
        [ExcludeFromApiDoc]
        private string name;

        public string Name
        {
            get
            { 
                return name; 
            }
            set
            { 
                // Setting Name ORs in 32, so a later Dirty write emits the name attribute
                // alongside any other bits that are already set.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }


        [ExcludeFromApiDoc]
        private string peerDn;

        public string PeerDn
        {
            get
            { 
                return peerDn; 
            }
        }


        [ExcludeFromApiDoc]
        private string protocol;

        public string Protocol
        {
            get
            { 
                return protocol; 
            }
        }


        [ExcludeFromApiDoc]
        private string sacl;

        public string Sacl
        {
            get
            { 
                return sacl; 
            }
        }


        /// <summary>
        /// Held as uint; LoadFromXml does not check the "1-4093" range listed in SourceVlanMeta, so
        /// any 32-bit unsigned text is accepted.
        /// </summary>
        [ExcludeFromApiDoc]
        private uint sourceVlan;

        public uint SourceVlan
        {
            get
            { 
                return sourceVlan; 
            }
        }


        [ExcludeFromApiDoc]
        private string switchId;

        /// <summary>
        /// Holds whatever text LoadFromXml reads, whether or not it is one of the three values
        /// listed in SwitchIdMeta.
        /// </summary>
        public string SwitchId
        {
            get
            { 
                return switchId; 
            }
        }


        [ExcludeFromApiDoc]
        private uint templateDataTimeout;

        public uint TemplateDataTimeout
        {
            get
            { 
                return templateDataTimeout; 
            }
        }


        [ExcludeFromApiDoc]
        private string transport;

        public string Transport
        {
            get
            { 
                return transport; 
            }
        }


        [ExcludeFromApiDoc]
        private string transportProtocol;

        public string TransportProtocol
        {
            get
            { 
                return transportProtocol; 
            }
        }


        [ExcludeFromApiDoc]
        private string type;

        public string Type
        {
            get
            { 
                return type; 
            }
        }


        [ExcludeFromApiDoc]
        private string version;

        public string Version
        {
            get
            { 
                return version; 
            }
        }

#endregion

#region Constructors

        /// <summary>
        /// Leaves every field at its default. LoadFromXml or the setters fill them in later.
        /// </summary>
        [ExcludeFromApiDoc]
        public SwNetflowExporter()
        {
        }

#endregion

#region Child AddMethords

       public void AddChild(ManagedObject mo)
       {
           // The cast throws InvalidCastException when mo is not a UcsBase, because child stores
           // UcsBase instances.
           this.child.Add((UcsBase)mo);
       }
#endregion

#region Writer
        [ExcludeFromApiDoc]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses "swNetflowExporter" as the element name, which is the second name given to
            // Meta.
            WriteXml(w, "swNetflowExporter", option);
        }
        
        [ExcludeFromApiDoc]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode an object with no changes writes nothing at all: no start element and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // In any mode other than Dirty, the five dirty-gated attributes and the extra
            // properties are always written. The remaining attributes are written only for All, so
            // a third mode emits just the gated set.
            w.WriteStartElement(localName);
            // Example: in Dirty mode with dirtyMask0 = 48 (16 + 32), only childAction and name
            // pass their tests among the gated attributes, while dn, rn, status and extras are
            // left out.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("destinationIpAddress", destinationIpAddress);
            // XmlConvert gives culture-independent text, so the output parses back through the
            // XmlConvert.ToUInt16 and ToUInt32 calls in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("destinationPort", XmlConvert.ToString(destinationPort));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dscp", XmlConvert.ToString(dscp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("exportInternal", XmlConvert.ToString(exportInternal));
            if (option == WriteXmlOption.All) w.WriteAttributeString("exporterStatsTimeout", XmlConvert.ToString(exporterStatsTimeout));
            if (option == WriteXmlOption.All) w.WriteAttributeString("interfaceTableTimeout", XmlConvert.ToString(interfaceTableTimeout));
            if (option == WriteXmlOption.All) w.WriteAttributeString("isValidConfig", isValidConfig);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lifeCycle", lifeCycle);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("peerDn", peerDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("protocol", protocol);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sourceVlan", XmlConvert.ToString(sourceVlan));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("switchId", switchId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("templateDataTimeout", XmlConvert.ToString(templateDataTimeout));
            if (option == WriteXmlOption.All) w.WriteAttributeString("transport", transport);
            if (option == WriteXmlOption.All) w.WriteAttributeString("transportProtocol", transportProtocol);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.All) w.WriteAttributeString("version", version);
            // Extra properties share bit 8 and are written or skipped as a group.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    // Keys are stored with an upper-case first letter and lowered here, so an
                    // unknown attribute "fooBar" read as key "FooBar" is written back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element before it is closed, using the same option,
            // so in Dirty mode each child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
#endregion

#region Reader

        [ExcludeFromApiDoc]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and passed on to every child created below.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) 
            {
                bool isXtra = false;
                // Any exception from a conversion, such as FormatException for "abc" or
                // OverflowException for a destinationPort of "70000", is caught so one bad
                // attribute does not stop parsing.
                try 
                { 
                    // Each match assigns the field directly and skips the property setters, so
                    // loading never sets dirty bits.
                    switch (r.Name) 
                    { 
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "destinationIpAddress":
                            destinationIpAddress = r.Value;
                            break;
                        case "destinationPort":
                            destinationPort = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dscp":
                            dscp = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "exportInternal":
                            exportInternal = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "exporterStatsTimeout":
                            exporterStatsTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "interfaceTableTimeout":
                            interfaceTableTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "isValidConfig":
                            isValidConfig = r.Value;
                            break;
                        case "lifeCycle":
                            lifeCycle = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "peerDn":
                            peerDn = r.Value;
                            break;
                        case "protocol":
                            protocol = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "sourceVlan":
                            sourceVlan = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "switchId":
                            switchId = r.Value;
                            break;
                        case "templateDataTimeout":
                            templateDataTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "transport":
                            transport = r.Value;
                            break;
                        case "transportProtocol":
                            transportProtocol = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "version":
                            version = r.Value;
                            break;
                        // Attributes with no matching case are kept, not dropped, so WriteXml can
                        // emit them again.
                        default:
                            isXtra = true;
                            break;
                    } 
                }
                catch (Exception)
                {
                    // The field keeps its earlier value and the raw text is saved as an extra
                    // property under the attribute's name.
                    isXtra = true;
                }
                // The name is stored with an upper-case first letter; WriteXml lowers it again
                // when it writes the element.
                if (isXtra) xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }

            // A self-closing element has no children and no end tag, so the child loop must not
            // run or it would read past this element.
            if (empty) return;
            // The first EndElement met at this level is taken as this element's end. That holds
            // only if each child's LoadFromXml reads through its own end tag.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the child type from the element name, and the child is added
                // before it parses its own attributes and subtree.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
#endregion

#region Tree Hirerarchy

       /// <summary>
       /// Builds the same string as the Meta naming pattern. For name "exp1" it returns
       /// "flowexporter-netflow-exp1". The name is not checked against NameMeta's pattern, and a
       /// null name gives "flowexporter-netflow-".
       /// </summary>
       public static string MakeRn(string name)
       {
           string rn = string.Format(@"flowexporter-netflow-{0}", name);
           return rn;
       } 
#endregion
    }
}
