/*
 * Holds one managed object's attributes, including description, name, owner, policy level and
 * owner, property ACL and sacl, and converts it to and from an XML element named
 * vnicIScsiBootParams. Only childAction, descr and policyOwner have setters; each ORs its bit into
 * dirtyMask0, and Dirty-mode WriteXml emits just the attributes whose bits are set. Read-only
 * attributes are filled by LoadFromXml and written only in All mode. LoadFromXml parses the
 * numeric attributes, sends unknown or unparsable ones to xtraProperty, and then loads child
 * elements recursively. Static metadata lists each property's version, access, pattern or allowed
 * values.
 */
using System;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class VnicIScsiBootParams : FenvezoManagedObject
	{
		/// <summary>
		/// Bits 0x1 to 0x8 of dirtyMask0 gate dn, rn, status and the extra properties; these three
		/// constants use the next bits.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u; /* childAction */
		private const uint FLD_MASK0_DESCR = 0x20u; /* descr */
		private const uint FLD_MASK0_POLICYOWNER = 0x40u; /* policyOwner */
		/// <summary>
		/// Union of all seven bits, 0x01 through 0x40.
		/// </summary>
		private const uint FLD_MASK0 = 0x7fu;
		
		/// <summary>
		/// Sets every bit, so a later Dirty write emits every bit-gated attribute while the
		/// read-only ones stay All-only.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public const string INT_ID_NONE = "none";
		public const string OWNER_MANAGEMENT = "management";
		/// <summary>
		/// Owner values; OwnerMeta lists the same six strings.
		/// </summary>
		public const string OWNER_PHYSICAL_DEFAULT_CONFIG = "physical-default-config";
		public const string OWNER_PHYSICAL_INHERIT = "physical-inherit";
		public const string OWNER_POLICY = "policy";
		public const string OWNER_SYSTEM = "system";
		public const string OWNER_TIER = "tier";
		/// <summary>
		/// PolicyOwner values; PolicyOwnerMeta lists the same three strings.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		private string owner;
		/// <summary>
		/// Parsed from XML with XmlConvert.ToUInt32, so it stays 0 or its prior value if parsing
		/// fails.
		/// </summary>
		private uint policyLevel;
		private string policyOwner;
		private ulong propAcl;
		private string sacl;
        
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
		/// <summary>
		/// No setter, so this value comes only from LoadFromXml.
		/// </summary>
		protected internal string IntId { get { return intId; } }
		public string Name { get { return name; } }
		public string Owner { get { return owner; } }
		public uint PolicyLevel { get { return policyLevel; } }
		/// <summary>
		/// Example: with dirtyMask0 at 0, setting Descr and PolicyOwner gives 0x20 | 0x40 = 0x60,
		/// and a Dirty write then emits only the descr and policyOwner attributes.
		/// </summary>
		public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
		public ulong PropAcl { get { return propAcl; } }
		public string Sacl { get { return sacl; } }
        
		public void AddChild( ManagedObject mo )
		{
			this.child.Add( ( UcsBase )mo );
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml( w, "vnicIScsiBootParams", option );
		}
		
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
		
			// In All mode or any other non-Dirty mode every gated attribute is written; in Dirty
			// mode only those whose bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			// Read-only attributes carry no dirty bit, so they are written only in All mode.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("intId", intId);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("owner", owner);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert writes the number in the invariant form that the XmlConvert parsing
				// in LoadFromXml reads back.
				w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
				w.WriteAttributeString("policyOwner", policyOwner);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(propAcl));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
				foreach (var key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
   
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
		  // Read before moving to the attributes, because once the reader sits on an attribute
		  // IsEmptyElement no longer describes the element.
		  bool empty = r.IsEmptyElement;
		  SetHandle(handle);
		  while (r.MoveToNextAttribute()) {
			try {
			switch (r.Name)
			  {
				case "childAction":
				  childAction = r.Value;
				  break;
				case "descr":
				  descr = r.Value;
				  break;
				case "dn":
				  dn = r.Value;
				  break;
				case "intId":
				  intId = r.Value;
				  break;
				case "name":
				  name = r.Value;
				  break;
				case "owner":
				  owner = r.Value;
				  break;
				case "policyLevel":
				  // Example: policyLevel="4294967296" exceeds the uint range, so ToUInt32 throws
				  // OverflowException; text such as abc throws FormatException. Either way the
				  // catch below keeps the raw text.
				  policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
				  break;
				case "policyOwner":
				  policyOwner = r.Value;
				  break;
				case "propAcl":
				  // Same rule as policyLevel, with the 64-bit range of ulong.
				  propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
				  // Unknown attributes are kept in xtraProperty rather than dropped, so WriteXml
				  // can emit them again.
				  xtraProperty.Add(CoreUtils.FirstCharUpper( r.Name), r.Value);
				  break;
			  }
			}
			catch
			{
			   // A failed parse leaves the field unchanged and stores the raw text in xtraProperty
			   // instead.
			   xtraProperty.Add(CoreUtils.FirstCharUpper( r.Name), r.Value);
			}
		  }
			// An empty element has no content or end tag, so reading on would consume the parent's
			// following nodes.
			if (empty) {
				return;
			}
		  while( r.Read() )
		  {
			if( r.NodeType == XmlNodeType.EndElement )
			{
				return;
			}
			if( r.NodeType == XmlNodeType.Element )
			{
			   // Each child element becomes an object chosen by its element name and parses itself
			   // with the same handle.
			   UcsBase obj = ClassFactory.CreateObject( r.Name );
			   child.Add( obj );
			   obj.LoadFromXml( r, handle );
			}
		 }
        }

	  /// <summary>
	  /// The relative name is the constant iscsi-boot-params, matching the third argument of Meta.
	  /// </summary>
	  public static String MakeRn( )
		{
		   return "iscsi-boot-params";
		}
        
		#region Managed Object Meta
		/// <summary>
		/// Allows up to 256 characters from letters, digits, space and the listed punctuation; an
		/// empty string also matches.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows up to 16 characters from letters, digits, hyphen, dot, colon and underscore.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"management", "physical-default-config", "physical-inherit", "policy", "system", "tier"}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade,
		/// e.g. del,mod.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts up to four comma-separated tokens from removed, created, modified and deleted,
		/// e.g. created,modified.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion

		#region Output Meta
		public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicIScsiBootParams", "vnicIScsiBootParams", "iscsi-boot-params", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"VnicIScsiBootVnic"}, new string[]{"admin","ls-compute","ls-config","ls-network","ls-server","ls-storage"}, new UcsPropertyMeta[]{DescrMeta, DnMeta, NameMeta, OwnerMeta, PolicyLevelMeta, PolicyOwnerMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta});
		#endregion
		
		/// <summary>
		/// Same privilege names as the list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin", 
			"ls-compute", 
			"ls-config", 
			"ls-network", 
			"ls-server", 
			"ls-storage"};
	}
	
}
