/*
 * Holds the attributes of an equipmentPowerCapDef managed object, filling them from an XML element
 * and writing them back out as XML. LoadFromXml stores every known attribute as text with no
 * conversion, sends unknown ones to the inherited xtraProperty map, and builds child objects
 * through ClassFactory. Within this class only ChildAction has a setter, so dirtyMask0 changes
 * here only through that setter and MarkDirty. WriteXml with the Dirty option writes only flagged
 * attributes, while All writes every attribute. Its rn is always the fixed text "powercap".
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The dn, rn, status, dirtyMask0, xtraProperty and child members used below are inherited;
    /// this class adds its own fields and maps them to XML attribute names.
    /// </summary>
    public class EquipmentPowerCapDef : FenvezoManagedObject
    {
        #region ucs managed object specifics
        /// <summary>
        /// The field holds the raw text, so a caller testing for a true value must accept both
        /// "true" and "yes", and for false both "false" and "no".
        /// </summary>
        public const string IS_POWER_DEPLOYMENT_NEEDED_FALSE = "false";
        
        public const string IS_POWER_DEPLOYMENT_NEEDED_NO = "no";
        
        public const string IS_POWER_DEPLOYMENT_NEEDED_TRUE = "true";
        
        public const string IS_POWER_DEPLOYMENT_NEEDED_YES = "yes";
        
        /// <summary>
        /// These five strings match the allowed values in ProfileMethodMeta, but LoadFromXml stores
        /// any text without checking it.
        /// </summary>
        public const string PROFILE_METHOD_DEFAULT = "default";
        
        public const string PROFILE_METHOD_NODEMGR = "nodemgr";
        
        public const string PROFILE_METHOD_PNUOS = "pnuos";
        
        public const string PROFILE_METHOD_STATIC = "static";
        
        public const string PROFILE_METHOD_UNKNOWN = "unknown";
        
        /// <summary>
        /// ChildAction takes bit 16 because WriteXml tests bits 1, 2, 4 and 8 directly for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        /// <summary>
        /// 31 is 1+2+4+8+16, every bit this class's WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        
        #endregion

        #region property metadata

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IsPowerDeploymentNeededMeta;

        public static readonly UcsPropertyMeta MinBiosVersionMeta;

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta;

        public static readonly UcsPropertyMeta MinCmcVersionMeta;

        public static readonly UcsPropertyMeta ProfileMethodMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region Managed Object Meta
        public static readonly UcsMoMeta Meta;
        #endregion

        #region Constructor
        /// <summary>
        /// The runtime runs this once before the type is first used; Meta is built last because its
        /// array reads the property metas assigned above it.
        /// </summary>
        static EquipmentPowerCapDef()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // The listed values are the four spellings that the IS_POWER_DEPLOYMENT_NEEDED_*
            // constants name.
            IsPowerDeploymentNeededMeta = new UcsPropertyMeta("IsPowerDeploymentNeeded", "isPowerDeploymentNeeded", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

            MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            MinCmcVersionMeta = new UcsPropertyMeta("MinCmcVersion", "minCmcVersion", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            ProfileMethodMeta = new UcsPropertyMeta("ProfileMethod", "profileMethod", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default", "nodemgr", "pnuos", "static", "unknown"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // The rn pattern is fixed text with no placeholder, and no property here has Naming
            // access, which matches the argument-free MakeRn.
            Meta = new UcsMoMeta("EquipmentPowerCapDef", "equipmentPowerCapDef", "powercap", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, IsPowerDeploymentNeededMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, MinCmcVersionMeta, ProfileMethodMeta, RnMeta, SaclMeta, StatusMeta });
        }

        #endregion

        #region Getters / Setters

        /// <summary>
        /// This is the only field in the class with a setter.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                // The setter marks bit 16 even when the value is unchanged, and nothing in this
                // class clears the bit afterwards.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// This is read-only: it is assigned only by LoadFromXml, which copies the attribute text
        /// as it is.
        /// </summary>
        private string isPowerDeploymentNeeded;

        public string IsPowerDeploymentNeeded
        {
            get { return isPowerDeploymentNeeded; }
        }

        /// <summary>
        /// The minimum version fields are kept as plain strings with no parsing, so any comparison
        /// between versions has to parse them first.
        /// </summary>
        private string minBiosVersion;

        public string MinBiosVersion
        {
            get { return minBiosVersion; }
        }

        private string minGarviliaVersion;

        public string MinGarviliaVersion
        {
            get { return minGarviliaVersion; }
        }

        private string minCmcVersion;

        public string MinCmcVersion
        {
            get { return minCmcVersion; }
        }

        private string profileMethod;

        public string ProfileMethod
        {
            get { return profileMethod; }
        }

        private string sacl;

        public string Sacl
        {
            get { return sacl; }
        }

        #endregion

        #region Child Management
        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that does not derive
        /// from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region Equipment methods


        #endregion

        #region NamingProperties

        public static string[] AccessPrivilege = new []{ "" };

        #endregion

        #region Serialization

        /// <summary>
        /// Only dn, rn, status, childAction and the extra properties are affected; the read-only
        /// attributes still need WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name must match the one given to Meta so the output reads back as the
            // same type.
            WriteXml(w, "equipmentPowerCapDef", option);
        }

        /// <summary>
        /// With Dirty and nothing dirty, no element is written at all. Attributes gated by a dirty
        /// bit are written for any other option, while the read-only ones are written only under
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            // These five read-only attributes have no dirty bit, so a Dirty write never includes
            // them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isPowerDeploymentNeeded", isPowerDeploymentNeeded);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minBiosVersion", minBiosVersion);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minCmcVersion", minCmcVersion);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("profileMethod", profileMethod);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            
            // One bit gates all extra properties together, and FirstCharLower restores the
            // attribute spelling that LoadFromXml capitalized.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
                }
            }

            // Children come after every attribute, because XmlWriter throws
            // InvalidOperationException if an attribute is written after child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader off the
            // element node, because on an attribute it reads false.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // No case here converts the value, so each known attribute keeps its text
                    // exactly as read, including values outside the listed allowed values.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                         break;
                        
                        case "dn":
                            dn = r.Value;
                         break;
                        
                        case "isPowerDeploymentNeeded":
                            isPowerDeploymentNeeded = r.Value;
                         break;
                        
                        case "minBiosVersion":
                            minBiosVersion = r.Value;
                         break;
                        
                        case "minGarviliaVersion":
                            minGarviliaVersion = r.Value;
                         break;
                        
                        case "minCmcVersion":
                            minCmcVersion = r.Value;
                         break;
                        
                        case "profileMethod":
                            profileMethod = r.Value;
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
                        
                        default:
                            // Unknown attributes keep their text under a name with the first
                            // letter capitalized, for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }

            // An empty element has no end tag, so reading on would consume the nodes that follow
            // it.
            if (isEmpty) return;
                
            // Each child's LoadFromXml consumes its own subtree, so the next EndElement reached
            // here belongs to this element; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child type from the element name, and the child is
                    // added to the list before it loads its own attributes.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Dn/Rn creation

        /// <summary>
        /// The result is the same constant as the rn pattern given to Meta, since this object has
        /// no naming property.
        /// </summary>
        public static string MakeRn()
        {
            return "powercap";
        }
        #endregion
    }
}
