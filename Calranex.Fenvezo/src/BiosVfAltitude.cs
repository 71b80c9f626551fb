/*
 * Holds one altitude setting as a managed object that reads itself from an XML element and writes
 * itself back as one. LoadFromXml fills the private fields straight from attributes, keeps unknown
 * or unparsable attributes in xtraProperty, and builds nested children through ClassFactory. The
 * ChildAction and VpAltitude setters set bits in the inherited dirtyMask0, so WriteXml with
 * DirtyOnly can emit only changed attributes. The static metadata lists each attribute with its
 * allowed values, and MakeRn returns the fixed name "Altitude" that Meta also carries.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    public class BiosVfAltitude : FenvezoManagedObject
    {
        #region Declarations
        /// <summary>
        /// The VP_ALTITUDE strings are the same values VpAltitudeMeta lists as allowed, but the
        /// VpAltitude setter stores any string without checking it against them.
        /// </summary>
        public const string VP_ALTITUDE_1500_M = "1500-m";
        public const string VP_ALTITUDE_300_M = "300-m";
        public const string VP_ALTITUDE_3000_M = "3000-m";
        public const string VP_ALTITUDE_900_M = "900-m";
        public const string VP_ALTITUDE_AUTO = "auto";
        public const string VP_ALTITUDE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ALTITUDE_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// These match the two values allowed by SupportedByDefaultMeta; the attribute has no
        /// setter and is filled only by LoadFromXml.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
                    
        /// <summary>
        /// Each UcsPropertyMeta pairs a property name with its XML attribute name, type, version
        /// tag and access type. Sacl and Status carry a pattern for a comma-separated list of the
        /// named words, and SupportedByDefault and VpAltitude carry fixed value lists.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no","yes"}, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta VpAltitudeMeta = new UcsPropertyMeta("VpAltitude", "vpAltitude", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1500-m","300-m","3000-m","900-m","auto","platform-default","platform-recommended"}, new string[]{ "0-4294967295" });
                    
        /// <summary>
        /// Meta ties the element name "biosVfAltitude" and the name "Altitude", the string MakeRn
        /// returns, to the privilege list (the same as AccessPrivilege) and to all seven property
        /// metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAltitude", "biosVfAltitude", "Altitude", _VersionMeta.Version223a, UcsMoMeta.AccessType.NamingProperty, new string[]{  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpAltitudeMeta});                   
        #endregion
        
        #region Constructors
        public BiosVfAltitude() 
        { 
        }
        #endregion
        
        /// <summary>
        /// Sets all six bits of FLD_MASK0 (63 = 1+2+4+8+16+32), so the next DirtyOnly write emits
        /// dn, rn, status, the extra attributes, childAction and vpAltitude as if every one had
        /// changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0; 
        }
        
        #region RW Properties
        protected internal string ChildAction
        {
            get { return childAction; }
            // Bit 16 makes a DirtyOnly write include childAction.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
 
        #endregion
        #region RO Properties
        public ulong PropAcl
        {
            get { return propAcl; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string SupportedByDefault
        {
            get { return supportedByDefault; }
        }
        #endregion
        #region AttributeProperties
        public string VpAltitude
        {
            get { return vpAltitude; }
            // ORs in bit 32 so a DirtyOnly write includes vpAltitude; assigning the value it
            // already holds still sets the bit.
            set { dirtyMask0 |= FLD_MASK0_VPALTITUDE; vpAltitude = value; }
        }
        #endregion
                    
        /// <summary>
        /// Uses the fixed element name "biosVfAltitude"; the overload below lets a caller write the
        /// same attributes under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfAltitude", option);               
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under DirtyOnly with IsDirty false nothing is written, not even an empty element, so
            // an unchanged object is left out of a partial write.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // For any option but DirtyOnly each gated attribute is written; under DirtyOnly only
            // those whose bit is set. Example: if dirtyMask0 holds only 32 after VpAltitude was
            // set, DirtyOnly writes just the vpAltitude attribute plus whatever childWriteXml
            // adds.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)  
                w.WriteAttributeString("childAction",childAction);
                        
            // Bits 1, 2 and 4 gate dn, rn and status; they have no named constant in this class.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1)) != 0)  
                w.WriteAttributeString("dn",dn);
                        
            // propAcl, sacl and supportedByDefault are written only with All. No option other than
            // All emits them, since none of them has a bit here.
            if (option == WriteXmlOption.All)  
                w.WriteAttributeString("propAcl",XmlConvert.ToString(propAcl));
                        
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x2)) != 0)  
                w.WriteAttributeString("rn",rn);
                        
            if (option == WriteXmlOption.All)  
                w.WriteAttributeString("sacl",sacl);
                        
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x4)) != 0)  
                w.WriteAttributeString("status",status);
                        
            if (option == WriteXmlOption.All)  
                w.WriteAttributeString("supportedByDefault",supportedByDefault);
                        
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (FLD_MASK0_VPALTITUDE)) != 0)  
                w.WriteAttributeString("vpAltitude",vpAltitude);
                   
            // Bit 8 gates all extra attributes together. Their keys were stored through
            // FirstCharUpper on load and are written back through FirstCharLower.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x8)) != 0)  
            {
                foreach (string propKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), xtraProperty[propKey]);
                }
            }
            
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {            
            // IsEmptyElement is read before MoveToNextAttribute because it reports false once the
            // reader sits on an attribute. A self-closing element would then send the loop below
            // into the following nodes and pull siblings in as children.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loading leaves dirtyMask0
            // unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively; an unknown name falls to default and is kept
                    // in xtraProperty under FirstCharUpper of the name.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "propAcl":
                            // XmlConvert.ToUInt64 throws on text such as "-1", "abc" or a number
                            // beyond the ulong range. The catch then keeps the raw text in
                            // xtraProperty and propAcl keeps its earlier value.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            supportedByDefault = r.Value;
                            break;
                        case "vpAltitude":
                            vpAltitude = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                }
                catch
                {
                    // An exception thrown while storing an attribute is caught here and the raw
                    // value goes into xtraProperty instead; an exception from this Add is not
                    // caught.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so loading ends with the reader on its last
            // attribute.
            if (empty) 
                return;
                        
            // When each child's LoadFromXml consumes its own subtree as this one does, the first
            // EndElement reached here is this element's closing tag. Text and other node kinds are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {                                    
                    // The element name selects the class through ClassFactory; the child joins the
                    // list before it loads and gets the same handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// Takes no key values and always returns the same "Altitude" string that Meta carries.
        /// </summary>
        public static string MakeRn()
        {
            return "Altitude";
        }


        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and then nothing is
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
                    
        public const string ACCESS_PRIVILEGE_ADMIN = "admin";
        public const string ACCESS_PRIVILEGE_LS_COMPUTE = "ls-compute";
        public const string ACCESS_PRIVILEGE_LS_CONFIG = "ls-config";
        public const string ACCESS_PRIVILEGE_LS_SERVER = "ls-server";
        public const string ACCESS_PRIVILEGE_LS_SERVER_POLICY = "ls-server-policy";
        public const string ACCESS_PRIVILEGE_PN_POLICY = "pn-policy";
        /// <summary>
        /// Lists the six constants above in the same order as the privilege list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
        /// <summary>
        /// Bits are 1 dn, 2 rn, 4 status, 8 extra attributes, 16 childAction and 32 vpAltitude;
        /// FLD_MASK0 is their sum.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;
        private const uint FLD_MASK0_CHILDACTION = (uint)16;
        private const uint FLD_MASK0_VPALTITUDE = (uint)32;

        private string childAction;
        /// <summary>
        /// No setter exists, so propAcl stays 0 unless LoadFromXml parses a value into it.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        /// <summary>
        /// Written by the VpAltitude setter, which marks bit 32, or by LoadFromXml, which marks
        /// nothing.
        /// </summary>
        private string vpAltitude;
    }
}
