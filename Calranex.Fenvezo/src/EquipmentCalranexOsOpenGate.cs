/*
 * Holds a read-only managed object named by its isSupported value and moves it between fields and
 * one XML element. LoadFromXml copies attributes straight into fields. It keeps unknown or
 * unparseable attributes in xtraProperty, and it builds nested children recursively through
 * ClassFactory. The public setters raise bits in the shared dirtyMask0. WriteXml checks those bits
 * in Dirty mode, so only changed attributes are sent, and MarkDirty raises every bit at once. The
 * type initializer builds static metadata giving each serialized property's wire name, access kind
 * and value limits.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


using System.ComponentModel;


namespace Calranex.Fenvezo
{
    #region Definition

/// <summary>
/// This is EquipmentCalranexOsOpenGate class.
/// </summary>
    public class EquipmentCalranexOsOpenGate : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are tested inline in WriteXml for dn, rn, status and
        /// the extra properties, so the field bits here start at 16 and must not overlap them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_ISSUPPORTED = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        /// <summary>
        /// Covers bits 0 through 8: the four inline bits plus the five field bits above. MarkDirty
        /// writes the same 511 as a literal, so both must change together if a bit is added.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        private string childAction;
        private string descr;
        /// <summary>
        /// intId, minGarviliaVersion, policyLevel and sacl have no setter and are assigned only in
        /// LoadFromXml, so they never raise a dirty bit and stay null or zero until parsed.
        /// </summary>
        private string intId;
        private string isSupported;
        private string minGarviliaVersion;
        private string name;
        /// <summary>
        /// Kept as a number. LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml formats it
        /// back with XmlConvert.ToString, so "3" is read as 3 and written again as "3".
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion

        #region Property metadata

	#region MinGarviliaVersion
        /// <summary>
        /// <hr />
        /// The min garvilia version which supports calranex-os-open-gate.
        ///
        /// <hr />
        /// </summary>        
        public string MinGarviliaVersion
        { 
            get
            {
                // Stays null until LoadFromXml meets a minGarviliaVersion attribute, since nothing
                // else assigns the field.
                return this.minGarviliaVersion;
            }
        }
	#endregion

	#region IntId
        /// <summary>
        /// Internal id assigned.
        ///
        /// <hr />
        /// </summary>        
        protected internal string IntId
        { 
            get
            {
                return this.intId;
            }
        }
	#endregion

	#region PolicyLevel
        /// <summary>
        /// Normalized level of policy sources.(0 = built-in, 1 = default inherits built-in.... n = resolves from n-1).
        ///
        /// <hr />
        /// </summary>        
        public uint PolicyLevel
        { 
            get
            {
                return this.policyLevel;
            }
        }
	#endregion

	#region Sacl
        /// <summary>
        /// Access control container.
        ///
        /// <hr />
        /// </summary>        
        public string Sacl
        { 
            get
            {
                return this.sacl;
            }
        }
	#endregion

	#region Descr
        /// <summary>
        /// Description for the entity. 
        ///              Does not impact behavior, logging in Syslog or SNMP traps and represents user description. 
        ///
        /// <hr />
        /// </summary>        
        public string Descr
        { 
            set
            {
                // Raising the bit is what makes a Dirty-mode WriteXml emit descr. LoadFromXml
                // assigns the field directly, so parsed values never count as changes.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
			
            get
            {
                return this.descr;
            }
        }
	#endregion

	#region Name
        /// <summary>
        /// Name of the config object. 
        ///
        /// <hr />
        /// </summary>        
        public string Name
        { 
            set
            {
                // Setting Name to "x" raises bit 128, so the next Dirty write carries name="x"
                // alongside any other flagged attributes.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
			
            get
            {
                return this.name;
            }
        }
	#endregion

	#region PolicyOwner
        /// <summary>
        /// Holds the owner of the policy configuration.
        ///
        /// <hr />
        /// </summary>        
        public string PolicyOwner
        { 
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
			
            get
            {
                return this.policyOwner;
            }
        }
	#endregion

	#region IsSupported
        /// <summary>
        /// <hr />
        /// Whether the open gate is supported; this is the naming property of the object.
        ///         
        ///<br />Acceptable Values:<table border="1px"><tr><th>Value</th><th>Constant</th><th>Label</th><th>Description</th></tr><tr><td>false</td><td><b>IS_SUPPORTED_FALSE</b></td><td><i>any</i></td><td></td></tr><tr><td>no</td><td><b>IS_SUPPORTED_NO</b></td><td><i>any</i></td><td></td></tr><tr><td>true</td><td><b>IS_SUPPORTED_TRUE</b></td><td><i>any</i></td><td></td></tr><tr><td>yes</td><td><b>IS_SUPPORTED_YES</b></td><td><i>any</i></td><td></td></tr></table>   <hr />          
        /// </summary>        
        public string IsSupported
        { 
            set
            {
                // IsSupported is the naming value that MakeRn builds the rn from. The setter only
                // flags and stores it; it does not recompute rn or dn.
                this.dirtyMask0 |= FLD_MASK0_ISSUPPORTED;
                this.isSupported = value;
            }
			
            get
            {
                return this.isSupported;
            }
        }
	#endregion

	#region ChildAction
        /// <summary>
        /// <hr />
        /// The value for this property is typically not set by the API user. It is set and
        /// used by the system during internal operations.
        /// <hr />
        /// </summary>        
        protected internal string ChildAction
        { 
            set
            {
                // Raising bit 16 makes childAction go out in Dirty mode, even though the property
                // can only be set from inside the assembly or a subclass.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
			
            get
            {
                return this.childAction;
            }
        }
	#endregion
        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EquipmentCalranexOsOpenGate() : base()
        {
        }
        #endregion

        /// <summary>
        /// Builds the relative name from the isSupported value.
        /// </summary>
        public static string MakeRn(string isSupported)
        {
            // MakeRn("yes") returns "ciscoosopengate-yes", matching the
            // "ciscoosopengate-[IsSupported]" template in Meta. string.Format turns a null
            // argument into an empty string, giving "ciscoosopengate-".
            return string.Format("ciscoosopengate-{0}", isSupported);
        }

        /// <summary>
        /// Add managed child objects to this object.
        /// </summary>
        /// <param name="mo">A managed object (MO) that will be added</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast requires mo to derive from UcsBase; any other ManagedObject throws
            // InvalidCastException before anything is added.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Mark each property as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // 511 raises bits 0 to 8, so the next Dirty write includes every mask-guarded
            // attribute, including dn, rn, status and the extra properties. The read-only
            // attributes still stay out because they are never tested against the mask.
            this.dirtyMask0 = 511;
        }

        /// <summary>
        /// Generates Xml for the object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Supplies the element name that Meta declares for this class, so written output
            // carries the same name the metadata describes.
            this.WriteXml(w, "equipmentCalranexOsOpenGate", option);
        }

        /// <summary>
        /// Generates Xml for the object.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When IsDirty reports nothing changed, Dirty mode writes no element at all, not even
            // an empty one.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) 
            { 
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute follows one rule: under any option but Dirty it is always
            // written, and under Dirty only when its bit is set. After only Descr is set, a Dirty
            // write emits descr alone plus whatever childWriteXml adds.
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 is dn's flag in the inherited mask; it has no named constant.
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only fields (intId, minGarviliaVersion, policyLevel, sacl) go out only with Normal.
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ISSUPPORTED) != 0))))
            {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Normal))
            {
                // Formatted with XmlConvert so the text is in the form that LoadFromXml's ToUInt32
                // parse reads back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)policyLevel));
            }
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            // Bit 2 is rn's flag.
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 is status's flag.
            if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Bit 8 guards all extra properties together, so in Dirty mode either every entry of
            // xtraProperty is written or none is.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper when read, and FirstCharLower is
                    // applied here to form the attribute name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Must follow every WriteAttributeString call, because XmlWriter rejects attributes
            // once element content has begun. The same option is handed down to the children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Parses current XmlNode to generate managed object.
		/// </summary> 
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read while the reader still sits on the element. Once
            // MoveToNextAttribute moves onto an attribute, the element's emptiness can no longer
            // be read from it.
            var empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded further down.
            this.SetHandle(handle); //change the handle
            while (r.MoveToNextAttribute())
			{ 
				// The policyLevel parse is the case here that can throw (FormatException or
				// OverflowException). When it does, the catch keeps the raw text in xtraProperty
				// instead of ending the load.
				try 
				{
					switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "isSupported":
                            this.isSupported = r.Value;
                            break;
                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                            // Attributes with no matching field are kept rather than dropped, and
                            // WriteXml writes them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
					}
				}
				catch (Exception) 
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			// A self-closing element has no content and no end tag, so reading further here would
			// consume nodes that belong to the parent.
			if ((!empty))
			{
				while (r.Read())
				{
                    // Each nested child consumes its own subtree, including its end tag, so the
                    // first end tag seen here closes this element.
                    if (r.NodeType == XmlNodeType.EndElement)
					{
						return;
					}
                    // Text, whitespace and comment nodes fall through both checks and are skipped.
                    if (r.NodeType == XmlNodeType.Element)
					{
                        // ClassFactory picks the object type from the element name. The child is
                        // added before it loads, then reads its own subtree with the same handle.
                        var nextMo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(nextMo);
                        nextMo.LoadFromXml(r,handle);
					}
				}
			}
        }
        #region Mo Meta

#region Properties

        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IsSupportedMeta;
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

#endregion
        /// <summary>
        /// Class-level description: class and XML names, the rn template keyed by IsSupported,
        /// ReadOnly access and ten property entries. ChildAction and IntId have no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        #endregion

        #region Static class constructor

        static EquipmentCalranexOsOpenGate() 
        {
            // Descr accepts up to 256 characters from the listed punctuation, letters and digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Naming access marks IsSupported as the rn key, limited to "false", "no", "true" or
            // "yes".
            IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // Name allows 0 to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // PolicyOwner is limited to the three values that the POLICY_OWNER_ constants name.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is a comma-separated list of up to five of none, del, mod, addchild and
            // cascade; "del,mod" matches as "del," followed by "mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status allows up to four comma-separated words from removed, created, modified and
            // deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            Meta = new UcsMoMeta("EquipmentCalranexOsOpenGate", "equipmentCalranexOsOpenGate", "ciscoosopengate-[IsSupported]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, IsSupportedMeta, MinGarviliaVersionMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }
        #endregion

#region Access Control
		
		public static string[] AccessPrivilege = {
					""
		};
		#region Constants
		
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// These mirror the allowed-value lists in IsSupportedMeta and PolicyOwnerMeta, so callers
		/// can set IsSupported or PolicyOwner without spelling the strings.
		/// </summary>
		public const string IS_SUPPORTED_FALSE = "false";
		public const string IS_SUPPORTED_NO = "no";
		public const string IS_SUPPORTED_TRUE = "true";
		public const string IS_SUPPORTED_YES = "yes";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		#endregion
        #endregion
    }
    #endregion //Definition
}
