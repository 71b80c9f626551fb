/*
 * Models one managed object of class fabricEthLinkProfile on the client side: it holds its
 * attribute values, tracks which writable attributes changed, and converts to and from XML
 * elements. Setters store a value and set a bit in the inherited dirtyMask0, and WriteXml reads
 * those bits to emit either every attribute or only the changed ones. LoadFromXml fills the fields
 * directly from an element's attributes, which leaves the mask untouched, then builds child
 * objects through ClassFactory and recurses into them with the same handle. The type initializer
 * builds static metadata once, describing each attribute's XML name, access kind and allowed
 * pattern.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The fields dirtyMask0, dn, rn, status, child and xtraProperty used below come from the base
    /// class chain; only the attributes specific to this class are declared here.
    /// </summary>
    public class FabricEthLinkProfile : FenvezoManagedObject
    {
        #region Constants
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These are the three allowed values of policyOwner, and PolicyOwnerMeta lists exactly
        /// these as its value set.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Each bit marks one writable attribute as changed in dirtyMask0. WriteXml also tests bits
        /// 1, 2, 4 and 8 for dn, rn, status and the extra attributes, so the constants here start
        /// at 16.
        /// </summary>
        private const uint FLD_MASK0_CDPLINKPOLICYNAME = 16u;
        private const uint FLD_MASK0_CHILDACTION = 32u;
        private const uint FLD_MASK0_DESCR = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        private const uint FLD_MASK0_UDLDLINKPOLICYNAME = 512u;
        /// <summary>
        /// All ten bits 0 through 9 are set (1023 = 2^10 - 1), the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        #endregion

        #region Properties
        /// <summary>
        /// The static constructor fills these once, and every instance shares them.
        /// </summary>
        public static readonly UcsPropertyMeta CdpLinkPolicyNameMeta;
        public static readonly UcsPropertyMeta  DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta  NameMeta;
        public static readonly UcsPropertyMeta OperCdpLinkPolicyNameMeta;
        public static readonly UcsPropertyMeta OperUdldLinkPolicyNameMeta;
        public static readonly UcsPropertyMeta  PolicyLevelMeta;
        public static readonly UcsPropertyMeta  PolicyOwnerMeta;
        public static readonly UcsPropertyMeta  RnMeta;
        public static readonly UcsPropertyMeta  SaclMeta;
        public static readonly UcsPropertyMeta  StatusMeta;
        public static readonly UcsPropertyMeta  UdldLinkPolicyNameMeta;

        /// <summary>
        /// Reference to the Meta of this managed object on the system.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Setters mark dirtyMask0, but LoadFromXml writes these fields directly, so loaded values
        /// do not count as local changes.
        /// </summary>
        private string cdpLinkPolicyName;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string operCdpLinkPolicyName;
        private string operUdldLinkPolicyName;
        /// <summary>
        /// Stays 0 until a policyLevel attribute is loaded, since there is no setter.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string udldLinkPolicyName;

        #endregion

        #region Constructors

        /// <summary>
        /// Construct an instance of FabricEthLinkProfile.
        /// </summary>
        public FabricEthLinkProfile()
        {
        }

        #region static Constructor

        /// <summary>
        /// The property metadata is built before Meta because Meta's constructor receives it in an
        /// array; reversing the order would pass null entries, since unassigned static fields are
        /// null.
        /// </summary>
        static FabricEthLinkProfile()
        {
            // Allows 0 to 16 characters from letters, digits and - . : _, so an empty string is
            // valid here, while NameMeta below requires at least one character.
            CdpLinkPolicyNameMeta = new UcsPropertyMeta("CdpLinkPolicyName", "cdpLinkPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, new uint?(0), FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
            OperCdpLinkPolicyNameMeta = new UcsPropertyMeta("OperCdpLinkPolicyName", "operCdpLinkPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, new uint?(0), FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
            OperUdldLinkPolicyNameMeta = new UcsPropertyMeta("OperUdldLinkPolicyName", "operUdldLinkPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, new uint?(0), FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Unlike the name fields, no pattern is given; instead the value set is restricted to
            // the three owner constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, new uint?(0), FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl carries a later version constant than the rest and accepts up to five
            // comma-separated flags, for example "mod,del".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            UdldLinkPolicyNameMeta = new UcsPropertyMeta("UdldLinkPolicyName", "udldLinkPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            // The rn template eth-link-prof-[Name] matches MakeRn, and the privilege array passed
            // here holds the same three entries as AccessPrivilege.
            Meta = new UcsMoMeta("FabricEthLinkProfile", "fabricEthLinkProfile", "eth-link-prof-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new [] {"FaultInst"}, new [] {"admin","ext-lan-config","ext-lan-policy"}, new UcsPropertyMeta[] {CdpLinkPolicyNameMeta, DescrMeta, DnMeta, NameMeta, OperCdpLinkPolicyNameMeta, OperUdldLinkPolicyNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, UdldLinkPolicyNameMeta});
        }

        #endregion

        #endregion

        #region Public Properties

        public string CdpLinkPolicyName
        {
            get
            {
                return this.cdpLinkPolicyName;
            }

            set
            {
                this.cdpLinkPolicyName= value;
                // Assigning any value, even the current one, sets the bit; only DirtyOnly
                // serialization reads it.
                this.dirtyMask0 |= FLD_MASK0_CDPLINKPOLICYNAME; 
            }
        }

        /// <summary>
        /// Although it is protected internal, this property is still serialized under childAction
        /// and sets bit 32 when assigned.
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
        
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR; 
            }
        }
        
        /// <summary>
        /// Read-only: only LoadFromXml assigns intId, and WriteXml emits it only for the All
        /// option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                this.name= value;
                this.dirtyMask0 |= FLD_MASK0_NAME; 
            }
        }
        
        /// <summary>
        /// Operational values have no setter and no dirty bit; they come only from XML.
        /// </summary>
        public string OperCdpLinkPolicyName
        {
            get
            {
                return this.operCdpLinkPolicyName;
            }
        }
        
        public string OperUdldLinkPolicyName
        {
            get
            {
                return this.operUdldLinkPolicyName;
            }
        }
        
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER; 
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string UdldLinkPolicyName
        {
            get
            {
                return this.udldLinkPolicyName;
            }

            set
            {
                this.udldLinkPolicyName= value;
                this.dirtyMask0 |= FLD_MASK0_UDLDLINKPOLICYNAME; 
            }
        }

        #endregion

        #region Public Methods

        #region misc methods

        /// <summary>
        /// Marks this managed object (and its properties) as
        /// dirty (i.e., property values updated here locally
        /// but not sent to/saved on the system yet).
        /// </summary>
        public override void MarkDirty()
        {
            // Sets bits 0 through 9, so a later DirtyOnly write emits every attribute it tests by
            // mask, including dn, rn, status and the extra attributes; read-only ones still need
            // All.
            this.dirtyMask0 = 1023;
        }

        /// <summary>
        /// Add child object to current parent.
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase; children added here are
            // written by childWriteXml inside WriteXml.
            this.child.Add((UcsBase)mo);
        }
        
        #endregion

        #region object serialization methods

        /// <summary>
        /// Writes XML representation of this instance of FabricEthLinkProfile.
        /// </summary>
        /// <param name="w">text writer to use for serialization</param>
        /// <param name="option">option to write dirty properties only or all (non-dirty + dirty)</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates using this class's XML element name.
            this.WriteXml(w, "fabricEthLinkProfile", option);
        }

        /// <summary>
        /// Writes XML representation of this instance of FabricEthLinkProfile.
        /// </summary>
        /// <param name="w">text writer to use for serialization</param>
        /// <param name="localName">element local name to use in serializing the object.</param>
        /// <param name="option">option to write dirty properties only or all (non-dirty + dirty)</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly and nothing changed, no element at all is written, not even an empty
            // one.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Writable attributes are written for any option other than DirtyOnly, or under
            // DirtyOnly when their bit is set. Example: starting from a zero mask, setting Descr
            // and Name gives 64 | 128 = 192, so 192 & 64 and 192 & 128 are nonzero while 192 & 16
            // is 0 and cdpLinkPolicyName is skipped.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CDPLINKPOLICYNAME) != 0)
            {
                w.WriteAttributeString("cdpLinkPolicyName", this.CdpLinkPolicyName);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.Descr);
            }
            
            // Bit 1 is not one of this class's constants; dn is tracked by the low bit of the
            // inherited mask.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.Dn);
            }
            
            // Read-only attributes test option == All, so they are omitted for DirtyOnly and for
            // any other option that is not All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.IntId);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.Name);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operCdpLinkPolicyName", this.OperCdpLinkPolicyName);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operUdldLinkPolicyName", this.OperUdldLinkPolicyName);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in culture-invariant form, matching
                // XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.PolicyLevel));
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.PolicyOwner);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.Rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.Sacl);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.Status);
            }
            
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_UDLDLINKPOLICYNAME) != 0)
            {
                w.WriteAttributeString("udldLinkPolicyName", this.UdldLinkPolicyName);
            }
            
            // Attributes with no matching field are kept in xtraProperty with an upper-cased first
            // letter and are written back with it lowered, so an attribute read as fooBar goes out
            // as fooBar again.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (var usrLabel in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(usrLabel), xtraProperty[usrLabel]);
                }
            }

        	// Children are written inside this element only after all attributes, because
        	// XmlWriter requires attributes before child content.
        	base.childWriteXml(w,option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Deserialization from XML file to class instance of FabricEthLinkProfile.
        /// </summary>
        /// <param name="r">XML text reader instance of FabricEthLinkProfile</param>
        /// <param name="handle">Handle to associate with this managed object and its children</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element; after
            // MoveToNextAttribute the reader sits on an attribute node, where the property is
            // false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and is passed to every child below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loaded
                    // values leave dirtyMask0 unchanged.
                    switch(r.Name)
                    {
                        case "cdpLinkPolicyName":
                            this.cdpLinkPolicyName = r.Value;
                            break;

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

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operCdpLinkPolicyName":
                            this.operCdpLinkPolicyName = r.Value;
                            break;

                        case "operUdldLinkPolicyName":
                            this.operUdldLinkPolicyName = r.Value;
                            break;

                        // ToUInt32 throws on text that is not an unsigned 32-bit number, such as
                        // -1 or 4294967296. The catch below then keeps the raw text in
                        // xtraProperty, and policyLevel keeps its previous value.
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

                        case "udldLinkPolicyName":
                            this.udldLinkPolicyName = r.Value;
                            break;

                            // Unknown attribute names are stored with the first character
                            // upper-cased, the form that WriteXml reverses.
                            default:
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch
                {
                    // An exception while handling one attribute stores that attribute as an extra
                    // property, and parsing continues with the next one.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // bail out if this was an empty element
            if (isEmpty)
            {
                // An empty element has no children and no end tag to consume, so reading further
                // would consume nodes that belong to the parent.
                return;
            }

            // Reads nodes until this element's end tag; text, comments and other non-element nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
		            break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element is built by its XML name and added before it loads
                    // itself. When the child follows the same pattern as this method, it consumes
                    // its own subtree, so the next EndElement seen here is this element's.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Builds the relative name from the Meta template: for name "default" it returns
        /// "eth-link-prof-default", and a null name gives "eth-link-prof-" because string.Format
        /// renders null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("eth-link-prof-{0}", name);
        }

        #endregion

        #endregion

        #region Secured Resource Definition

        /// <summary>
        /// Lists the same three privileges that the type initializer passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ext-lan-config",
            "ext-lan-policy",
        }; // This is what AccessPrivilege attribute in managed object/method provides.

        #endregion


    }
}
