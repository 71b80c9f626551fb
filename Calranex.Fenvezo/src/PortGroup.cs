/*
 * Represents a port group that is filled from XML and serialised back using the same attribute
 * names. LoadFromXml copies attributes into fields, keeps unknown ones in xtraProperty and
 * recursively builds child objects through ClassFactory. WriteXml filters what it emits by
 * WriteXmlOption and by dirtyMask0, whose bits are set by the setters for ChildAction, Name and
 * Type. Type doubles as the relative name, as both the metadata template and MakeRn show.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	public class PortGroup : FenvezoManagedObject
	{
		#region Constants
		public new const string TYPE_ADAPTOR_EXT = "adaptor-ext";
		public new const string TYPE_ADAPTOR_PC = "adaptor-pc";
		public new const string TYPE_FABRIC = "fabric";
		public new const string TYPE_FABRIC_PC = "fabric-pc";
		public new const string TYPE_HOST = "host";
		public new const string TYPE_HOST_PC = "host-pc";
		public new const string TYPE_SERVER_PC = "server-pc";
		public new const string TYPE_SWITCH_ETHER = "switch-ether";
		public new const string TYPE_SWITCH_FC = "switch-fc";
		#endregion //Constants
		#region Fields
		private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;
		private const uint FLD_MASK0_NAME = (uint)1<<5;
		/// <summary>
		/// Bits 0 to 3 belong to dn, rn, status and the extra properties, so childAction, name and
		/// type take bits 4, 5 and 6 (0x10, 0x20, 0x40).
		/// </summary>
		private const uint FLD_MASK0_TYPE = (uint)1<<6;
		/// <summary>
		/// The combined mask is 0xF | 0x10 | 0x20 | 0x40 = 0x7F.
		/// </summary>
		private const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME | FLD_MASK0_TYPE;
		public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// In this class Name is Implicit rather than ReadWrite, and its pattern allows an empty
		/// value (0 to 16 characters).
		/// </summary>
		public new static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public new static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Type is ReadWrite, limited to the TYPE_ constants, and forms the rn.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TYPE_ADAPTOR_EXT, TYPE_ADAPTOR_PC, TYPE_FABRIC, TYPE_FABRIC_PC, TYPE_HOST, TYPE_HOST_PC, TYPE_SERVER_PC, TYPE_SWITCH_ETHER, TYPE_SWITCH_FC}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn template "[Type]" means the relative name is just the type value. The first list
		/// names the child classes this object can hold.
		/// </summary>
		public new static readonly UcsMoMeta Meta = new UcsMoMeta("PortGroup", "portGroup", "[Type]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"EtherPIo", "EtherServerIntFIo", "EtherServerIntFIoPc", "EtherSwitchIntFIo", "EtherSwitchIntFIoPc", "FcPIo", "PortSubGroup"}, new string[] {"read-only"}, new UcsPropertyMeta[] {  DnMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta });

		public new static string[] AccessPrivilege = new string[] {"read-only"};

		private string childAction;
		private string locale;
		private string name;
		private string sacl;
		private string transport;
		private string type;

		#endregion //Fields

		#region ctor
		public override void MarkDirty() {
			// This assigns every tracked bit at once instead of adding to the existing ones.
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
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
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
			set 
			{
				// Type has a setter here, so a changed type is sent on a Dirty write; the
				// read-only attributes cannot be set this way.
				dirtyMask0 |= FLD_MASK0_TYPE;
				type = value;
			}
		}
		#endregion //Properties

		#region Add method
		public void AddChild(ManagedObject mo) 
		{
			// The explicit cast throws InvalidCastException for a ManagedObject that is not a
			// UcsBase.
			child.Add((UcsBase)mo);
		}
		#endregion

		#region Write XML
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "portGroup", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// Dirty mode on a clean object writes nothing, so a parent's children loop adds no
			// element for it.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				// do not write if the object is not dirty
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// With any option other than Dirty this is always written; with Dirty it is written
			// only when bit 1 is set.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			/* the property is not persistent */
			if (option == WriteXmlOption.Normal)
			{
				// Locale, sacl and transport appear only with Normal, because they are read-only
				// and never sent as changes.
				w.WriteAttributeString("locale", locale);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", name);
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
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
			{
				w.WriteAttributeString("type", type);
			}
			// All extra attributes share bit 8, and their keys are written with the first letter
			// lowered again.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8)!= 0))
			{
				foreach (string attr in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
				}
			}
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion //Write XML

		#region Read XML
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be captured before MoveToNextAttribute leaves the element node.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Direct field assignment bypasses the setters, so loaded values are not
					// marked dirty.
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "locale":
							this.locale = r.Value;
							break;
						case "name":
							this.name = r.Value;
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
							// Unknown attributes are stored under a key with its first letter
							// raised, for example "fooBar" as "FooBar".
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If handling an attribute throws, its value is kept in xtraProperty instead.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag to read past.
			if (empty) return;
			while(r.Read())
			{
				// Reaching this element's end tag finishes loading.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child's element name chooses its class, and the child reads its own
					// subtree with the shared handle.
					UcsBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}
		#endregion //Read XML
		/// <summary>
		/// The type is returned unchanged as the rn, so "fabric-pc" gives "fabric-pc".
		/// </summary>
		public static String MakeRn(string type )
		{
			return String.Format("{0}", type );
		}

	}
}
