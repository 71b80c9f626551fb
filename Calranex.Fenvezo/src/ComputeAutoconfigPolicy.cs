/*
 * Models an autoconfig policy as a managed object whose properties live in private fields, writes
 * them as attributes of one XML element, and reads them back along with nested child objects. Each
 * writable setter ORs its own bit into dirtyMask0, and WriteXml with the Dirty option emits only
 * attributes whose bit is set. LoadFromXml assigns fields directly, so loading never sets dirty
 * bits. It also keeps unknown or unparsable attributes in xtraProperty and builds children through
 * ClassFactory from their element names. The static constructor builds the property and class
 * metadata once per type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class ComputeAutoconfigPolicy : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";

        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Holds the same two privilege names that the static constructor passes to Meta, but as a
        /// separate array instance.
        /// </summary>
        public static string[] AccessPrivilege = new string []{"admin", "pn-policy"};

        /// <summary>
        /// Field bits start at 0x10 because WriteXml reads bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
    
        private const uint FLD_MASK0_DESCR = 0x20U;
    
        private const uint FLD_MASK0_DSTDN = 0x40U;
    
        private const uint FLD_MASK0_NAME = 0x80U;
    
        private const uint FLD_MASK0_POLICYOWNER = 0x100U;
    
        private const uint FLD_MASK0_QUALIFIER = 0x200U;
    
        private const uint FLD_MASK0_SRCTEMPLNAME = 0x400U;
    
        /// <summary>
        /// 0x7FF sets every bit from 0x1 through 0x400: the four base bits plus the seven field
        /// bits above.
        /// </summary>
        private const uint FLD_MASK0 = 0x7FFU;
    
        public static readonly UcsPropertyMeta DescrMeta;
    
        public static readonly UcsPropertyMeta DnMeta;
    
        public static readonly UcsPropertyMeta DstDnMeta;
    
        public static readonly UcsPropertyMeta NameMeta;
    
        public static readonly UcsPropertyMeta OperQualifierMeta;
    
        public static readonly UcsPropertyMeta PolicyLevelMeta;
    
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
    
        public static readonly UcsPropertyMeta QualifierMeta;
    
        public static readonly UcsPropertyMeta RnMeta;
    
        public static readonly UcsPropertyMeta SaclMeta;
    
        public static readonly UcsPropertyMeta SrcTemplNameMeta;
    
        public static readonly UcsPropertyMeta StatusMeta;
    
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Setting the full mask makes a later Dirty write emit every dirty-tracked attribute and
        /// the extra properties. intId, operQualifier, policyLevel and sacl are still omitted
        /// because they have no dirty bit.
        /// </summary>
        public override void MarkDirty()
		{
			// Plain assignment rather than OR, so any earlier partial mask is replaced.
			this.dirtyMask0 = FLD_MASK0;
		}
        
        /// <summary>
        /// LoadFromXml writes these backing fields directly, bypassing the setters, so a freshly
        /// loaded object keeps whatever dirtyMask0 it had.
        /// </summary>
        private string childAction;
    
        private string descr;
    
        private string dstDn;
    
        /// <summary>
        /// intId, operQualifier, policyLevel and sacl expose only getters; LoadFromXml is the only
        /// code shown that assigns them.
        /// </summary>
        private string intId;
    
        private string name;
    
        private string operQualifier;
    
        private uint policyLevel;
    
        private string policyOwner;
    
        private string qualifier;
    
        private string sacl;
    
        private string srcTemplName;
    
        /// <summary>
        /// Although not public, the setter still marks childAction dirty, so it is sent on a Dirty
        /// write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Bits accumulate: after Descr then Name are set, the mask holds 0x20 | 0x80 =
                // 0xA0, and both attributes are written in Dirty mode.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
    
        public string DstDn
        {
            get
            {
                return this.dstDn;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DSTDN;
                this.dstDn = value;
            }
        }
    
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
    
        public string OperQualifier
        {
            get
            {
                return this.operQualifier;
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
    
        public string Qualifier
        {
            get
            {
                return this.qualifier;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_QUALIFIER;
                this.qualifier = value;
            }
        }
    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    
        public string SrcTemplName
        {
            get
            {
                return this.srcTemplName;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_SRCTEMPLNAME;
                this.srcTemplName = value;
            }
        }
    
        public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase;
			// adding a child sets no dirty bit.
			this.child.Add((UcsBase)mo);
		}
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
    		// Uses the same XML element name that Meta is registered with.
    		this.WriteXml(w, "computeAutoconfigPolicy", option);
		}
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each of these checks writes the attribute under every option except Dirty, and under
			// Dirty only when its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
                w.WriteAttributeString("childAction", this.childAction);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
                w.WriteAttributeString("descr", this.descr);
            }
			// dn and rn use base-class bits 0x1 and 0x2 rather than named constants.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DSTDN) != 0)
			{
                w.WriteAttributeString("dstDn", this.dstDn);
            }
			// intId, operQualifier, policyLevel and sacl are written only with the Normal option;
			// any other option leaves them out.
			if (option == WriteXmlOption.Normal)
			{
                w.WriteAttributeString("intId", this.intId);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
                w.WriteAttributeString("name", this.name);
            }
			if (option == WriteXmlOption.Normal)
			{
                w.WriteAttributeString("operQualifier", this.operQualifier);
            }
			if (option == WriteXmlOption.Normal)
			{
                // XmlConvert gives culture-invariant decimal text, for example 42 becomes "42".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
			{
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_QUALIFIER) != 0)
			{
                w.WriteAttributeString("qualifier", this.qualifier);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.Normal)
			{
                w.WriteAttributeString("sacl", this.sacl);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SRCTEMPLNAME) != 0)
			{
                w.WriteAttributeString("srcTemplName", this.srcTemplName);
            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Extra properties are stored with an uppercased first letter and lowercased back
			// here, so an attribute read as "fooBar" is stored as "FooBar" and written again as
			// "fooBar".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element before it is closed.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is read before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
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
					case "dstDn":
						this.dstDn = r.Value;
						break;
					case "intId":
						this.intId = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "operQualifier":
						this.operQualifier = r.Value;
						break;
					case "policyLevel":
						// Non-numeric or out-of-range text such as "-1" or "4294967296" throws
						// here. The catch below then keeps the raw text in xtraProperty and leaves
						// policyLevel unchanged.
						this.policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner":
						this.policyOwner = r.Value;
						break;
					case "qualifier":
						this.qualifier = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "srcTemplName":
						this.srcTemplName = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Attributes with no matching field are kept with an uppercased first
						// letter, so WriteXml can emit them again.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag; reading on would consume the
			// nodes that follow it.
			if (isEmpty)
			{
				return;
			}
			// Returns at the first end tag it meets. This works only because each child's
			// LoadFromXml consumes its own subtree. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType == XmlNodeType.Element)
				{
					// The element name chooses the concrete child type, and the child is added
					// before it loads.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					// Children share this object's handle.
					child.LoadFromXml(r, handle);
				}
			}
		}
    
        public static string MakeRn(string name)
		{
			// MakeRn("p1") returns "autoconfig-p1", which matches the "autoconfig-[Name]" naming
			// pattern in Meta.
			return string.Format("{0}{1}", "autoconfig-", name);
		}
    
        public ComputeAutoconfigPolicy()
		{
		}
    
        /// <summary>
        /// Runs once before first use of the type and fills every static metadata field, including
        /// Meta, which references the property metas built first.
        /// </summary>
        static ComputeAutoconfigPolicy()
		{
			// Descr accepts 0 to 256 characters from the listed punctuation, letters and digits.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});
			
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
			
			DstDnMeta = new UcsPropertyMeta("DstDn", "dstDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
			
			// Name is the naming property that forms the rn. It must be 1 to 16 letters, digits,
			// '-', '.', ':' or '_'.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {"0-4294967295"});
			
			OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
			
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
			
			// PolicyOwner is limited to the three POLICY_OWNER constants declared at the top of
			// the class.
			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});
			
			// Qualifier uses the same character set as Name but may be empty.
			QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {"0-4294967295"});
			
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
			
			// Sacl is a comma-separated list of up to five flags, for example "del,mod" or
			// "cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});
			
			SrcTemplNameMeta = new UcsPropertyMeta("SrcTemplName", "srcTemplName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {"0-4294967295"});
			
			// Status is a comma-separated list of up to four state words, for example
			// "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
			
			// Ties the type to its XML name, its rn pattern, its child class FaultInst and its
			// privileges. ChildAction and IntId have fields but no property meta in this list.
			Meta = new UcsMoMeta("ComputeAutoconfigPolicy", "computeAutoconfigPolicy", "autoconfig-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Create, new string[] {"FaultInst"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, DstDnMeta, NameMeta, OperQualifierMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, SrcTemplNameMeta, StatusMeta});
		}
    }
}
