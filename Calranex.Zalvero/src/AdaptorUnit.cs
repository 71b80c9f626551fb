/*
 * Maps the "adaptorUnit" XML element to an object named adaptor-{id}. Its settable values are
 * adminState, description and id; model, PCI address and slot, presence, serial, vendor and the
 * garviliaManagementEnabled flag are only read from XML. LoadFromXml fills fields from attributes,
 * stores unknown attributes in xtraProperty and recursively loads child elements. WriteXml writes
 * the attributes and then the children. Setters and MarkDirty set bits in dirtyMask0, so a
 * DirtyOnly write sends only changed settable attributes, while the read-only values appear only
 * in Normal output.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AdaptorUnit : ZalveroManagedObject
	{
		/// <summary>
		/// Values listed by AdminStateMeta; nothing in this class checks AdminState against them.
		/// </summary>
		public const string ADMIN_STATE_ADAPTOR_RESET = "adaptor-reset";
		public const string ADMIN_STATE_ADAPTOR_RESET_DEFAULT = "adaptor-reset-default";
		public const string ADMIN_STATE_POLICY = "policy";
		/// <summary>
		/// Values PresenceMeta lists for the presence attribute, which is only ever filled from
		/// XML.
		/// </summary>
		public const string PRESENCE_EMPTY = "empty";
		public const string PRESENCE_EQUIPPED = "equipped";
		public const string PRESENCE_MISSING = "missing";
		public const string PRESENCE_NOT_SUPPORTED = "not-supported";
		public const string PRESENCE_UNKNOWN = "unknown";
		/// <summary>
		/// Bits for the settable fields, following 0x01, 0x02, 0x04 and 0x08, which WriteXml tests
		/// for dn, rn, status and the extra properties.
		/// </summary>
		internal const uint FLD_MASK0_ADMINSTATE = 0x10;
		internal const uint FLD_MASK0_DESCRIPTION = 0x20;
		internal const uint FLD_MASK0_ID = 0x40;
		/// <summary>
		/// All seven bits from 0x01 through 0x40 ORed together give 0x7f.
		/// </summary>
		internal const uint FLD_MASK0 = 0x7f;
		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta GarviliaManagementEnabledMeta;
		public static readonly UcsPropertyMeta DescriptionMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta ModelMeta;
		public static readonly UcsPropertyMeta PciAddrMeta;
		public static readonly UcsPropertyMeta PciSlotMeta;
		public static readonly UcsPropertyMeta PresenceMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SerialMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VendorMeta;
		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;
		private String adminState;
		private String childAction;
		private String garviliaManagementEnabled;
		private String description;
		private String id;
		private String model;
		private String pciAddr;
		private String pciSlot;
		private String presence;
		private String serial;
		private String vendor;
		public override void MarkDirty()
		{
			// Sets all seven bits, so the next DirtyOnly write emits adminState, description, dn,
			// id, rn, status and the extra properties; the read-only values still need Normal
			// mode.
			dirtyMask0 = FLD_MASK0;
		}
		public String AdminState
		{
			get
			{
				return adminState;
			}
			set
			{
				// Each setter ORs in only its own bit. Setting AdminState and then Description
				// adds 0x10|0x20 = 0x30 to the mask, so a DirtyOnly write sends those two plus any
				// bits set elsewhere.
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}
		protected internal String ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// Has no setter and no dirty bit. Like Model, PciAddr, PciSlot, Presence, Serial and
		/// Vendor, it is filled only by LoadFromXml.
		/// </summary>
		public String GarviliaManagementEnabled
		{
			get
			{
				return garviliaManagementEnabled;
			}
		}
		public String Description
		{
			get
			{
				return description;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCRIPTION;
				description = value;
			}
		}
		public String Id
		{
			get
			{
				return id;
			}
			set
			{
				// Nothing here updates rn or dn when id changes; MakeRn builds the matching
				// adaptor-{id} name.
				dirtyMask0 |= FLD_MASK0_ID;
				id = value;
			}
		}
		public String Model
		{
			get
			{
				return model;
			}
		}
		public String PciAddr
		{
			get
			{
				return pciAddr;
			}
		}
		public String PciSlot
		{
			get
			{
				return pciSlot;
			}
		}
		public String Presence
		{
			get
			{
				return presence;
			}
		}
		public String Serial
		{
			get
			{
				return serial;
			}
		}
		public String Vendor
		{
			get
			{
				return vendor;
			}
		}
		public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
		public void AddChild(ManagedObject mo)
		{
			// Appends with no check; the added object is written by childWriteXml inside this
			// element on the next WriteXml.
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "adaptorUnit", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.DirtyOnly
			    && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Settable fields are tested against their bit in DirtyOnly mode and written
			// unconditionally for every other option.
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
			{
				w.WriteAttributeString("adminState", adminState);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Read-only values go out only for Normal, so DirtyOnly or any other option leaves
			// them out, even after MarkDirty.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("garviliaManagementEnabled", garviliaManagementEnabled);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & FLD_MASK0_DESCRIPTION) != 0)
			{
				w.WriteAttributeString("description", description);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & FLD_MASK0_ID) != 0)
			{
				w.WriteAttributeString("id", id);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("model", model);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("pciAddr", pciAddr);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("pciSlot", pciSlot);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("presence", presence);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x02) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("serial", serial);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("vendor", vendor);
			}
			// The single bit 0x08 gates all extra properties together. Each name has its first
			// letter lowered back from the capitalized form that LoadFromXml stored.
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string name in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured first, because after MoveToNextAttribute the reader sits on an attribute
			// and IsEmptyElement no longer reflects the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle (handle);
			// Each known attribute goes to its field. Any other name, or any attribute whose
			// handling throws, goes to xtraProperty with its first letter capitalized.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
						case "adminState": adminState = r.Value; break;
						case "childAction": childAction = r.Value; break;
						case "garviliaManagementEnabled": garviliaManagementEnabled = r.Value; break;
						case "description": description = r.Value; break;
						case "dn": dn = r.Value; break;
						case "id": id = r.Value; break;
						case "model": model = r.Value; break;
						case "pciAddr": pciAddr = r.Value; break;
						case "pciSlot": pciSlot = r.Value; break;
						case "presence": presence = r.Value; break;
						case "rn": rn = r.Value; break;
						case "serial": serial = r.Value; break;
						case "status": status = r.Value; break;
						case "vendor": vendor = r.Value; break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (isEmpty) return;
			// Stops at the first end tag, which is this element's own, because each child's
			// LoadFromXml reads through its own end tag; text and other non-element nodes are
			// skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// Without a handle the model type defaults to ManagedObjectDme; with a handle, it
				// must be a ZalveroHandle or the cast throws.
				UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ManagedObjectDme : ((ZalveroHandle) handle).ModelType);
				child.Add(obj);
				obj.LoadFromXml(r, handle);
			}
		}
		public static string MakeRn(string id)
		{
			
			// For id "3" this gives "adaptor-3", following the adaptor-[Id] pattern in Meta; a
			// null id formats as empty, giving "adaptor-".
			return String.Format("adaptor-{0}", id);
		}
		public AdaptorUnit()
		{
		}
		static AdaptorUnit()
		{
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"adaptor-reset", "adaptor-reset-default", "policy", }, new string[]{"0-4294967295"});
			GarviliaManagementEnabledMeta = new UcsPropertyMeta("GarviliaManagementEnabled", "garviliaManagementEnabled", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[]{}, new string[]{"0-4294967295"});
			DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[]{}, new string[]{"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Server, default(Nullable<uint>), default(Nullable<uint>), null, new string[]{}, new string[]{"0-20"});
			ModelMeta = new UcsPropertyMeta("Model", "model", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
			PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
			PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
			PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "missing", "not-supported", "unknown", }, new string[]{"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
			SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed", }, new string[]{"0-4294967295"});
			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
			// Lists the eight class names allowed as children and the three privileges admin,
			// read-only and user, then the thirteen property metas.
			Meta = new UcsMoMeta("AdaptorUnit", "adaptorUnit", "adaptor-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorCfgBackup", "AdaptorCfgImporter", "AdaptorExtEthIf", "AdaptorGenProfile", "AdaptorHostEthIf", "AdaptorHostFcIf", "FaultInst", "MgmtController", }, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] {AdminStateMeta, GarviliaManagementEnabledMeta, DescriptionMeta, DnMeta, IdMeta, ModelMeta, PciAddrMeta, PciSlotMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, VendorMeta});
			// Reading AdaptorUnitModular.Meta runs that type's static initialization first if it
			// has not yet run.
			ModularMeta = AdaptorUnitModular.Meta;
		}
	}
}
