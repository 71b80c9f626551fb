/*
 * Models one fabric NetFlow monitor exporter record that is read from and written back to XML.
 * LoadFromXml fills the fields straight from element attributes, keeps unrecognised attributes in
 * xtraProperty, and builds nested child objects through ClassFactory. Public setters record each
 * change as a bit in dirtyMask0. WriteXml reads that mask when asked for Dirty output, so an
 * object loaded and then partly edited writes back only the edited attributes. The static
 * constructor builds the per-property and per-class metadata: access kind, patterns, allowed
 * values and numeric ranges.
 */
namespace Calranex.Fenvezo {
	using System;
	using System.Xml;

	using Calranex.Ucs.Core;

	public class FabricNetflowMonExporter : FenvezoManagedObject {
		/// <summary>
		/// String values that match the allowed-value lists given to PolicyOwnerMeta, ProtocolMeta,
		/// TransportProtocolMeta and VersionMeta below; INT_ID_NONE has no matching list there.
		/// </summary>
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		public const string PROTOCOL_NETFLOW = "netflow";
		public const string TRANSPORT_PROTOCOL_SCTP = "sctp";
		public const string TRANSPORT_PROTOCOL_UDP = "udp";
		public const string VERSION_IPFIX = "ipfix";
		public const string VERSION_V9 = "v9";

		/// <summary>
		/// Property descriptors, all assigned once in the static constructor and also collected
		/// into Meta.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta DscpMeta;
		public static readonly UcsPropertyMeta ExportInternalMeta;
		public static readonly UcsPropertyMeta ExporterStatsTimeoutMeta;
		public static readonly UcsPropertyMeta FlowExpProfileMeta;
		public static readonly UcsPropertyMeta FlowMonCollectorMeta;
		public static readonly UcsPropertyMeta InterfaceTableTimeoutMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta OperFlowExpProfileMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta ProtocolMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TemplateDataTimeoutMeta;
		public static readonly UcsPropertyMeta TransportMeta;
		public static readonly UcsPropertyMeta TransportProtocolMeta;
		public static readonly UcsPropertyMeta TypeMeta;
		public static readonly UcsPropertyMeta VersionMeta;

		public static readonly UcsMoMeta Meta;

		/// <summary>
		/// One bit per writable attribute in dirtyMask0. WriteXml shows what CLEAN1 to CLEAN4
		/// guard: dn, rn, status and the extra-property attributes, in that order.
		/// </summary>
		private const uint FLD_MASK0_CLEAN1 = 1u << 0;
		private const uint FLD_MASK0_CLEAN2 = 1u << 1;
		private const uint FLD_MASK0_CLEAN3 = 1u << 2;
		private const uint FLD_MASK0_CLEAN4 = 1u << 3;
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_DESCR = 1u << 5;
		private const uint FLD_MASK0_DSCP = 1u << 6;
		private const uint FLD_MASK0_EXPORTERSTATSTIMEOUT = 1u << 7;
		private const uint FLD_MASK0_FLOWEXPPROFILE = 1u << 8;
		private const uint FLD_MASK0_FLOWMONCOLLECTOR = 1u << 9;
		private const uint FLD_MASK0_INTERFACETABLETIMEOUT = 1u << 10;
		private const uint FLD_MASK0_NAME = 1u << 11;
		private const uint FLD_MASK0_POLICYOWNER = 1u << 12;
		private const uint FLD_MASK0_TEMPLATEDATATIMEOUT = 1u << 13;

		/// <summary>
		/// Union of all fourteen bits; MarkDirty stores it so that a Dirty write emits every
		/// writable attribute.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CLEAN1 | FLD_MASK0_CLEAN2 | FLD_MASK0_CLEAN3 | FLD_MASK0_CLEAN4 | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_DSCP | FLD_MASK0_EXPORTERSTATSTIMEOUT | FLD_MASK0_FLOWEXPPROFILE | FLD_MASK0_FLOWMONCOLLECTOR | FLD_MASK0_INTERFACETABLETIMEOUT | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_TEMPLATEDATATIMEOUT;

		/// <summary>
		/// Backing fields. Fields with no public setter are set only by LoadFromXml.
		/// </summary>
		private string childAction;
		private string descr;
		private ushort dscp;
		private uint exportInternal;
		private uint exporterStatsTimeout;
		private string flowExpProfile;
		private string flowMonCollector;
		private string intId;
		private uint interfaceTableTimeout;
		private string name;
		private string operFlowExpProfile;
		private uint policyLevel;
		private string policyOwner;
		private string protocol;
		private string sacl;
		private uint templateDataTimeout;
		private string transport;
		private string transportProtocol;
		private string type;
		private string version;

		public static string[] AccessPrivilege;
		/// <summary>
		/// Assigns rather than ORs, so every bit in FLD_MASK0 ends up set, whatever was set before.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Like every setter below, flags its bit before storing, and does so even if the new value
		/// equals the old one.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public string Descr {
			get {
				return this.descr;
			}
			set {
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		/// <summary>
		/// DscpMeta records the range 0-63, but this setter stores any ushort and only flags the
		/// field.
		/// </summary>
		public ushort Dscp {
			get {
				return this.dscp;
			}
			set {
				dirtyMask0 |= FLD_MASK0_DSCP;
				this.dscp = value;
			}
		}

		/// <summary>
		/// Read-only: its value comes only from LoadFromXml, and WriteXml emits it only under
		/// WriteXmlOption.All.
		/// </summary>
		public uint ExportInternal {
			get {
				return this.exportInternal;
			}
		}

		/// <summary>
		/// ExporterStatsTimeoutMeta gives 60-86400 as its range; the setter applies no check.
		/// </summary>
		public uint ExporterStatsTimeout {
			get {
				return this.exporterStatsTimeout;
			}
			set {
				dirtyMask0 |= FLD_MASK0_EXPORTERSTATSTIMEOUT;
				this.exporterStatsTimeout = value;
			}
		}

		public string FlowExpProfile {
			get {
				return this.flowExpProfile;
			}
			set {
				dirtyMask0 |= FLD_MASK0_FLOWEXPPROFILE;
				this.flowExpProfile = value;
			}
		}

		public string FlowMonCollector {
			get {
				return this.flowMonCollector;
			}
			set {
				dirtyMask0 |= FLD_MASK0_FLOWMONCOLLECTOR;
				this.flowMonCollector = value;
			}
		}

		/// <summary>
		/// Filled from the "intId" attribute; it has no setter, so no dirty bit exists for it.
		/// </summary>
		protected internal string IntId {
			get {
				return this.intId;
			}
		}

		public uint InterfaceTableTimeout {
			get {
				return this.interfaceTableTimeout;
			}
			set {
				dirtyMask0 |= FLD_MASK0_INTERFACETABLETIMEOUT;
				this.interfaceTableTimeout = value;
			}
		}

		/// <summary>
		/// The naming property: MakeRn builds the relative name from it, and NameMeta requires 1 to
		/// 16 characters.
		/// </summary>
		public string Name {
			get {
				return this.name;
			}
			set {
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public string OperFlowExpProfile {
			get {
				return this.operFlowExpProfile;
			}
		}

		public uint PolicyLevel {
			get {
				return this.policyLevel;
			}
		}

		/// <summary>
		/// NameMeta-style checks are absent here too; the metadata lists "local", "pending-policy"
		/// and "policy" as its values.
		/// </summary>
		public string PolicyOwner {
			get {
				return this.policyOwner;
			}
			set {
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}

		public string Protocol {
			get {
				return this.protocol;
			}
		}

		public string Sacl {
			get {
				return this.sacl;
			}
		}

		public uint TemplateDataTimeout {
			get {
				return this.templateDataTimeout;
			}
			set {
				dirtyMask0 |= FLD_MASK0_TEMPLATEDATATIMEOUT;
				this.templateDataTimeout = value;
			}
		}

		public string Transport {
			get {
				return this.transport;
			}
		}

		public string TransportProtocol {
			get {
				return this.transportProtocol;
			}
		}

		public string Type {
			get {
				return this.type;
			}
		}

		public string Version {
			get {
				return this.version;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Uses "fabricNetflowMonExporter" as the element name, the same name Meta gives for XML.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricNetflowMonExporter", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// When only dirty data is wanted and IsDirty reports false, not even an empty element
			// is written.
			if ((option == WriteXmlOption.Dirty) && (!(IsDirty()))) {
				return;
			}
			w.WriteStartElement(localName);
			// Writable attributes follow one rule: write them unless the option is Dirty and their
			// bit is clear. The trailing "&& (true)" has no effect.
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) && (true)) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) && (true)) {
				w.WriteAttributeString("descr", this.descr);
			}
			// dn is guarded by CLEAN1, not by a bit of its own name.
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CLEAN1) != 0))) && (true)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DSCP) != 0))) && (true)) {
				// XmlConvert formats numbers in an invariant, culture-free form, matching the
				// XmlConvert parsing in LoadFromXml.
				w.WriteAttributeString("dscp", XmlConvert.ToString(this.dscp));
			}
			// Read-only attributes are written only for WriteXmlOption.All. A Dirty write
			// therefore never sends them back, even after MarkDirty.
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("exportInternal", XmlConvert.ToString(this.exportInternal));
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_EXPORTERSTATSTIMEOUT) != 0))) && (true)) {
				w.WriteAttributeString("exporterStatsTimeout", XmlConvert.ToString(this.exporterStatsTimeout));
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FLOWEXPPROFILE) != 0))) && (true)) {
				w.WriteAttributeString("flowExpProfile", this.flowExpProfile);
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FLOWMONCOLLECTOR) != 0))) && (true)) {
				w.WriteAttributeString("flowMonCollector", this.flowMonCollector);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("intId", this.intId);
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_INTERFACETABLETIMEOUT) != 0))) && (true)) {
				w.WriteAttributeString("interfaceTableTimeout", XmlConvert.ToString(this.interfaceTableTimeout));
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) && (true)) {
				w.WriteAttributeString("name", this.name);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("operFlowExpProfile", this.operFlowExpProfile);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))) && (true)) {
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("protocol", this.protocol);
			}
			// rn is guarded by CLEAN2.
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CLEAN2) != 0))) && (true)) {
				w.WriteAttributeString("rn", this.rn);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("sacl", this.sacl);
			}
			// status is guarded by CLEAN3.
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CLEAN3) != 0))) && (true)) {
				w.WriteAttributeString("status", this.status);
			}
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TEMPLATEDATATIMEOUT) != 0))) && (true)) {
				w.WriteAttributeString("templateDataTimeout", XmlConvert.ToString(this.templateDataTimeout));
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("transport", this.transport);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("transportProtocol", this.transportProtocol);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("type", this.type);
			}
			if ((((option == WriteXmlOption.All)) && (true)) && (true)) {
				w.WriteAttributeString("version", this.version);
			}
			// CLEAN4 guards all extra properties at once. Keys were stored with their first letter
			// raised, so lowering it restores the attribute name: "fooBar" is kept as "FooBar" and
			// written as "fooBar".
			if ((((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CLEAN4) != 0))) && (true)) {
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)(xtraProperty[key]));
				}
			}
			// Children come after all attributes because XmlWriter cannot add attributes once
			// element content has started; the same option is passed down to them.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Fills this object from the element the reader is positioned on, then fills its subtree.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			bool empty;
			// Must be read before MoveToNextAttribute. Once the reader is on an attribute,
			// IsEmptyElement reports false.
			empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading sets no
			// bits in dirtyMask0.
			while (r.MoveToNextAttribute()) {
				// A failed numeric parse lands in the catch below. For example, dscp="abc" raises
				// FormatException and dscp="70000" raises OverflowException. The raw text is then
				// kept as an extra property, and the field keeps its previous value.
				try {
					switch (r.Name) {
					case "childAction" :
						this.childAction = r.Value;
						break;
					case "descr" :
						this.descr = r.Value;
						break;
					case "dn" :
						dn = r.Value;
						break;
					case "dscp" :
						// ToUInt16 accepts 0-65535; the 0-63 range from DscpMeta is not applied
						// here.
						this.dscp = XmlConvert.ToUInt16(r.Value);
						break;
					case "exportInternal" :
						this.exportInternal = XmlConvert.ToUInt32(r.Value);
						break;
					case "exporterStatsTimeout" :
						this.exporterStatsTimeout = XmlConvert.ToUInt32(r.Value);
						break;
					case "flowExpProfile" :
						this.flowExpProfile = r.Value;
						break;
					case "flowMonCollector" :
						this.flowMonCollector = r.Value;
						break;
					case "intId" :
						this.intId = r.Value;
						break;
					case "interfaceTableTimeout" :
						this.interfaceTableTimeout = XmlConvert.ToUInt32(r.Value);
						break;
					case "name" :
						this.name = r.Value;
						break;
					case "operFlowExpProfile" :
						this.operFlowExpProfile = r.Value;
						break;
					case "policyLevel" :
						this.policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner" :
						this.policyOwner = r.Value;
						break;
					case "protocol" :
						this.protocol = r.Value;
						break;
					case "rn" :
						rn = r.Value;
						break;
					case "sacl" :
						this.sacl = r.Value;
						break;
					case "status" :
						status = r.Value;
						break;
					case "templateDataTimeout" :
						this.templateDataTimeout = XmlConvert.ToUInt32(r.Value);
						break;
					case "transport" :
						this.transport = r.Value;
						break;
					case "transportProtocol" :
						this.transportProtocol = r.Value;
						break;
					case "type" :
						this.type = r.Value;
						break;
					case "version" :
						this.version = r.Value;
						break;
					default :
						// Attributes with no matching field are kept under a key whose first
						// letter is raised, and WriteXml reverses this when writing.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				} catch (Exception) {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag, so reading on would consume the parent's
			// following nodes.
			if (empty) {
				return;
			}
			// Reads until this element's end tag. Each nested element becomes an object chosen by
			// its element name, is added to child, and loads its own subtree with the same handle.
			// Text, whitespace and other node types are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType == XmlNodeType.Element) {
					UcsBase ucsBaseChild;
					ucsBaseChild = ClassFactory.CreateObject(r.Name);
					child.Add(ucsBaseChild);
					ucsBaseChild.LoadFromXml(r, handle);
					continue;
				}
			}
		}

		/// <summary>
		/// For example, name "exp1" gives "lanFlowMonExporter-eth-netflow-exp1", the form Meta
		/// gives with [Name] replaced.
		/// </summary>
		public static string MakeRn(string name) {
			return string.Format("lanFlowMonExporter-eth-netflow-{0}", name);
		}

		/// <summary>
		/// Leaves every field at its default and sets no dirty bits.
		/// </summary>
		public FabricNetflowMonExporter() {
		}
		/// <summary>
		/// Each UcsPropertyMeta pairs the C# property name with the XML attribute name and CLR
		/// type, and adds an access kind, an optional pattern, a list of allowed values and a list
		/// of numeric ranges.
		/// </summary>
		static FabricNetflowMonExporter() {
			// The pattern allows 0 to 256 characters from letters, digits, space and the listed
			// punctuation.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}
				);
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, 0, FLD_MASK0_FLOWEXPPROFILE, null, new string[] {},
				new string[] {"0-4294967295"});
			// Only property here typed ushort, with range 0-63.
			DscpMeta = new UcsPropertyMeta("Dscp", "dscp", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {},
				new string[] {"0-63"});
			ExportInternalMeta = new UcsPropertyMeta("ExportInternal", "exportInternal", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}
				, new string[] {"0-4294967295"});
			// The three timeout properties share the range 60-86400.
			ExporterStatsTimeoutMeta = new UcsPropertyMeta("ExporterStatsTimeout", "exporterStatsTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {},
				new string[] {"60-86400"});
			// Allows 0 to 16 characters, so an empty profile name fits the pattern, unlike Name.
			FlowExpProfileMeta = new UcsPropertyMeta("FlowExpProfile", "flowExpProfile", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},
				new string[] {"0-4294967295"});
			FlowMonCollectorMeta = new UcsPropertyMeta("FlowMonCollector", "flowMonCollector", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},
				new string[] {"0-4294967295"});
			InterfaceTableTimeoutMeta = new UcsPropertyMeta("InterfaceTableTimeout", "interfaceTableTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {},
				new string[] {"60-86400"});
			// Marked as the naming attribute, which fits its use in the relative-name pattern
			// given to Meta.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"}
				);
			OperFlowExpProfileMeta = new UcsPropertyMeta("OperFlowExpProfile", "operFlowExpProfile", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, 0, FLD_MASK0_FLOWEXPPROFILE, null, new string[] {},
				new string[] {"0-4294967295"});
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-4294967295"}
				);
			// Allowed values are the three POLICY_OWNER_ constants.
			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"}
				);
			ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"netflow"},
				new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, 0, FLD_MASK0_FLOWEXPPROFILE, null, new string[] {}, new string[] {"0-4294967295"}
				);
			// A comma-separated list of up to five tokens from none, del, mod, addchild and
			// cascade. This is the only property tagged Version302a rather than Version221b.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
				);
			// Comma-separated list of up to four tokens from removed, created, modified and
			// deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}
				, new string[] {"0-4294967295"});
			TemplateDataTimeoutMeta = new UcsPropertyMeta("TemplateDataTimeout", "templateDataTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {},
				new string[] {"60-86400"});
			// Comma-separated list of up to five tokens from defaultValue, unknown, ether, dce and
			// fc.
			TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}
				, new string[] {"0-4294967295"});
			TransportProtocolMeta = new UcsPropertyMeta("TransportProtocol", "transportProtocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"sctp", "udp"}, new string[] {"0-4294967295"}
				);
			// Same list form as Transport, with the tokens lan, san and ipc in place of ether, dce
			// and fc.
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}
				, new string[] {"0-4294967295"});
			VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"ipfix", "v9"}, new string[] {"0-4294967295"}
				);

			// Class-level descriptor: class and XML names, the relative-name pattern, read access,
			// a list naming FaultInst, the privilege names and every property descriptor above.
			Meta = new UcsMoMeta("FabricNetflowMonExporter", "fabricNetflowMonExporter", "lanFlowMonExporter-eth-netflow-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Read, new string[] {"FaultInst"}, new string[] {"admin", "ext-lan-config", "ext-lan-policy"}
				, new UcsPropertyMeta[] {DescrMeta, DnMeta, DscpMeta, ExportInternalMeta, ExporterStatsTimeoutMeta, FlowExpProfileMeta, FlowMonCollectorMeta, InterfaceTableTimeoutMeta, NameMeta, OperFlowExpProfileMeta, PolicyLevelMeta, PolicyOwnerMeta, ProtocolMeta, RnMeta, SaclMeta, StatusMeta, TemplateDataTimeoutMeta, TransportMeta, TransportProtocolMeta, TypeMeta, VersionMeta,}
				);

			// Holds the same three privilege names that were passed to Meta.
			AccessPrivilege = new string[] {"admin", "ext-lan-config", "ext-lan-policy"};
		}
	}
}
