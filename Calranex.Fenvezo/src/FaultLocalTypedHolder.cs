/*
 * Models a fault holder object keyed by a fault type. It pairs static attribute metadata with
 * instance fields that are read from and written back to XML. LoadFromXml fills the fields from an
 * element's attributes and loads child elements recursively through ClassFactory. WriteXml
 * serializes them back, and in Dirty mode emits only attributes whose bits are set in dirtyMask0
 * by setters or MarkDirty. Name, Sacl and TotalFaults have no setters and change only through
 * LoadFromXml.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class FaultLocalTypedHolder : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Allowed values of Type. TypeMeta lists all fifteen, and MakeRn embeds the chosen one in
        /// the relative name, such as "type-fsm".
        /// </summary>
        public const string TYPE_ANY = "any";
        public const string TYPE_CHASSIS_PROFILE = "chassis-profile";
        public const string TYPE_CONFIGURATION = "configuration";
        public const string TYPE_CONNECTIVITY = "connectivity";
        public const string TYPE_ENVIRONMENTAL = "environmental";
        public const string TYPE_EQUIPMENT = "equipment";
        public const string TYPE_FORWARD = "forward";
        public const string TYPE_FSM = "fsm";
        public const string TYPE_GENERIC = "generic";
        public const string TYPE_MANAGEMENT = "management";
        public const string TYPE_NETWORK = "network";
        public const string TYPE_OPERATIONAL = "operational";
        public const string TYPE_SECURITY = "security";
        public const string TYPE_SERVER = "server";
        public const string TYPE_SYSDEBUG = "sysdebug";
        #endregion /Constants

        #region Properties Metadata
        /// <summary>
        /// Dn and Rn are read-only strings whose metadata carries the bounds 0 and 0x100 (256).
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Name values must match up to 16 characters drawn from letters, digits, hyphen, dot,
        /// colon and underscore, so an empty name also matches.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Sacl uses a later version constant than the other properties. Its pattern allows a
        /// comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only read-write property here. Its pattern allows up to four of removed,
        /// created, modified and deleted joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta TotalFaultsMeta = new UcsPropertyMeta("TotalFaults", "totalFaults", typeof(System.UInt64), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Naming access marks Type as the value that forms the rn, and the enumerated list limits
        /// it to the constants above.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {TYPE_ANY, TYPE_CHASSIS_PROFILE, TYPE_CONFIGURATION, TYPE_CONNECTIVITY, TYPE_ENVIRONMENTAL, TYPE_EQUIPMENT, TYPE_FORWARD, TYPE_FSM, TYPE_GENERIC, TYPE_MANAGEMENT, TYPE_NETWORK, TYPE_OPERATIONAL, TYPE_SECURITY, TYPE_SERVER, TYPE_SYSDEBUG}, new string[] {"0-4294967295"});
        
        #endregion /Properties Metadata

        #region UCS Managed Object Metadata
        /// <summary>
        /// The rn template "type-[Type]" has the same shape MakeRn produces, and the privileges
        /// match AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FaultLocalTypedHolder", "faultLocalTypedHolder", "type-[Type]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "fault"}, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TotalFaultsMeta, TypeMeta });
        #endregion /UCS Managed Object Metadata

        #region Constructor
        public FaultLocalTypedHolder()
        {
        }
        #endregion /Constructor

        #region Properties
        /// <summary>
        /// Bit recorded in dirtyMask0 whenever ChildAction is assigned, so a Dirty write includes
        /// childAction.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private string childAction;
        protected internal string ChildAction
        { 
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        private string name;
        public string Name
        { 
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Setting Type flags bit 0x20, which puts the type attribute into Dirty writes.
        /// </summary>
        private const uint FLD_MASK0_TYPE = 0x20;
        private string type;
        public string Type
        { 
            get
            {
                return type;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 on load. Text that fails to parse is stored in
        /// xtraProperty instead.
        /// </summary>
        private ulong totalFaults;
        public ulong TotalFaults
        { 
            get
            {
                return totalFaults;
            }
        }

        private string sacl;
        public string Sacl
        { 
            get
            {
                return sacl;
            }
        }


        #endregion /Properties
        #region Child handling
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills, with no check for duplicates
            // or null.
            child.Add(mo);
        
        }

        #endregion /Child handling    
        #region IsDirty
        /// <summary>
        /// 0x3F sets the six low bits, covering the ChildAction bit (0x10) and the Type bit (0x20)
        /// along with 0x01 through 0x08.
        /// </summary>
        const uint FLD_MASK0 = 0x3F;
        public override void MarkDirty() 
        { 
            // Assigns rather than ORs, so afterwards a Dirty write emits every guarded attribute
            // whose mask falls within 0x3F.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion IsDirty

        #region Write XML
        #region Write attributes
        private void WriteAttributes(XmlWriter w, WriteXmlOption option)
        {
            
            
            // Three modes apply. Dirty writes a guarded attribute only when its bit is set, All
            // writes everything, and any other option writes the guarded attributes
            // unconditionally but skips name, sacl and totalFaults.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }          

            // Name, sacl and totalFaults are read-only and have no dirty bit, so they appear only
            // in All output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }          

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }          

            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives the culture-invariant form that LoadFromXml reads back with
                // ToUInt64.
                w.WriteAttributeString("totalFaults", XmlConvert.ToString(totalFaults));
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", type);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRA_PROPERTY) != 0))
            {
                // FirstCharLower reverses the FirstCharUpper applied when LoadFromXml stored the
                // key, so extra attributes are written back under a lowercase-first name.
                foreach(string xter in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xter), xtraProperty[xter]);
                }
            }
        }
        #endregion /Write attributes

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "faultLocalTypedHolder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all, so its children are skipped
            // too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // XmlWriter requires attributes to come before any nested content, so WriteAttributes
            // must run before childWriteXml.
            w.WriteStartElement(localName);
            WriteAttributes(w, option);            
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion /Write XML

        #region Load XML
        #region Load attributes
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because it reports false
            // once the reader sits on an attribute. The saved value decides whether child content
            // is read.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // Any exception, such as a totalFaults value that is not a valid unsigned 64-bit
                // number, falls back to keeping the raw text in xtraProperty.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "name":
                            name = r.Value;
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
                        
                        case "totalFaults":
                            totalFaults = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "type":
                            type = r.Value;
                            break;
                        
                    default:
                            // Unrecognized attributes are kept with their first letter capitalized
                            // so that WriteAttributes can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (empty) return;
            while(r.Read())
            {
                
                // An EndElement ends this element's loop. Text and other node types are passed
                // over.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name. The child is added
                    // to the list before it loads and receives the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
                       
        }
        #endregion /Load attributes
        #endregion /Load XML

        #region Dn methods
        /// <summary>
        /// Builds the relative name from a Type value, so "security" gives "type-security". The
        /// argument is not checked against the allowed constants.
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("type-{0}", type);
        }
        #endregion /Dn methods

        /// <summary>
        /// Lists the same two privileges as Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fault" };

    }

}
