/*
 * Holds one managed object's certificate-chain settings and its read-back certificate facts, and
 * moves them to and from a "pkiTP" XML element. Each writable property's setter sets its own bit
 * in dirtyMask0. WriteXml with the Dirty option checks those bits, so only changed attributes are
 * written; read-only values go out only under the All option. LoadFromXml assigns fields directly,
 * so its assignments set no dirty bits. It keeps unknown or unparsable attributes in xtraProperty
 * and then builds nested elements as child objects.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;
using Calranex.Ucs;
#pragma warning restore 1591
namespace Calranex.Fenvezo
{
#pragma warning restore 1591
	#pragma warning disable 1591
	public class PkiTP : FenvezoManagedObject
	{
		#region PkiTP Constants
		/// <summary>
		/// The CERT_STATUS_ strings are exactly the ten values CertStatusMeta allows; certStatus
		/// itself has no setter and is filled only by LoadFromXml.
		/// </summary>
		public const string CERT_STATUS_CERT_CHAIN_TOO_LONG = "certChainTooLong";
		public const string CERT_STATUS_EMPTY_CERT = "emptyCert";
		public const string CERT_STATUS_EXPIRED = "expired";
		public const string CERT_STATUS_FAILED_TO_VERIFY_WITH_PRIVATE_KEY = "failedToVerifyWithPrivateKey";
		public const string CERT_STATUS_FAILED_TO_VERIFY_WITH_TP = "failedToVerifyWithTp";
		public const string CERT_STATUS_NOT_YET_VALID = "notYetValid";
		public const string CERT_STATUS_REVOKED = "revoked";
		public const string CERT_STATUS_SELF_SIGNED_CERTIFICATE = "selfSignedCertificate";
		public const string CERT_STATUS_UNKNOWN = "unknown";
		public const string CERT_STATUS_VALID = "valid";
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// The POLICY_OWNER_ strings are the allowed values listed in PolicyOwnerMeta; the
		/// PolicyOwner setter does not check against them.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		#endregion
		#pragma warning restore 1591
		#region Property Mask Constants
		/// <exclude/>
		private const uint FLD_MASK0_CERTCHAIN = 0x10u;
		/// <exclude/>
		private const uint FLD_MASK0_CHILDACTION = 0x20u;
		/// <exclude/>
		private const uint FLD_MASK0_DESCR = 0x40u;
		/// <exclude/>
		private const uint FLD_MASK0_NAME = 0x80u;
		/// <exclude/>
		private const uint FLD_MASK0_POLICYOWNER = 0x100u;
		/// <exclude/>
		private const uint FLD_MASK0 = 0x1ffu;
		#endregion
		#region Meta

		/// <summary>
		/// Each property meta pairs the .NET property name with its XML attribute name, value type,
		/// access kind, an optional validation pattern, a list of allowed values and a range
		/// string; CertChain has neither pattern nor value list.
		/// </summary>
		public static readonly UcsPropertyMeta CertChainMeta = new UcsPropertyMeta("CertChain", "certChain", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta CertStatusMeta = new UcsPropertyMeta("CertStatus", "certStatus", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CERT_STATUS_CERT_CHAIN_TOO_LONG, CERT_STATUS_EMPTY_CERT, CERT_STATUS_EXPIRED, CERT_STATUS_FAILED_TO_VERIFY_WITH_PRIVATE_KEY, CERT_STATUS_FAILED_TO_VERIFY_WITH_TP, CERT_STATUS_NOT_YET_VALID, CERT_STATUS_REVOKED, CERT_STATUS_SELF_SIGNED_CERTIFICATE, CERT_STATUS_UNKNOWN, CERT_STATUS_VALID, }, new string [] {"0-4294967295"});

		/// <summary>
		/// The pattern allows 0 to 256 characters from letters, digits, space and the listed
		/// punctuation, so an empty description matches, as does "root CA, 2 certs".
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta FpMeta = new UcsPropertyMeta("Fp", "fp", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// Name must be 1 to 16 letters, digits or any of "-.:_", and its access kind is Create; it
		/// fills the [Name] slot of the "tp-[Name]" pattern in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// NumCerts and PolicyLevel are uint, so their XML text goes through XmlConvert in both
		/// directions.
		/// </summary>
		public static readonly UcsPropertyMeta NumCertsMeta = new UcsPropertyMeta("NumCerts", "numCerts", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// PolicyOwner is the one writable property with an allowed-value list: local,
		/// pending-policy or policy.
		/// </summary>
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// Up to five comma-separated words from none, del, mod, addchild and cascade, for example
		/// "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// Up to four comma-separated words from removed, created, modified and deleted, for
		/// example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// Ties the class to the XML element "pkiTP", the relative-name pattern "tp-[Name]", the
		/// privileges aaa and admin, and the twelve property metas above; intId and childAction
		/// have no meta entry.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PkiTP", "pkiTP", "tp-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] {"FaultInst"}, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { CertChainMeta, CertStatusMeta, DescrMeta, DnMeta, FpMeta, NameMeta, NumCertsMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

		#endregion
		#region Privileges

		/// <summary>
		/// Repeats the privilege list given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "aaa", "admin" };

		#endregion
		#region Property Metas
		private string certChain;
		/// <summary>
		/// Any assignment, even of the same value, sets bit 0x10, so a Dirty write then includes
		/// certChain.
		/// </summary>
		public string CertChain { get { return certChain; } set { dirtyMask0 |= FLD_MASK0_CERTCHAIN; certChain = value; } }

		private string certStatus;
		public string CertStatus { get { return certStatus; } }

		private string childAction;
		/// <summary>
		/// Sets bit 0x20; childAction has no property meta but is still written and read as the
		/// childAction attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		private string descr;
		public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }

		private string fp;
		public string Fp { get { return fp; } }

		/// <summary>
		/// intId has no setter and no meta entry; LoadFromXml fills it and WriteXml sends it only
		/// under All.
		/// </summary>
		private string intId;
		protected internal string IntId { get { return intId; } }

		private string name;
		/// <summary>
		/// Sets bit 0x80 but leaves rn untouched; MakeRn builds the matching relative name
		/// separately.
		/// </summary>
		public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

		private uint numCerts;
		public uint NumCerts { get { return numCerts; } }

		private uint policyLevel;
		public uint PolicyLevel { get { return policyLevel; } }

		private string policyOwner;
		/// <summary>
		/// Bit 0x100 is the highest bit covered by FLD_MASK0.
		/// </summary>
		public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }

		private string sacl;
		public string Sacl { get { return sacl; } }

		#endregion

		#region Base Methods

		/// <summary>
		/// FLD_MASK0 is 0x1ff, all nine bits: 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra attributes,
		/// as WriteXml tests them, plus 0x10 to 0x100 for certChain, childAction, descr, name and
		/// policyOwner.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		#endregion
		#region Child Add, Remove, Get

		/// <summary>
		/// The cast to UcsBase throws InvalidCastException for any other ManagedObject, before
		/// anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }

		#endregion
		#region Serialize/Deserialize

		/// <exclude/>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "pkiTP", option); }
		/// <exclude/>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object with no dirty bits writes no element at all, not even an
			// empty one, so its children are skipped too.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
			w.WriteStartElement(localName);
			// Writable attributes are written under every option except Dirty; under Dirty only
			// when their bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CERTCHAIN) != 0) w.WriteAttributeString("certChain", certChain);
			// Read-only values such as certStatus go out only under All, so Dirty and other
			// options never send them.
			if (option == WriteXmlOption.All) w.WriteAttributeString("certStatus", certStatus);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			// dn, rn, status and the extra attributes use the low bits 0x1, 0x2, 0x4 and 0x8,
			// which no setter in this class sets; MarkDirty does.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("fp", fp);
			if (option == WriteXmlOption.All) w.WriteAttributeString("intId", intId);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			// XmlConvert gives culture-independent text, so 3 is written as "3".
			if (option == WriteXmlOption.All) w.WriteAttributeString("numCerts", XmlConvert.ToString(numCerts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", policyOwner);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
			// Keys are lower-cased in their first letter, undoing the FirstCharUpper in
			// LoadFromXml; "ExtraFlag" is written as "extraFlag".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) { foreach (var key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); }
			// Children are written after all attributes and before the element is closed, so they
			// nest inside it.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <exclude/>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// IsEmptyElement reports false and the early return below would be missed.
			var isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attribute names are matched case-sensitively, so "CertChain" falls to the
					// default branch.
					switch(r.Name)
					{
						case "certChain": certChain = r.Value; break;
						case "certStatus": certStatus = r.Value; break;
						case "childAction": childAction = r.Value; break;
						case "descr": descr = r.Value; break;
						case "dn": dn = r.Value; break;
						case "fp": fp = r.Value; break;
						case "intId": intId = r.Value; break;
						case "name": name = r.Value; break;
						// Text such as "abc" or "4294967296" makes XmlConvert.ToUInt32 throw; the
						// catch then keeps the raw text in xtraProperty and numCerts keeps its
						// previous value.
						case "numCerts": numCerts = XmlConvert.ToUInt32(r.Value); break;
						case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
						case "policyOwner": policyOwner = r.Value; break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "status": status = r.Value; break;
						// An unknown attribute "extraFlag" is kept under the key "ExtraFlag".
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception e) { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value); }
			}
			// An empty element has no content and no end tag, so reading further would consume the
			// parent's following nodes.
			if (isEmpty) return;
			while(r.Read())
			{
				// Stops at this element's end tag; a nested element's LoadFromXml consumes its own
				// end tag first, and text or comment nodes are skipped.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name chooses the class. Each child is added to the list before
					// it loads, and it gets the same handle.
					var child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r,handle);
				}
			}
		}

		#endregion
		#region Mo Utilities

		/// <exclude/>
		public static string MakeRn(string name)
		{
			// For example, name "ca1" gives "tp-ca1"; the name is not checked against NameMeta's
			// pattern here.
			var relativeName = $"tp-{name}";
            return relativeName;
		}

		#endregion
		#region Constructors
		/// <summary>
		/// Leaves strings null and numCerts and policyLevel at 0 until setters or LoadFromXml fill
		/// them.
		/// </summary>
		public PkiTP(){}
		#endregion
	}
	#pragma warning restore 1591
}
