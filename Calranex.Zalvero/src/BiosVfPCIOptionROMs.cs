using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{ 
	/// <summary>
	/// This class represents the content and the topology for the managed object.
	///</summary>
	/// <remarks>
	/// MO information: Bios, flags: a  <br />
	/// Not Deprecated, CreateInMo,<br />
	/// Dialogs ( Dn:System/bios/vfSelectPciROMs/Pci-OptionROMs )  <br />
	/// The following lines are auto-generated please do not modify  <br />
	/// </remarks>
	public class BiosVfPCIOptionROMs : ZalveroManagedObject {
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(		  "Dn", "dn", typeof(string),
		     _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new string[] {"0-4294967295"}
		);

		public const string VP_PCIOPTION_ROMS_DISABLED = "Disabled";
		public const string VP_PCIOPTION_ROMS_ENABLED = "Enabled";
		public const string VP_PCIOPTION_ROMS_LEGACY_ONLY = "Legacy Only";
		public const string VP_PCIOPTION_ROMS_UEFI_ONLY = "UEFI Only";
		public const string _VP_PCIOPTION_ROMS_DISABLED = "disabled";
		public const string _VP_PCIOPTION_ROMS_ENABLED = "enabled";
		public const string VP_PCIOPTION_ROMS_PLATFORM_DEFAULT = "platform-default";
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(		  "Rn", "rn", typeof(string),
		     _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(		  "Status", "status", typeof(string),
		     _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {	      
		 	"", "created", "deleted", "modified", "removed",
		 }, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// Both the capitalised and lower-case spellings of disabled and enabled are accepted
		/// values.
		/// </summary>
		public static readonly UcsPropertyMeta VpPCIOptionROMsMeta = new UcsPropertyMeta("VpPCIOptionROMs", "vpPCIOptionROMs", typeof(string),
		     _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
		 		VP_PCIOPTION_ROMS_DISABLED, VP_PCIOPTION_ROMS_ENABLED, VP_PCIOPTION_ROMS_LEGACY_ONLY, VP_PCIOPTION_ROMS_UEFI_ONLY, _VP_PCIOPTION_ROMS_DISABLED, _VP_PCIOPTION_ROMS_ENABLED, VP_PCIOPTION_ROMS_PLATFORM_DEFAULT, 
		 	}, new string[] {"0-4294967295"}
		);

		public static readonly UcsMoMeta Meta = new UcsMoMeta(		  "BiosVfPCIOptionROMs", "biosVfPCIOptionROMs", "PCI-OptionROMs",
		     _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin" },
		     new UcsPropertyMeta[] {
		         DnMeta, RnMeta, StatusMeta, VpPCIOptionROMsMeta, 
		 	}
		);
		public static readonly UcsMoMeta ModularMeta = BiosVfPCIOptionROMsModular.Meta;
		private const uint FLD_MASK0_VPPCIOPTIONROMS = 0x10u;
		private const uint FLD_MASK0 = 0x1fu;


		public override void MarkDirty() {
			// 0x1f sets all five bits: dn 0x1, rn 0x2, status 0x4, extra properties 0x8,
			// vpPCIOptionROMs 0x10.
			this.dirtyMask0 = FLD_MASK0;
		}
		private string childAction;
		protected internal	string	ChildAction	{
			get {
				return childAction;
				}
		}
		private string vpPCIOptionROMs;
		public string	VpPCIOptionROMs	{
			get {
				return vpPCIOptionROMs;
				}
			set {
				// Setting this marks only its own bit, so a Diff write sends just this attribute
				// plus any others already dirty.
				dirtyMask0 |= FLD_MASK0_VPPCIOPTIONROMS;
				vpPCIOptionROMs = value;
				}
		}
		/// <summary>
		/// add a ManagedObject as a child under this MO
		/// </summary>
		/// <param name="mo">
		///  the child ManagedObject to be added
		/// </param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
			WriteXml(w, "biosVfPCIOptionROMs", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Diff mode an object with no dirty bits writes nothing at all, not even an empty
			// element.
			if ((option == WriteXmlOption.Diff) && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

			// childAction is written only in Default mode; Diff output never carries it.
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			
			if ((option != WriteXmlOption.Diff) || ((dirtyMask0 & 0x1u) != 0)) {
				w.WriteAttributeString("dn", dn);
			}

			if ((option != WriteXmlOption.Diff) || ((dirtyMask0 & 0x2u) != 0)) {
				w.WriteAttributeString("rn", rn);
			}

			if ((option != WriteXmlOption.Diff) || ((dirtyMask0 & 0x4u) != 0)) {
				w.WriteAttributeString("status", status);
			}

			if ((option != WriteXmlOption.Diff) || ((dirtyMask0 & FLD_MASK0_VPPCIOPTIONROMS) != 0)) {
				w.WriteAttributeString("vpPCIOptionROMs", vpPCIOptionROMs);
			}
			

			// Bit 0x8 has no property of its own, so in Diff mode the extra attributes are written
			// only when this bit is set, which MarkDirty does. In other modes they are always
			// written.
			if ((option != WriteXmlOption.Diff) || ((dirtyMask0 & 0x8u) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			this.childWriteXml(w, option);
			
			w.WriteEndElement();
		}
		/// <summary>
		/// Loads the information for this managed object from an XmlReader
		/// </summary>
		/// <param name="r">
		/// XmlReader object which provides the ManagedObject information.
		///	Note: Fragmented Xml such as output of WriteChildrenXml is not supported.
		///	Only properly formatted XML such as obtained through WriteXml will be loaded
		/// </param>
		///	<param name='handle'>
		///	 The handle used to connect to the device
		///	</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read IsEmptyElement before moving through the attributes, because after those moves
			// the reader no longer reports this on the element itself.
			bool noChild = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "rn":
						this.rn = r.Value;
						break;

					case "status":
						this.status = r.Value;
						break;

					case "vpPCIOptionROMs":
						// Loading assigns the field directly, so values read from XML do not set
						// dirty bits, unlike the property setter.
						this.vpPCIOptionROMs = r.Value;
						break;

					default:
						// Unknown attribute names are stored with the first letter upper-cased,
						// and WriteXml lower-cases them again, so they round-trip.
						xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name),r.Value);
						break;
					}
				}
				catch (Exception) {
					// Any attribute that fails in the switch is kept as an extra property instead
					// of stopping the load.
					xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			
			if (noChild)
			{
				return;
			}
			
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element) {
					// With no handle, children are created for the ZalveroCore model type.
					UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null) ? (ModelType)((ZalveroHandle)handle).ModelType : ModelType.ZalveroCore);
					this.child.Add(child);
					child.LoadFromXml(r, handle);

				}
			}
		}
		public BiosVfPCIOptionROMs() {
		}
		public static string[] AccessPrivilege = new string[] { "admin" };

		public static string MakeRn ()
		{
			// This fixed rn matches the rn given in Meta, so every instance has the same relative
			// name.
			return "PCI-OptionROMs";
		}
	}
}
