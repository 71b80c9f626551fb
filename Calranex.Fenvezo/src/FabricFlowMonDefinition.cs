/*
 * Holds one flow-record definition as a managed object that moves to and from XML. LoadFromXml
 * fills the private fields straight from element attributes and builds child objects. The public
 * setters record each change as a bit in dirtyMask0, and WriteXml reads those bits so that a Dirty
 * write emits only changed attributes. The static meta objects give each property's XML name,
 * access kind and allowed format, and tie the relative name to the pattern flow-record-[Name],
 * which MakeRn builds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class FabricFlowMonDefinition : FenvezoManagedObject
	{
		/// <summary>
		/// Named string values. The KEY_TYPE, POLICY_OWNER and RECORD_TYPE groups reappear as the
		/// allowed-value lists in KeyTypeMeta, PolicyOwnerMeta and RecordTypeMeta.
		/// </summary>
		public const string INT_ID_NONE = "none";
		public const string KEY_TYPE_IPV4KEYS = "ipv4keys";
		public const string KEY_TYPE_IPV6KEYS = "ipv6keys";
		public const string KEY_TYPE_L2KEYS = "l2keys";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		public const string RECORD_TYPE_SYSTEM_DEFINED = "system-defined";
		public const string RECORD_TYPE_USER_DEFINED = "user-defined";
		
		/// <summary>
		/// One bit per writable field, starting at bit 4. WriteXml tests bits 0 to 3 directly (1u
		/// for dn, 2u for rn, 4u for status, 8u for extra properties), so the four low bits stay
		/// free for those.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (1 << 4);
		private const uint FLD_MASK0_DESCR = (1 << 5);
		private const uint FLD_MASK0_IPV4KEYS = (1 << 6);
		private const uint FLD_MASK0_IPV6KEYS = (1 << 7);
		private const uint FLD_MASK0_KEYTYPE = (1 << 8);
		private const uint FLD_MASK0_L2KEYS = (1 << 9);
		private const uint FLD_MASK0_NAME = (1 << 10);
		private const uint FLD_MASK0_NONKEYS = (1 << 11);
		private const uint FLD_MASK0_POLICYOWNER = (1 << 12);
		/// <summary>
		/// 0x1FFF sets bits 0 through 12: the four low bits plus every field bit above. A mask
		/// equal to it therefore marks every attribute that WriteXml gates by dirtiness.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x1FFF;
		
		/// <summary>
		/// Same three privilege names as those passed to Meta below, so the two lists must change
		/// together.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","ext-lan-config","ext-lan-policy"};
		/// <summary>
		/// LoadFromXml assigns fields without setting any bits. Calling this is the way here to
		/// make a loaded object write every gated attribute under the Dirty option.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		private string childAction;
		private string descr;
		private string intId;
		private string ipv4keys;
		private string ipv6keys;
		private string keyType;
		private string l2keys;
		private string name;
		private string nonkeys;
		private uint policyLevel;
		private string policyOwner;
		private string recordType;
		private string sacl;
		/// <summary>
		/// Descr allows 0 to 256 characters from the listed set of letters, digits, space and
		/// punctuation.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ipv4keys is a comma list of up to eight tokens from the given set: seven token-comma
		/// pairs, then an optional last token, so src-port,dest-port,ip-protocol fits. Ipv6keys,
		/// L2keys, Nonkeys, Sacl and Status use the same shape with their own token sets and
		/// counts.
		/// </summary>
		public static readonly UcsPropertyMeta Ipv4keysMeta = new UcsPropertyMeta("Ipv4keys", "ipv4keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|src-port|ipv4-src-address|ipv4-dest-address|dest-port|ip-protocol|ip-tos),){0,7}(defaultValue|none|src-port|ipv4-src-address|ipv4-dest-address|dest-port|ip-protocol|ip-tos){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta Ipv6keysMeta = new UcsPropertyMeta("Ipv6keys", "ipv6keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|src-port|ipv6-src-address|ipv6-dest-address|dest-port|ip-protocol),){0,6}(defaultValue|none|src-port|ipv6-src-address|ipv6-dest-address|dest-port|ip-protocol){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta KeyTypeMeta = new UcsPropertyMeta("KeyType", "keyType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { KEY_TYPE_IPV4KEYS, KEY_TYPE_IPV6KEYS, KEY_TYPE_L2KEYS }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta L2keysMeta = new UcsPropertyMeta("L2keys", "l2keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|ethertype|dest-mac-address|src-mac-address),){0,4}(defaultValue|none|ethertype|dest-mac-address|src-mac-address){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Name is the naming property, 1 to 16 letters, digits, hyphens, dots, colons or
		/// underscores, and is AccessType.Create rather than ReadWrite.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta NonkeysMeta = new UcsPropertyMeta("Nonkeys", "nonkeys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|counter-packets-long|counter-bytes-long|sys-uptime-first|sys-uptime-last),){0,5}(defaultValue|none|counter-packets-long|counter-bytes-long|sys-uptime-first|sys-uptime-last){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// PolicyLevel, RecordType and Sacl are Internal, matching the properties below that expose
		/// only getters for them.
		/// </summary>
		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RecordTypeMeta = new UcsPropertyMeta("RecordType", "recordType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { RECORD_TYPE_SYSTEM_DEFINED, RECORD_TYPE_USER_DEFINED }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn pattern flow-record-[Name] is the form MakeRn produces. The property list
		/// includes Dn, Rn and Status, which have no fields declared in this class.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFlowMonDefinition", "fabricFlowMonDefinition", "flow-record-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.NamingProperty, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, Ipv4keysMeta, Ipv6keysMeta, KeyTypeMeta, L2keysMeta, NameMeta, NonkeysMeta, PolicyLevelMeta, PolicyOwnerMeta, RecordTypeMeta, RnMeta, SaclMeta, StatusMeta }
		);



		/// <summary>
		/// Each setter ORs its own bit into dirtyMask0 even when the new value equals the old one,
		/// so any assignment makes that attribute appear in a Dirty write.
		/// </summary>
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
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		/// <summary>
		/// No setter. intId, like policyLevel, recordType and sacl, changes only through
		/// LoadFromXml, and WriteXml emits these four only under WriteXmlOption.All.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return intId;
			}
		}
		public string Ipv4keys
		{
			get
			{
				return ipv4keys;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_IPV4KEYS;
				ipv4keys = value;
			}
		}
		public string Ipv6keys
		{
			get
			{
				return ipv6keys;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_IPV6KEYS;
				ipv6keys = value;
			}
		}
		public string KeyType
		{
			get
			{
				return keyType;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_KEYTYPE;
				keyType = value;
			}
		}
		public string L2keys
		{
			get
			{
				return l2keys;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_L2KEYS;
				l2keys = value;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public string Nonkeys
		{
			get
			{
				return nonkeys;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NONKEYS;
				nonkeys = value;
			}
		}
		public uint PolicyLevel
		{
			get
			{
				return policyLevel;
			}
			
		}
		public string PolicyOwner
		{
			get
			{
				return policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}
		public string RecordType
		{
			get
			{
				return recordType;
			}
			
		}
		public string Sacl
		{
			get
			{
				return sacl;
			}
			
		}

		/// <summary>
		/// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Uses fabricFlowMonDefinition, the same XML name given in Meta, as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricFlowMonDefinition", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an unchanged object writes nothing at all, neither the element nor its
			// children.
			if (option == WriteXmlOption.Dirty && (!(this.IsDirty())))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each gated attribute is written whenever the option is not Dirty; under Dirty, only
			// its bit decides. With an option other than All or Dirty, every attribute except
			// intId, policyLevel, recordType and sacl is written.
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("intId", intId);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_IPV4KEYS) != 0)
			{
				w.WriteAttributeString("ipv4keys", ipv4keys);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_IPV6KEYS) != 0)
			{
				w.WriteAttributeString("ipv6keys", ipv6keys);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_KEYTYPE) != 0)
			{
				w.WriteAttributeString("keyType", keyType);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_L2KEYS) != 0)
			{
				w.WriteAttributeString("l2keys", l2keys);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_NONKEYS) != 0)
			{
				w.WriteAttributeString("nonkeys", nonkeys);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes the uint in invariant form, so 5 becomes "5", which
				// LoadFromXml reads back with XmlConvert.ToUInt32.
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
			{
				w.WriteAttributeString("policyOwner", policyOwner);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("recordType", recordType);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 8u) != 0)
			{
				// LoadFromXml stores unknown attributes with a capitalised first letter, and
				// lowering it here restores the name, so the key FooBar is written as fooBar.
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written after all attributes and before the end tag, since attributes
			// must come before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to attributes, because once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);

			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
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
						case "ipv4keys":
							ipv4keys = r.Value;
							break;
						case "ipv6keys":
							ipv6keys = r.Value;
							break;
						case "keyType":
							keyType = r.Value;
							break;
						case "l2keys":
							l2keys = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "nonkeys":
							nonkeys = r.Value;
							break;
						// A value that is not a valid uint, such as -1 or 4294967296, makes
						// ToUInt32 throw. The catch below then keeps the raw text in xtraProperty,
						// and policyLevel keeps its prior value.
						case "policyLevel":
							policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						case "policyOwner":
							policyOwner = r.Value;
							break;
						case "recordType":
							recordType = r.Value;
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
							// Unknown attribute names go to xtraProperty with the first letter
							// raised, so fooBar becomes FooBar, which WriteXml lowers again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no end tag to read up to, so reading on would consume the
			// nodes that follow it in the parent.
			if (isEmptyElement)
			{
				return;
			}
			
			// Walks the element's content. Each child element becomes an object from ClassFactory
			// by its tag name and loads itself with the same handle, while text and other node
			// types are skipped. The first EndElement reached here must close this element, which
			// holds only if each child's LoadFromXml stops on its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				

				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase t = ClassFactory.CreateObject(r.Name);
					child.Add(t);
					t.LoadFromXml(r, handle);
				}
			}
		}
		#region RN, DN, Parent operations
		/// <summary>
		/// Builds the relative name, so the name ipfix gives flow-record-ipfix. No check is made
		/// against NameMeta's format, and a null name gives flow-record-.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("flow-record-{0}", name);
		}
		#endregion
	}
}
