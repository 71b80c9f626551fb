/*
 * Represents one flow-collector entry as a managed object that is read from and written back to
 * XML. LoadFromXml fills the fields from an element's attributes and builds child objects from
 * nested elements. The public setters record each change in a bit in dirtyMask0. WriteXml reads
 * those bits so that in Dirty mode only changed attributes go out. The static meta fields describe
 * each property's XML name, access type and allowed values or pattern, and Meta ties them together
 * under the naming pattern "flow-collector-[Name]".
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FabricNetflowCollector : FenvezoManagedObject
    {
        /// <summary>
        /// The only value FlowProtocolMeta lists as allowed for flowProtocol.
        /// </summary>
        public const string FLOW_PROTOCOL_NETFLOW = "netflow";
        /// <summary>
        /// ID_A, ID_B and ID_NONE are the three values IdMeta lists as allowed for id.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";
        /// <summary>
        /// Properties backed by fields with no setter (flowProtocol, locale, sacl, sourceVlanDn,
        /// transport, type) are set only by LoadFromXml, and WriteXml writes them only under
        /// WriteXmlOption.Defaults.
        /// </summary>
        private string childAction;
        private string descr;
        private string flowProtocol;
        private string id;
        private string locale;
        private string name;
        private uint port;
        private string sacl;
        private string sourceVlan;
        private string sourceVlanDn;
        private string transport;
        private string type;

        /// <summary>
        /// The low four bits of dirtyMask0 are tested in WriteXml for dn (1), rn (2), status (4)
        /// and the extra properties (8). This class's own settable fields take bits 4 through 9.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        private const uint FLD_MASK0_DESCR = 32U;
        private const uint FLD_MASK0_ID = 64U;
        private const uint FLD_MASK0_NAME = 128U;
        private const uint FLD_MASK0_PORT = 256U;
        private const uint FLD_MASK0_SOURCEVLAN = 512U;
        /// <summary>
        /// All ten bits, 0 through 9 (1023 = 2^10 - 1), so one assignment marks every tracked
        /// attribute as changed.
        /// </summary>
        private const uint FLD_MASK0 = 1023U;

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase, and nothing is
        /// added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so all ten tracked bits are set whatever was set before. After
        /// this, a Dirty write emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before storing the value. Setting a property
        /// to the value it already holds still marks it dirty.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }


        public string Descr
        {
            get
            {
                return this.descr;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        public string FlowProtocol
        {
            get
            {
                return this.flowProtocol;
            } 
        }

        public string Id
        {
            get
            {
                return this.id;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }


        public string Locale
        {
            get
            {
                return this.locale;
            } 
        }

        public string Name
        {
            get
            {
                return this.name;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The value is held as a uint, but PortMeta restricts it to 1-65535. The setter does not
        /// check that range.
        /// </summary>
        public uint Port
        {
            get
            {
                return this.port;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_PORT;
                this.port = value;
            }
        }


        public string Sacl
        {
            get
            {
                return this.sacl;
            } 
        }


        public string SourceVlan
        {
            get
            {
                return this.sourceVlan;
            } 
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_SOURCEVLAN;
                this.sourceVlan = value;
            }
        }


        public string SourceVlanDn
        {
            get
            {
                return this.sourceVlanDn;
            } 
        }


        public string Transport
        {
            get
            {
                return this.transport;
            } 
        }


        public string Type
        {
            get
            {
                return this.type;
            } 
        }
        
        /// <summary>
        /// Uses the registered element name for this class and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, NamingConstants.fabricNetflowCollector, option);
        }

    	/// <summary>
    	/// Each attribute is written when the option is not Dirty or when its dirty bit is set. The
    	/// read-only attributes are written only under Defaults, so any option other than Dirty or
    	/// Defaults writes only the settable ones.
    	/// </summary>
    	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            
    	    w.WriteStartElement(localName);
            // Attributes go out in alphabetical order of their XML names. dn, rn and status come
            // from the base class and are interleaved in that order.
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString(NamingConstants.childAction, this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_DESCR)))
            {
                w.WriteAttributeString(NamingConstants.descr, this.descr);
            }
            // Bit 1 of dirtyMask0 marks dn. None of this class's setters touches bits 1, 2, 4 or
            // 8.
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 1U)))
            {
                w.WriteAttributeString(NamingConstants.dn, this.dn);
            }
            // Read-only attributes have no dirty bit, so they are skipped in Dirty mode even after
            // MarkDirty.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.flowProtocol, this.flowProtocol);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_ID)))
            {
                w.WriteAttributeString(NamingConstants.id, this.id);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.locale, this.locale);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString(NamingConstants.name, this.name);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_PORT)))
            {
                // XmlConvert gives a culture-independent number, matching the XmlConvert.ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString(NamingConstants.port, XmlConvert.ToString(this.port));
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 2U)))
            {
                w.WriteAttributeString(NamingConstants.rn, this.rn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.sacl, this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_SOURCEVLAN)))
            {
                w.WriteAttributeString(NamingConstants.sourceVlan, this.sourceVlan);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.sourceVlanDn, this.sourceVlanDn);
            }
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 4U)))
            {
                w.WriteAttributeString(NamingConstants.status, this.status);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.transport, this.transport);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString(NamingConstants.type, this.type);
            }
            // Bit 8 controls whether the extra properties are written. They are kept as a group,
            // not attribute by attribute.
            if (option != WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 8U)))
            {
                
                // Keys are stored with a capital first letter by LoadFromXml and lowered back
                // here. For example, an unknown attribute "fooBar" is stored as "FooBar" and
                // written again as "fooBar".
                foreach (string key in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                }
            }
            
            // Child objects are written inside this element, after all attributes and before the
            // end tag, which XmlWriter requires.
            base.childWriteXml (w, option);
            
            w.WriteEndElement ();
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading sets no dirty
        /// bits here. The reader is expected to be on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);
            // Every attribute is handled by name. Names not matched by any case land in
            // xtraProperty.
            while (r.MoveToNextAttribute ()) {
    		    try 
                {
    		        switch (r.Name) {
    		            case NamingConstants.childAction:
    		                this.childAction = r.Value;
    		                break;
    		            case NamingConstants.descr:
    		                this.descr = r.Value;
    		                break;
    		            case NamingConstants.dn:
    		                this.dn = r.Value;
    		                break;
    		            case NamingConstants.flowProtocol:
    		                this.flowProtocol = r.Value;
    		                break;
    		            case NamingConstants.id:
    		                this.id = r.Value;
    		                break;
    		            case NamingConstants.locale:
    		                this.locale = r.Value;
    		                break;
    		            case NamingConstants.name:
    		                this.name = r.Value;
    		                break;
    		            case NamingConstants.port:
    		                // A value that is not a valid unsigned 32-bit number makes ToUInt32
    		                // throw. The catch below then stores the raw text as an extra property
    		                // "Port", and the port field is left unchanged.
    		                this.port = XmlConvert.ToUInt32(r.Value);
    		                break;
    		            case NamingConstants.rn:
    		                this.rn = r.Value;
    		                break;
    		            case NamingConstants.sacl:
    		                this.sacl = r.Value;
    		                break;
    		            case NamingConstants.sourceVlan:
    		                this.sourceVlan = r.Value;
    		                break;
    		            case NamingConstants.sourceVlanDn:
    		                this.sourceVlanDn = r.Value;
    		                break;
    		            case NamingConstants.status:
    		                this.status = r.Value;
    		                break;
    		            case NamingConstants.transport:
    		                this.transport = r.Value;
    		                break;
    		            case NamingConstants.type:
    		                this.type = r.Value;
    		                break;
    		            
    		            // The first letter is raised, so "fooBar" becomes the key "FooBar";
    		            // WriteXml reverses this.
    		            default:
    		                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
    		                break;
    		        }
    		    } 
                catch (Exception) 
                {
    		        // Any exception from a case, such as a failed port parse, sends the raw
    		        // attribute into xtraProperty under the same key rule as the default case.
    		        xtraProperty.Add (CoreUtils.FirstCharUpper (r.Name), r.Value);
    		    }
            }
               
            // A self-closing element has no children and no end tag to read, so the method stops
            // here.
            if (empty)
                return;
            
            // Reads up to this element's end tag. A nested element is handed to its own object,
            // and a child that loads the same way reads up to its own end tag, so the next
            // EndElement seen here closes this element. Text and other node types are skipped.
            while (r.Read()) {
                if ( r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class through ClassFactory. The child is
                    // added before it loads, and it shares this object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }

        }

        /// <summary>
        /// Builds the relative name from Name using the "flow-collector-[Name]" pattern in Meta;
        /// for example, MakeRn("c1") returns "flow-collector-c1".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("flow-collector-{0}", name);
        }
        
        /// <summary>
        /// Descr may be empty and up to 256 characters drawn from the listed punctuation, letters
        /// and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_PORT, null, new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta FlowProtocolMeta = new UcsPropertyMeta("FlowProtocol", "flowProtocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {FLOW_PROTOCOL_NETFLOW,}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ID_A,ID_B,ID_NONE,}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Name is the naming property. It must be 1 to 16 characters of letters, digits, '-', '.',
        /// ':' or '_', and it is the part MakeRn inserts into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// The only property here whose numeric range is narrowed from the default "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "1-65535" });


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_PORT, null, new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Sacl is the one property tagged with Version302a. All others use Version221b.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta SourceVlanMeta = new UcsPropertyMeta("SourceVlan", "sourceVlan", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FEU, null, new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta SourceVlanDnMeta = new UcsPropertyMeta("SourceVlanDn", "sourceVlanDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_PORT, null, new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Status is a comma-separated list drawn from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists every property meta above in the same alphabetical order as WriteXml, with one
        /// allowed child class name and the privileges needed to change the object.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowCollector", NamingConstants.fabricNetflowCollector, "flow-collector-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Create, new string[] { "IpIpV4StaticTargetAddr" } , new string[] { "admin", "ext-lan-config", "ext-lan-policy" } , new UcsPropertyMeta[] { DescrMeta, DnMeta, FlowProtocolMeta, IdMeta, LocaleMeta, NameMeta, PortMeta, RnMeta, SaclMeta, SourceVlanMeta, SourceVlanDnMeta, StatusMeta, TransportMeta, TypeMeta, } );
        
        /// <summary>
        /// The same three privilege names as in Meta. The array is public and not readonly, so any
        /// caller can replace or edit it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy"};
    }
}
