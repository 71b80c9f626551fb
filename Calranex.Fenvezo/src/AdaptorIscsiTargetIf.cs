/*
 * Represents an adapter's iSCSI target interface as a read-only managed object that is read from
 * XML and written back to XML. LoadFromXml copies known attributes into typed fields, keeps
 * unknown or unconvertible ones in xtraProperty, and builds child objects through ClassFactory,
 * loading each one recursively. The priority and childAction setters set bits in dirtyMask0, and
 * WriteXml checks those bits in Dirty mode to emit only changed attributes. All mode also emits
 * read-only fields such as ipAddress and lun. MakeRn builds the relative name from the priority,
 * following the naming pattern in Meta.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    #region Class AdaptorIscsiTargetIf
	public partial class AdaptorIscsiTargetIf : FenvezoManagedObject
    {
        #region propertyConstants
        /// <summary>
        /// WriteXml tests bits 0 to 3 of dirtyMask0 for dn, rn, status and the extra properties;
        /// childAction and priority take bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1<<4);
        private const uint FLD_MASK0_PRIORITY = (1<<5);
        /// <summary>
        /// Every tracked bit together (16 + 32 + 15 = 0x3F); MarkDirty assigns this value.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | 
FLD_MASK0_PRIORITY | 1<<0 | 1<<1 | 1<<2 | 1<<3);
        /// <summary>
        /// Each property meta gives the XML attribute name, CLR type, introducing version, access
        /// type, an optional validation pattern, allowed values (empty here) and a value range.
        /// </summary>
        public static readonly UcsPropertyMeta DhcpVendorIdMeta = new UcsPropertyMeta("DhcpVendorId", "dhcpVendorId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta IpAddressMeta = new UcsPropertyMeta("IpAddress", "ipAddress", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta PortNumberMeta = new UcsPropertyMeta("PortNumber", "portNumber", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Priority is the only ReadWrite property in this class, and it is the naming property
        /// that both MakeRn and the Meta relative-name pattern use.
        /// </summary>
        public static readonly UcsPropertyMeta PriorityMeta = new UcsPropertyMeta("Priority", "priority", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts up to five comma-separated flags, for example "del,mod"; this property comes
        /// from a later version than the rest of the class.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts up to four comma-separated states, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The relative-name pattern substitutes Priority, which MakeRn reproduces; childAction and
        /// fltAggr have backing fields but no entry in this property list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorIscsiTargetIf", "adaptorIscsiTargetIf", "iscsi-target[Priority]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DhcpVendorIdMeta, DnMeta, IpAddressMeta, LunMeta, NameMeta, PortNumberMeta, PriorityMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion

        #region main Class data members
        /// <summary>
        /// LoadFromXml fills these fields from attributes; afterwards only childAction and priority
        /// can change through setters.
        /// </summary>
        private string childAction;
        private string dhcpVendorId;
        /// <summary>
        /// Parsed as an unsigned 64-bit number; WriteXml emits it only under WriteXmlOption.All.
        /// </summary>
        private ulong fltAggr;
        private string ipAddress;
        private ushort lun;
        private string name;
        private uint portNumber;
        private ushort priority;
        private string sacl;
        #endregion

        #region przClassData
/// <summary>
/// Lists the same "read-only" privilege that Meta carries.
/// </summary>
public static string[] AccessPrivilege = new string[] { "read-only" };
        #endregion
        #region Constructor
        public AdaptorIscsiTargetIf()
        {
        }

        #endregion

        
        #region Property Accessors
        /// <summary>
        /// Replaces the mask rather than adding to it, so a following Dirty-mode WriteXml treats
        /// childAction, dn, rn, priority, status and the extra properties as changed.
        /// </summary>
        public override void MarkDirty()
        {
            
            
            dirtyMask0 = FLD_MASK0;
        }
        #region Getters and Setters
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            // Setting the value records bit 4, so Dirty-mode output includes childAction.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        /// <summary>
        /// Read-only properties have no setter; their values arrive only through LoadFromXml.
        /// </summary>
        public string DhcpVendorId
        {
            get
            {
                return dhcpVendorId;
            }

            
        }
        protected internal ulong FltAggr
        {
            get
            {
                return fltAggr;
            }

            
        }
        public string IpAddress
        {
            get
            {
                return ipAddress;
            }

            
        }
        public ushort Lun
        {
            get
            {
                return lun;
            }

            
        }
        public string Name
        {
            get
            {
                return name;
            }

            
        }
        public uint PortNumber
        {
            get
            {
                return portNumber;
            }

            
        }
        public ushort Priority
        {
            get
            {
                return this.priority;
            }
            // Setting the value records bit 5; MakeRn derives the relative name from this value.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PRIORITY;
                this.priority = value;
            }
        }
        public string Sacl
        {
            get
            {
                return sacl;
            }

            
        }
        #endregion

        #endregion

        #region Add Child

        /// <summary>
        /// The cast means an argument that is not a UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Supplies this class's element name and delegates to the overload below.
            WriteXml(w, "adaptorIscsiTargetIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute line follows one rule. Dirty mode writes the attribute only if its
            // bit is set, and other modes always write it. The exception is read-only fields such
            // as dhcpVendorId, which only All mode writes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dhcpVendorId", this.dhcpVendorId);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<0)) != 0)) {w.WriteAttributeString("dn", this.dn);}
            // Numeric fields go through XmlConvert, which gives culture-independent text; for
            // example, lun 5 becomes "5".
            if (option == WriteXmlOption.All) {w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("ipAddress", this.ipAddress);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lun", XmlConvert.ToString(lun));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("name", this.name);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("portNumber", XmlConvert.ToString(portNumber));}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIORITY) != 0)) {w.WriteAttributeString("priority", XmlConvert.ToString(priority));}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<1)) != 0)) {w.WriteAttributeString("rn", this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("sacl", this.sacl);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<2)) != 0)) {w.WriteAttributeString("status", this.status);}

            // Extra properties share bit 3 and are written as a group, with their stored
            // first-upper keys turned back into first-lower attribute names.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<3)) != 0))  
            { 
                foreach (string prop in xtraProperty.Keys) 
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]); 
                } 
            } 
            // Children are written inside this element before it closes, and they receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region LoadFromXML

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement is false once the
            // reader is on an attribute node; the value decides whether child content follows.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
				// A conversion failure lands in the catch and keeps the raw text in xtraProperty.
				// For example, lun "70000" overflows ushort. The typed field then keeps its
				// earlier value.
				try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dhcpVendorId":
                            this.dhcpVendorId = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "fltAggr":
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "ipAddress":
                            this.ipAddress = r.Value;
                            break;
                        
                        case "lun":
                            this.lun = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "portNumber":
                            this.portNumber = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "priority":
                            this.priority = XmlConvert.ToUInt16(r.Value);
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
                        

                        // Unknown attributes are stored under a first-upper key, so "foo" is
                        // stored as "Foo", and WriteXml lowers it again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
				} catch
				{
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty) return; 
            // The loop stops at the first EndElement. It relies on each child's LoadFromXml
            // consuming that child's subtree, so the stopping EndElement belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete type, and the child is added to the
                    // list before it is loaded.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,handle);
                }
            }
        }
    
        #endregion
        #region methods
        /// <summary>
        /// Appends the priority in decimal; for example, priority 3 gives "iscsi-target3", which
        /// matches the "iscsi-target[Priority]" pattern in Meta.
        /// </summary>
        public static string MakeRn(
            ushort priority)
        {
            return string.Format(@"iscsi-target{0}",
priority.ToString());
        }
        #endregion
    }
    
    #endregion

}
