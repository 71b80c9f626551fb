/*
 * Holds one Assert-NMI-on-PERR setting as a managed object that loads from and writes to a single
 * XML element. Attributes with known names go straight into fields, while unknown names, and
 * values that fail to parse, are kept as text in xtraProperty. Nested elements become children
 * through ClassFactory. The ChildAction and VpAssertNMIOnPERR setters mark bits in the inherited
 * dirtyMask0, which WriteXml checks under DirtyOnly to emit only changed attributes, and the
 * static metas record each attribute's allowed values.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    public class BiosVfAssertNMIOnPERR : FenvezoManagedObject
    {
        #region Declarations
        /// <summary>
        /// These four strings are the values VpAssertNMIOnPERRMeta allows; the setter stores any
        /// string without comparing it to them.
        /// </summary>
        public const string VP_ASSERT_NMION_PERR_DISABLED = "disabled";
        public const string VP_ASSERT_NMION_PERR_ENABLED = "enabled";
        public const string VP_ASSERT_NMION_PERR_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ASSERT_NMION_PERR_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// The two values SupportedByDefaultMeta allows; this attribute can only be filled by
        /// LoadFromXml.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
                    
        /// <summary>
        /// Each meta gives the property name, XML attribute name, type, version tag and access
        /// type. Sacl and Status add a pattern for a comma-separated word list, and the last two
        /// metas add fixed value lists.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no","yes"}, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta VpAssertNMIOnPERRMeta = new UcsPropertyMeta("VpAssertNMIOnPERR", "vpAssertNMIOnPERR", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled","enabled","platform-default","platform-recommended"}, new string[]{ "0-4294967295" });
                    
        /// <summary>
        /// Meta links the element name "biosVfAssertNMIOnPERR" and the name "Assert-NMI-on-PERR",
        /// also returned by MakeRn, to the six privileges and all seven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAssertNMIOnPERR", "biosVfAssertNMIOnPERR", "Assert-NMI-on-PERR", _VersionMeta.Version111j, UcsMoMeta.AccessType.NamingProperty, new string[]{  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpAssertNMIOnPERRMeta});                   
        #endregion
        
        #region Constructors
        public BiosVfAssertNMIOnPERR() 
        { 
        }
        #endregion
        
        /// <summary>
        /// Sets FLD_MASK0 (63, bits 1 through 32), so a following DirtyOnly write includes every
        /// gated attribute: dn, rn, status, extras, childAction and vpAssertNMIOnPERR.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0; 
        }
        
        #region RW Properties
        protected internal string ChildAction
        {
            get { return childAction; }
            // Sets bit 16, which gates childAction under DirtyOnly.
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
        public string VpAssertNMIOnPERR
        {
            get { return vpAssertNMIOnPERR; }
            // ORs in bit 32 on every assignment, even when the value is unchanged, so DirtyOnly
            // writes vpAssertNMIOnPERR.
            set { dirtyMask0 |= FLD_MASK0_VPASSERTNMIONPERR; vpAssertNMIOnPERR = value; }
        }
        #endregion
                    
        /// <summary>
        /// Writes under the fixed name "biosVfAssertNMIOnPERR"; the other overload takes any
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfAssertNMIOnPERR", option);               
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A DirtyOnly write of an object with IsDirty false returns before WriteStartElement,
            // so no element at all appears.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Each check passes for every option except DirtyOnly; under DirtyOnly the attribute
            // needs its bit. Example: with dirtyMask0 equal to 48 (16+32), DirtyOnly writes
            // childAction and vpAssertNMIOnPERR, but not dn, rn or status.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)  
                w.WriteAttributeString("childAction",childAction);
                        
            // Bits 1, 2 and 4 stand for dn, rn and status without named constants.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1)) != 0)  
                w.WriteAttributeString("dn",dn);
                        
            // propAcl, sacl and supportedByDefault appear only with All; every other option leaves
            // them out.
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
                        
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (FLD_MASK0_VPASSERTNMIONPERR)) != 0)  
                w.WriteAttributeString("vpAssertNMIOnPERR",vpAssertNMIOnPERR);
                   
            // Bit 8 covers all extra attributes at once; the keys, stored through FirstCharUpper,
            // go out through FirstCharLower.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x8)) != 0)  
            {
                foreach (string propKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), xtraProperty[propKey]);
                }
            }
            
            // Child objects are nested inside this element and written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {            
            // Must run before MoveToNextAttribute: on an attribute node IsEmptyElement is false,
            // so a self-closing element would be mistaken for one with content and the child loop
            // would read into the following nodes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Loading writes fields directly rather than through the setters, so no dirty bits are
            // set.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unknown attribute names go to default and are kept in xtraProperty under
                    // FirstCharUpper of the name.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "propAcl":
                            // A value that XmlConvert.ToUInt64 cannot parse, such as "1.5" or
                            // "-3", throws; the catch keeps the text in xtraProperty, and propAcl
                            // is left as it was.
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
                        case "vpAssertNMIOnPERR":
                            vpAssertNMIOnPERR = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                }
                catch
                {
                    // Catches any exception raised while storing an attribute and keeps the raw
                    // value in xtraProperty; an exception from this Add goes to the caller.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // With no content to read, the method returns while the reader is still on the last
            // attribute.
            if (empty) 
                return;
                        
            // Each nested element loads its own subtree through the recursive call. When children
            // consume through their own end tags, as this method does, the EndElement that stops
            // this loop is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {                                    
                    // ClassFactory picks the class from the element name; the child joins the list
                    // before it loads and receives the same handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }


        public static string MakeRn()
        {
            // Returns the fixed name "Assert-NMI-on-PERR", the same string stored in Meta; no key
            // values are involved.
            return "Assert-NMI-on-PERR";
        }


        /// <summary>
        /// Casting to UcsBase throws InvalidCastException for other ManagedObject types, and then
        /// nothing is added.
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
        /// The same six privilege strings, in the same order as in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
        /// <summary>
        /// Bit layout: 1 dn, 2 rn, 4 status, 8 extra attributes, 16 childAction, 32
        /// vpAssertNMIOnPERR; 63 marks all six.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;
        private const uint FLD_MASK0_CHILDACTION = (uint)16;
        private const uint FLD_MASK0_VPASSERTNMIONPERR = (uint)32;

        private string childAction;
        /// <summary>
        /// Without a setter, propAcl remains 0 until LoadFromXml parses it.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        /// <summary>
        /// Set through VpAssertNMIOnPERR, which also sets bit 32, or by LoadFromXml, which sets no
        /// bit.
        /// </summary>
        private string vpAssertNMIOnPERR;
    }
}
