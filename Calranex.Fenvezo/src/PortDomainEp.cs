/*
 * Represents a read-only port domain endpoint that is filled from XML and can be written back to
 * XML. LoadFromXml copies element attributes straight into the private fields, stores any unknown
 * attribute in xtraProperty, and builds nested children through ClassFactory. WriteXml emits the
 * same attribute names, filtered by the WriteXmlOption and by the bits in dirtyMask0. Only Name
 * and ChildAction have setters, and each setter records its own dirty bit so a Dirty write can
 * send just what changed. The static metadata gives each property's XML name, access type and
 * allowed values, and MakeRn builds the relative name from Name.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	public class PortDomainEp : FenvezoManagedObject
	{
		#region Constants
		public new const string IF_ROLE_DIAG = "diag";
		public new const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
		public new const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
		public new const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
		public new const string IF_ROLE_MGMT = "mgmt";
		public new const string IF_ROLE_MONITOR = "monitor";
		public new const string IF_ROLE_NAS_STORAGE = "nas-storage";
		public new const string IF_ROLE_NETWORK = "network";
		public new const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
		public new const string IF_ROLE_SERVER = "server";
		public new const string IF_ROLE_SERVICE = "service";
		public new const string IF_ROLE_STORAGE = "storage";
		public new const string IF_ROLE_UNKNOWN = "unknown";
		public new const string IF_TYPE_AGGREGATION = "aggregation";
		public new const string IF_TYPE_PHYSICAL = "physical";
		public new const string IF_TYPE_UNKNOWN = "unknown";
		public new const string IF_TYPE_VIRTUAL = "virtual";
		#endregion //Constants
		#region Fields
		/// <summary>
		/// WriteXml uses bits 0 to 3 of dirtyMask0 for dn (1), rn (2), status (4) and the extra
		/// properties (8), so this class's own flags start at bit 4: childAction is 0x10 and name
		/// is 0x20.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;
		private const uint FLD_MASK0_NAME = (uint)1<<5;
		/// <summary>
		/// The union of every tracked bit is 0xF | 0x10 | 0x20 = 0x3F, which MarkDirty assigns in
		/// one step.
		/// </summary>
		private const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME;
		public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allowed values come from the IF_ROLE_ constants as an explicit list rather than a regex
		/// pattern.
		/// </summary>
		public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL}, new string[] {"0-4294967295"});
		/// <summary>
		/// The value is a comma-separated list: up to five "token," pairs followed by one optional
		/// token, so "server,chassis" matches.
		/// </summary>
		public new static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the only ReadWrite property in this class. It must be 1 to 16 letters, digits or
		/// the characters - . : _, and it also forms the rn.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Sacl is the only property here tagged Version302a; every other property uses
		/// Version101e.
		/// </summary>
		public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn template "domain-[Name]" is the same shape that MakeRn produces, and the empty
		/// first list means no child class names are declared.
		/// </summary>
		public new static readonly UcsMoMeta Meta = new UcsMoMeta("PortDomainEp", "portDomainEp", "domain-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {  DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LocaleMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta });

		public new static string[] AccessPrivilege = new string[] {"read-only"};

		private string childAction;
		private string epDn;
		private string ifRole;
		private string ifType;
		private string locale;
		private string name;
		private string peerDn;
		private string sacl;
		private string transport;
		private string type;

		#endregion //Fields

		#region ctor
		/// <summary>
		/// This assigns the mask instead of OR-ing into it, so afterwards every tracked attribute
		/// counts as changed for a Dirty write.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties
		protected internal string ChildAction { 
			get {
				return childAction;
			}
			set 
			{
				// The dirty bit is set on every assignment, even when the value is unchanged.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		public string EpDn { 
			get {
				return epDn;
			}
		}
		public string IfRole { 
			get {
				return ifRole;
			}
		}
		public string IfType { 
			get {
				return ifType;
			}
		}
		public string Locale { 
			get {
				return locale;
			}
		}
		public string Name { 
			get {
				return name;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public string PeerDn { 
			get {
				return peerDn;
			}
		}
		public string Sacl { 
			get {
				return sacl;
			}
		}
		public string Transport { 
			get {
				return transport;
			}
		}
		public string Type { 
			get {
				return type;
			}
		}
		#endregion //Properties

		#region Add method
		/// <summary>
		/// The explicit cast throws InvalidCastException if mo is not a UcsBase, and in that case
		/// nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((UcsBase)mo);
		}
		#endregion

		#region Write XML
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "portDomainEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A clean object in Dirty mode produces no output at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				// do not write if the object is not dirty
				return;
			}
			w.WriteStartElement(localName);
			// Each tracked attribute follows one pattern: any option other than Dirty writes it
			// unconditionally, while Dirty writes it only when its bit in dirtyMask0 is set.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				// Read-only values such as epDn are written only with Normal. Dirty and any other
				// option leave them out, so they are never sent as changes.
				w.WriteAttributeString("epDn", epDn);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("ifRole", ifRole);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("ifType", ifType);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("locale", locale);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", name);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("peerDn", peerDn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("transport", transport);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("type", type);
			}
			// Bit 8 gates every extra attribute together. FirstCharLower reverses the
			// FirstCharUpper applied when loading, so the key "FooBar" is written as "fooBar".
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8)!= 0))
			{
				foreach (string attr in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
				}
			}
			// Children are written inside this element, with the same option, before it is closed.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion //Write XML

		#region Read XML
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement has to be read now, because MoveToNextAttribute moves the reader onto
			// attribute nodes and the value would then no longer describe this element.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Fields are assigned directly rather than through the setters, so loading
					// leaves dirtyMask0 unchanged.
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "epDn":
							this.epDn = r.Value;
							break;
						case "ifRole":
							this.ifRole = r.Value;
							break;
						case "ifType":
							this.ifType = r.Value;
							break;
						case "locale":
							this.locale = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "peerDn":
							this.peerDn = r.Value;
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
						case "transport":
							this.transport = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;

						default:
							// An unrecognised attribute is kept with its first letter raised, so
							// "fooBar" becomes the key "FooBar".
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If handling an attribute throws, its raw name and value are kept in
					// xtraProperty instead of being lost.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the nodes that follow it.
			if (empty) return;
			while(r.Read())
			{
				// This element's own end tag finishes the load and leaves the reader positioned on
				// it.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child element's name selects its class. The child is added first and
					// then reads its own subtree with the same handle, which advances the shared
					// reader past it.
					UcsBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}
		#endregion //Read XML
		/// <summary>
		/// The name is inserted into the template, so "eth1" gives "domain-eth1".
		/// </summary>
		public static String MakeRn(string name ) 
		{
			return String.Format("domain-{0}", name);
		}

	}
}
