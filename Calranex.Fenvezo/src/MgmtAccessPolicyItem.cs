/*
 * Represents one item under the access policy, named by its subject, and converts it to and from
 * XML. Assigning childAction, descr, name, policyOwner or subject sets a dirty bit, so a Dirty
 * write emits only the changed ones. intId, ipPoolName, policyLevel and sacl have no bit and
 * appear only in Normal writes. LoadFromXml assigns fields from attributes, parses policyLevel as
 * an unsigned integer, and sends unknown or unparsable attributes to xtraProperty; child elements
 * are built through ClassFactory. MakeRn and the static metadata both build the rn from the
 * subject value.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo {
public class MgmtAccessPolicyItem : FenvezoManagedObject {
		// Property Meta
		public static readonly UcsPropertyMeta DescrMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta IpPoolNameMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta PolicyLevelMeta;

		public static readonly UcsPropertyMeta PolicyOwnerMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta SubjectMeta;

		public static readonly UcsMoMeta Meta;

		public const string INT_ID_NONE = "none";
		/// <summary>
		/// These values repeat the allowed-value lists given to PolicyOwnerMeta and SubjectMeta in
		/// the static constructor.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		public const string SUBJECT_ADAPTOR = "adaptor";
		public const string SUBJECT_BLADE = "blade";
		public const string SUBJECT_BOARD_CONTROLLER = "board-controller";
		public const string SUBJECT_CHASSIS = "chassis";
		public const string SUBJECT_CMC = "cmc";
		public const string SUBJECT_IOCARD = "iocard";
		public const string SUBJECT_LOCAL_DISK = "local-disk";
		public const string SUBJECT_SAS_EXPANDER = "sas-expander";
		public const string SUBJECT_SERVER_UNIT = "server-unit";
		public const string SUBJECT_SWITCH = "switch";
		public const string SUBJECT_SYSTEM = "system";
		public const string SUBJECT_UNKNOWN = "unknown";

		private string childAction;

		/// <summary>
		/// Bit layout: WriteXml tests 1 for dn, 2 for rn, 4 for status and 8 for extra properties;
		/// then come 16 childAction, 32 descr, 64 name, 128 policyOwner and 256 subject, so
		/// FLD_MASK0 equals 0x1FF (511).
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;

		private string descr;

		private const uint FLD_MASK0_DESCR = 1 << 5;

		private string intId;

		private string ipPoolName;

		private string name;

		private const uint FLD_MASK0_NAME = 1 << 6;

		/// <summary>
		/// Loaded through XmlConvert.ToUInt32, so negative or non-numeric text never reaches this
		/// field and ends up in xtraProperty instead.
		/// </summary>
		private uint policyLevel;

		private string policyOwner;

		private const uint FLD_MASK0_POLICYOWNER = 1 << 7;

		private string sacl;

		private string subject;

		private const uint FLD_MASK0_SUBJECT = 1 << 8;

		private const uint FLD_MASK0 = (0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SUBJECT);

		/// <summary>
		/// Sets all nine bits, so a Dirty write then emits every attribute that has a bit, plus the
		/// extra properties, but still not intId, ipPoolName, policyLevel or sacl.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		protected internal string ChildAction {
			get {
				return childAction;
			}
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
					childAction = value;
			}
		}

		public string Descr {
			get {
				return descr;
			}
			set {
				dirtyMask0 |= FLD_MASK0_DESCR;
					descr = value;
			}
		}

		/// <summary>
		/// IntId, IpPoolName, PolicyLevel and Sacl have getters only; their values come from
		/// LoadFromXml.
		/// </summary>
		protected internal string IntId {
			get {
				return intId;
			}
		}

		public string IpPoolName {
			get {
				return ipPoolName;
			}
		}

		public string Name {
			get {
				return name;
			}
			set {
				dirtyMask0 |= FLD_MASK0_NAME;
					name = value;
			}
		}

		public uint PolicyLevel {
			get {
				return policyLevel;
			}
		}

		public string PolicyOwner {
			get {
				return policyOwner;
			}
			set {
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
					policyOwner = value;
			}
		}

		public string Sacl {
			get {
				return sacl;
			}
		}

		public string Subject {
			get {
				return subject;
			}
			set {
				dirtyMask0 |= FLD_MASK0_SUBJECT;
					subject = value;
			}
		}

		public static string[] AccessPrivilege = new string[] 
		{
			"read-only",
		};

		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, XmlTags.mgmtAccessPolicyItem, option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A clean object writes nothing in Dirty mode, so an unchanged item and its children
			// drop out of a Dirty document.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Each guarded attribute is written in any mode other than Dirty, or in Dirty mode
			// only when its bit is set. Attributes are written in alphabetical order of their
			// names.
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// intId has no dirty bit, so it is written only in Normal mode; ipPoolName,
			// policyLevel and sacl below follow the same rule.
			if (option == WriteXmlOption.Normal)
			{

				w.WriteAttributeString("intId", intId);
			}
			if (option == WriteXmlOption.Normal)
			{

				w.WriteAttributeString("ipPoolName", ipPoolName);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.Normal)
			{
				// Formatted with XmlConvert so the text reads back through XmlConvert.ToUInt32 in
				// LoadFromXml; for example, 7 is written as "7".
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
			{
				w.WriteAttributeString("policyOwner", policyOwner);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{

				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_SUBJECT) != 0)
			{
				w.WriteAttributeString("subject", subject);
			}

			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 8) != 0)
			{
				// Keys were stored with an upper-cased first letter, so an unknown attribute foo,
				// loaded as Foo, is written back as foo.
				foreach (string pn in xtraProperty.Keys)
				{
					w.WriteAttributeString(pn.FirstCharLower(), xtraProperty[pn]);
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, since IsEmptyElement stops describing the
			// element once the reader sits on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				// If a case throws, as the policyLevel conversion does for text such as abc or -1,
				// the catch stores the raw value under the upper-cased name, here PolicyLevel,
				// instead of failing the load.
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
							case "ipPoolName":
								ipPoolName = r.Value;
								break;
							case "name":
								name = r.Value;
								break;
							case "policyLevel":
								policyLevel = XmlConvert.ToUInt32(r.Value);
								break;
							case "policyOwner":
								policyOwner = r.Value;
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
							case "subject":
								subject = r.Value;
								break;
						default:
							// Attributes without a field also go to xtraProperty, keyed with an
							// upper-cased first letter, so they are written back out in non-Dirty
							// writes or when bit 8 is set.
							xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
							break;
					}
				}
				catch
					{
						xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
					}
			}
			if (empty)
			{
				return;
			}

			// Each pass handles one direct child element. Returning on the first EndElement relies
			// on each child's LoadFromXml consuming its own subtree.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// The tag name selects the class, and the child is added to the list before it
					// loads its contents.
					UcsBase lChild = ClassFactory.CreateObject(r.Name);
					child.Add(lChild);
					lChild.LoadFromXml(r, handle);
				}
			}
		}

		public static string MakeRn(string subject)
		{
			// Builds the rn from a subject value; for example, "blade" gives "item-blade", which
			// matches the item-[Subject] pattern in Meta.
			return string.Format("item-{0}", subject);
		}
		static MgmtAccessPolicyItem()
		{
				// By its pattern, Descr takes up to 256 characters from letters, digits, space and
				// the listed punctuation.
				DescrMeta = new UcsPropertyMeta("Descr", XmlTags.descr, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"});

				DnMeta = new UcsPropertyMeta("Dn", XmlTags.dn, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

				IpPoolNameMeta = new UcsPropertyMeta("IpPoolName", XmlTags.ipPoolName, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

				// By their patterns, Name and IpPoolName take up to 16 characters from letters,
				// digits and - . : _.
				NameMeta = new UcsPropertyMeta("Name", XmlTags.name, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

				PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", XmlTags.policyLevel, typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

				PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", XmlTags.policyOwner, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"local","pending-policy","policy"}, new string[]{"0-4294967295"});

				RnMeta = new UcsPropertyMeta("Rn", XmlTags.rn, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

				SaclMeta = new UcsPropertyMeta("Sacl", XmlTags.sacl, typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

				StatusMeta = new UcsPropertyMeta("Status", XmlTags.status, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

				// Subject is the only property given the Naming access type, and its allowed
				// values are the SUBJECT_ constants.
				SubjectMeta = new UcsPropertyMeta("Subject", XmlTags.subject, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{"adaptor","blade","board-controller","chassis","cmc","iocard","local-disk","sas-expander","server-unit","switch","system","unknown"}, new string[]{"0-4294967295"});

			// The rn pattern item-[Subject] ties the rn to Subject, as MakeRn does; the string
			// array names MgmtAccessPort and the privilege list is read-only.
			Meta = new UcsMoMeta("MgmtAccessPolicyItem", XmlTags.mgmtAccessPolicyItem, "item-[Subject]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[]{"MgmtAccessPort"}, new string[]{"read-only"}, new UcsPropertyMeta[]{		DescrMeta,
		DnMeta,
		IpPoolNameMeta,
		NameMeta,
		PolicyLevelMeta,
		PolicyOwnerMeta,
		RnMeta,
		SaclMeta,
		StatusMeta,
		SubjectMeta}
);

				}
	}
}
