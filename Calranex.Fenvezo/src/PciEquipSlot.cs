/*
 * Models one equipped PCI slot as a managed object that is filled from XML attributes and written
 * back out as an XML element, with nested child elements loaded as child objects. The static
 * constructor builds one property-metadata entry per attribute and a class-level Meta that groups
 * them. Read-only values are set only by LoadFromXml, while ChildAction and Id also have setters
 * that flag their bit in dirtyMask0. WriteXml then uses those bits, together with the bits
 * MarkDirty sets, to decide which attributes a Dirty write sends.
 */
using System.ComponentModel;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{		
	public class PciEquipSlot : FenvezoManagedObject
	{
		/// <summary>
		/// Sets all six tracked bits (0x3f = 0b111111). The next Dirty write then includes dn, rn,
		/// status, the extra properties, childAction and id.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// The setter flags bit 0x10 so a Dirty write emits childAction even if the value is
		/// unchanged.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		public string ControllerReported
		{
			get
			{
				return this.controllerReported;
			}
		}
		public string DiscoveryState
		{
			get
			{
				return this.discoveryState;
			}
		}
		protected internal ulong FltAggr
		{
			get
			{
				return this.fltAggr;
			}
		}
		public string HostReported
		{
			get
			{
				return this.hostReported;
			}
		}
		/// <summary>
		/// Id is the only public property with a setter here, matching the ReadWrite access in
		/// IdMeta. Setting it marks bit 0x20 so a Dirty write emits id.
		/// </summary>
		public uint Id
		{
			get
			{
				return this.id;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_ID;
				this.id = value;
			}
		}
		public string MacLeft
		{
			get
			{
				return this.macLeft;
			}
		}
		public string MacRight
		{
			get
			{
				return this.macRight;
			}
		}
		public string Model
		{
			get
			{
				return this.model;
			}
		}
		public string Revision
		{
			get
			{
				return this.revision;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		public string Serial
		{
			get
			{
				return this.serial;
			}
		}
		public uint SmbiosId
		{
			get
			{
				return this.smbiosId;
			}
		}
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
		}

		/// <summary>
		/// These seven values form the allowed-value list passed to DiscoveryStateMeta. LoadFromXml
		/// stores whatever string arrives, without checking it against them.
		/// </summary>
		public const string DISCOVERY_STATE_AUTO_UPGRADING = "auto-upgrading";
		public const string DISCOVERY_STATE_DISCOVERED = "discovered";
		public const string DISCOVERY_STATE_OFFLINE = "offline";
		public const string DISCOVERY_STATE_ONLINE = "online";
		public const string DISCOVERY_STATE_PINGLOST = "pinglost";
		public const string DISCOVERY_STATE_UNKNOWN = "unknown";
		public const string DISCOVERY_STATE_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";

		private string childAction;
		private string controllerReported;
		private string discoveryState;
		private ulong fltAggr;
		private string hostReported;
		private uint id;
		private string macLeft;
		private string macRight;
		private string model;
		private string revision;
		private string sacl;
		private string serial;
		private uint smbiosId;
		private string vendor;
	
		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 are tested directly in WriteXml for dn, rn, status and the
		/// extra properties. Bits 4 and 5 are these two named masks.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		private const uint FLD_MASK0_ID = 0x20u;
		/// <summary>
		/// Union of all six bits 0 to 5, used by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 0x3fu;

		public static readonly UcsPropertyMeta ControllerReportedMeta;
		public static readonly UcsPropertyMeta DiscoveryStateMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta HostReportedMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta MacLeftMeta;
		public static readonly UcsPropertyMeta MacRightMeta;
		public static readonly UcsPropertyMeta ModelMeta;
		public static readonly UcsPropertyMeta RevisionMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SerialMeta;
		public static readonly UcsPropertyMeta SmbiosIdMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VendorMeta;

		public static readonly UcsMoMeta Meta;

		static PciEquipSlot()
		{
			// Every property here is ReadOnly except Id (ReadWrite) and Status (Implicit). Sacl
			// carries a different version constant from the rest.
			ControllerReportedMeta = new UcsPropertyMeta("ControllerReported", "controllerReported", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			DiscoveryStateMeta = new UcsPropertyMeta("DiscoveryState", "discoveryState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DISCOVERY_STATE_AUTO_UPGRADING, DISCOVERY_STATE_DISCOVERED, DISCOVERY_STATE_OFFLINE, DISCOVERY_STATE_ONLINE, DISCOVERY_STATE_PINGLOST, DISCOVERY_STATE_UNKNOWN, DISCOVERY_STATE_UNSUPPORTED_CONNECTIVITY}, new string[] { @"0-4294967295" }
				);

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			HostReportedMeta = new UcsPropertyMeta("HostReported", "hostReported", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"1-5000" }
				);

			// The pattern accepts six colon-separated hex pairs, such as 00:1a:2B:3c:4d:5e, or the
			// single character 0.
			MacLeftMeta = new UcsPropertyMeta("MacLeft", "macLeft", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { @"0-4294967295" }
				);

			MacRightMeta = new UcsPropertyMeta("MacRight", "macRight", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { @"0-4294967295" }
				);

			ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			// The pattern allows up to four comma-terminated entries from none, del, mod, addchild
			// and cascade, optionally followed by one final entry, e.g. "del,mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
				);

			SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			SmbiosIdMeta = new UcsPropertyMeta("SmbiosId", "smbiosId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
				);

			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }
				);

			// The naming template equipped-slot-[Id] has the same shape MakeRn produces.
			Meta = new UcsMoMeta("PciEquipSlot", "pciEquipSlot", "equipped-slot-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "read-only" },
				new UcsPropertyMeta[] { ControllerReportedMeta, DiscoveryStateMeta, DnMeta, HostReportedMeta, IdMeta, MacLeftMeta, MacRightMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, SmbiosIdMeta, StatusMeta, VendorMeta }
				);

			// Holds the same single privilege string that is also passed into Meta.
			AccessPrivilege = new string[] { "read-only" };
		}
		
		/// <summary>
		/// Throws InvalidCastException if mo is not a UcsBase, because child holds UcsBase entries.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
	
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "pciEquipSlot", option);
		}
	
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object for which IsDirty() is false writes nothing at all, not even
			// an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Writable and key fields follow one rule. They are written whenever their dirty bit
			// is set or the option is anything other than Dirty.
			if (((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Read-only attributes are written only for WriteXmlOption.All. A Dirty write never
			// includes them, even after MarkDirty.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("controllerReported", controllerReported);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("discoveryState", discoveryState);
			}
			if (((dirtyMask0 & ((uint)1 << 0)) != 0) || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert gives culture-independent text, so LoadFromXml can parse it back with
				// XmlConvert.ToUInt64.
				w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString(this.fltAggr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("hostReported", hostReported);
			}
			if (((dirtyMask0 & FLD_MASK0_ID) != 0) || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("macLeft", macLeft);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("macRight", macRight);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("model", model);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("revision", revision);
			}
			if (((dirtyMask0 & ((uint)1 << 1)) != 0) || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("serial", serial);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("smbiosId", System.Xml.XmlConvert.ToString(smbiosId));
			}
			if (((dirtyMask0 & ((uint)1 << 2)) != 0) || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vendor", vendor);
			}
			if (((dirtyMask0 & ((uint)1 << 3)) != 0) || option != WriteXmlOption.Dirty)
			{
				// Keys were stored with an upper-case first character by LoadFromXml, so lowering
				// it restores the original attribute name, e.g. "FooBar" back to "fooBar".
				foreach (string key in xtraProperty.Keys)
				{
				    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, after all of its attributes and before the
			// closing tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving through attributes, because IsEmptyElement has to be read
			// while the reader is still on the element node.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set first and the same handle is passed on to every child loaded
			// below.
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Unrecognised attribute names fall to the default case and are kept in
					// xtraProperty, so WriteXml can emit them again.
					switch(r.Name)
					{
						case "childAction":
						childAction = r.Value;
						break;
	
						case "controllerReported":
						controllerReported = r.Value;
						break;
	
						case "discoveryState":
						discoveryState = r.Value;
						break;
	
						case "dn":
						dn = r.Value;
						break;
	
						case "fltAggr":
						// A value that XmlConvert cannot parse as ulong throws here. The catch
						// below then stores the raw text and leaves fltAggr at its previous value.
						fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
	
						case "hostReported":
						hostReported = r.Value;
						break;
	
						case "id":
						id = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
	
						case "macLeft":
						macLeft = r.Value;
						break;
	
						case "macRight":
						macRight = r.Value;
						break;
	
						case "model":
						model = r.Value;
						break;
	
						case "revision":
						revision = r.Value;
						break;
	
						case "rn":
						rn = r.Value;
						break;
	
						case "sacl":
						sacl = r.Value;
						break;
	
						case "serial":
						serial = r.Value;
						break;
	
						case "smbiosId":
						smbiosId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
	
						case "status":
						status = r.Value;
						break;
	
						case "vendor":
						vendor = r.Value;
						break;
	
						default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Also reached when id, smbiosId or fltAggr fail to parse. That attribute then
					// survives only as a string in xtraProperty.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the parent's content.
			if(isEmpty)
			{
				return;
			}
			// Reads until the first end tag at this level. Each child element is created from its
			// tag name by ClassFactory and then loads its own subtree, including its own end tag.
			while(r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
				    // The child is added to the list before it is loaded, so it is in the list
				    // even if its loading throws part-way through.
				    UcsBase childObject = ClassFactory.CreateObject(r.Name);
				    child.Add(childObject);
				    childObject.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Builds the relative name for a slot, e.g. id 7 gives "equipped-slot-7".
		/// </summary>
		public static string MakeRn(uint id)
		{
			return string.Format("equipped-slot-{0}", id.ToString());
		}
		public static string[] AccessPrivilege;
	}
}
