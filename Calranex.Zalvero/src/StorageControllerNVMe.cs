using Calranex.Ucs.Core;
using System;
using System.Xml;


namespace Calranex.Zalvero
{
	///<summary>
	///The local storage controller NVMe
	///</summary>
	public class StorageControllerNVMe : ZalveroManagedObject
	{
		///<summary>
		///The constructor 
		///</summary>
		public StorageControllerNVMe()
		{
		}
		// End of constructor for StorageControllerNVMe


		/// <summary>
		/// dirtyMask tells us which properties were modified.
		/// </summary>
		private const UInt32 FLD_MASK0 = (UInt32) 15;

		/// <summary>
		/// Set all properties dirty status to true.
		/// </summary>
		public override void MarkDirty ()
		{
			// All four low bits are set (15 is binary 1111), so every tracked property counts as
			// changed and a Dirty-mode write of this object is not skipped.
			this.dirtyMask0 = FLD_MASK0;
		}
		// End of MarkDirty function


		/// <summary>
		/// A string representing the desired change when an MO is listed as modified in a returned config.
		/// </summary>

		private string childAction = null;

		///<summary>
		///The child action of this controller.
		///</summary>
 
		protected internal string ChildAction
		{
			get
			{
				return (this.childAction);
			}
		}
		///<summary>
		///Indicates the parent Controller Chip Temp Celsius status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string controllerChipTempCelsius;
		public string ControllerChipTempCelsius 
		{
			get
			{
				return this.controllerChipTempCelsius;
			}
		}
		///<summary>
		///Indicates the Controller Status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string controllerStatus;
		public string ControllerStatus 
		{
			get
			{
				return this.controllerStatus;
			}
		}
		///<summary>
		///Indicates the parent Drive Life Used status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string driveLifeUsed;
		public string DriveLifeUsed 
		{
			get
			{
				return this.driveLifeUsed;
			}
		}
		///<summary>
		///Indicates the parent Health status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string health;
		public string Health 
		{
			get
			{
				return this.health;
			}
		}
		///<summary>
		///The local storage NVMe Id.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string id;
		public string Id 
		{
			get
			{
				return this.id;
			}
		}
		///<summary>
		///Indicates the LED fault status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string ledFaultStatus;
		public string LedFaultStatus 
		{
			get
			{
				return this.ledFaultStatus;
			}
		}
		///<summary>
		///Indicates the Model of the controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string model;
		public string Model 
		{
			get
			{
				return this.model;
			}
		}
		///<summary>
		///Indicates parent Percentage Total Power On Hour status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string percentageTotalPowerOnHour;
		public string PercentageTotalPowerOnHour 
		{
			get
			{
				return this.percentageTotalPowerOnHour;
			}
		}
		///<summary>
		///Indicates the parent Performance Level status of this controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string performanceLevel;
		public string PerformanceLevel 
		{
			get
			{
				return this.performanceLevel;
			}
		}
		///<summary>
		///The Serial number of the controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string serial;
		public string Serial 
		{
			get
			{
				return this.serial;
			}
		}
		///<summary>
		///The Vendor of the controller.
		///</summary>
		///<accessperm>r-r- : read-only, user, admin</accessperm>

		private string vendor;
		public string Vendor 
		{
			get
			{
				return this.vendor;
			}
		}
		///<summary>
		///Adds a child ManagedObject to StorageControllerNVMe
		///</summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			// Children are only added, never checked, so adding the same object twice lists it
			// twice and writes it twice.
			this.child.Add(mo);
		}
		// End of function AddChild(mo)

		///<summary>
		///Serializes the current Mo to an Xml stream.
		///</summary>
		///<param name = "w">The XmlWriter to use for serialization</param>
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.Marshall)
		{
			// The default tag is "storageControllerNVMe", the same XML name recorded in Meta.
			// Changing one without the other breaks the match between what is written and what the
			// metadata describes.
			WriteXml(w, "storageControllerNVMe", option);
		}
		// End of method WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Marshall)

		///<summary>
		///Serializes the current Mo to an Xml stream.
		///</summary>
		///<param name = "w">The XmlWriter to use for serialization</param>
		///<param name="localName">Overwrite default XmlTag or set as new childTag for the UcsXmlElement.</param>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Marshall)
		{
			// In Dirty mode an object with no changes writes nothing, not even an empty element,
			// so it is left out of a delta config.
			if(option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is written only in Marshall mode. In any other mode the element
			// carries just its tag and its children.
			if(option == WriteXmlOption.Marshall) {
				// With a null value the writer still emits the attribute, with an empty value, so
				// a round trip turns an attribute that was never set into an empty string.
				w.WriteAttributeString ("childAction", this.childAction);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("controllerChipTempCelsius", this.controllerChipTempCelsius);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("controllerStatus", this.controllerStatus);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("dn", this.dn);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("driveLifeUsed", this.driveLifeUsed);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("health", this.health);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("id", this.id);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("ledFaultStatus", this.ledFaultStatus);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("model", this.model);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("percentageTotalPowerOnHour", this.percentageTotalPowerOnHour);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("performanceLevel", this.performanceLevel);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("rn", this.rn);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("serial", this.serial);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("status", this.status);
			}
			if(option == WriteXmlOption.Marshall) {
				w.WriteAttributeString ("vendor", this.vendor);
			}
			// Children are written after the attributes and before the end tag, because XmlWriter
			// accepts attributes only while the start tag is still open.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		// End of method WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Marshall)

		///<summary>
		///Replaces the current Mo from an Xml stream.
		///</summary>
		///<param name = "r">The XmlReader to use for de-serialization</param>
		///<param name = "handle">The handle that established the session which contains the Mo</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving through the attributes, because once the reader sits on an
			// attribute it no longer reports the element's own empty state. An element written as
			// a self-closing tag has no end tag, so reading on would consume the nodes that follow
			// it.
			var isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
						break;
						case "controllerChipTempCelsius":
							this.controllerChipTempCelsius = r.Value;
						break;
						case "controllerStatus":
							this.controllerStatus = r.Value;
						break;
						case "dn":
							this.dn = r.Value;
						break;
						case "driveLifeUsed":
							this.driveLifeUsed = r.Value;
						break;
						case "health":
							this.health = r.Value;
						break;
						case "id":
							this.id = r.Value;
						break;
						case "ledFaultStatus":
							this.ledFaultStatus = r.Value;
						break;
						case "model":
							this.model = r.Value;
						break;
						case "percentageTotalPowerOnHour":
							this.percentageTotalPowerOnHour = r.Value;
						break;
						case "performanceLevel":
							this.performanceLevel = r.Value;
						break;
						case "rn":
							this.rn = r.Value;
						break;
						case "serial":
							this.serial = r.Value;
						break;
						case "status":
							this.status = r.Value;
						break;
						case "vendor":
							this.vendor = r.Value;
						break;
						//Attributes without a property of their own are kept as extra properties
						default:
							// The name's first letter is upper-cased so extra keys match the
							// property naming style. A repeated unknown attribute name can make
							// this Add throw, and the catch below then tries the same Add.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// An attribute that fails in the switch is kept as an extra property, so one
					// bad value does not end the load. If the same name is already an extra
					// property, this Add can throw again and that second throw is not caught here.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if(isEmpty) return;
			// The loop reads children until the end tag of this element. Only element nodes become
			// children; text, comments and whitespace are skipped.
			while(r.Read ())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					// Returning on the first end tag is correct only because each child's
					// LoadFromXml consumes its own end tag before control comes back here.
					return;
				}
				if(r.NodeType == XmlNodeType.Element)
				{
					// A child element's tag name picks the class to build; with no handle the
					// default model type is passed. The child is added before it loads, so it
					// stays in the list even if its load throws partway.
					var mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				} // End of (r.NodeType == XmlNodeType.Element)
			} // End of while r.Read()
		}
		// End of function LoadFromXml(r)

		///<summary>
		///Create Rn.
		///</summary>
		public static string MakeRn(string id)
		{
			// The rn is "storage-NVMe-" followed by the id, which matches the "storage-NVMe-[Id]"
			// pattern in Meta. For example, id "1" gives "storage-NVMe-1". A null id gives
			// "storage-NVMe-" because string.Format writes null as empty.
			return string.Format("storage-NVMe-{0}",id);
		}
		// End of MakeRn(string id)

		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta ControllerChipTempCelsiusMeta = new UcsPropertyMeta("ControllerChipTempCelsius", "controllerChipTempCelsius", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta DriveLifeUsedMeta = new UcsPropertyMeta("DriveLifeUsed", "driveLifeUsed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta LedFaultStatusMeta = new UcsPropertyMeta("LedFaultStatus", "ledFaultStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta PercentageTotalPowerOnHourMeta = new UcsPropertyMeta("PercentageTotalPowerOnHour", "percentageTotalPowerOnHour", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta PerformanceLevelMeta = new UcsPropertyMeta("PerformanceLevel", "performanceLevel", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "","created","deleted","modified","removed" }, new string[] { "0-4294967295" });
		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {  }, new string[] { "0-4294967295" });

		///<summary>
		///The Meta Information about the type, used for Ucs queries 
		///</summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageControllerNVMe", "storageControllerNVMe", "storage-NVMe-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {  "FirmwareRunning" , }, new string[] {  "admin" , "read-only" , "user" , }, new UcsPropertyMeta[] {   ControllerChipTempCelsiusMeta, ControllerStatusMeta, DnMeta, DriveLifeUsedMeta, HealthMeta, IdMeta, LedFaultStatusMeta, ModelMeta, PercentageTotalPowerOnHourMeta, PerformanceLevelMeta, RnMeta, SerialMeta, StatusMeta, VendorMeta, });


		///<summary>
		///The Modular Meta object inside 
		///</summary>
		public static readonly UcsMoMeta ModularMeta = StorageControllerNVMeModular.Meta;
		
		/// <summary>
		/// This array is public and not readonly, so any caller can replace it or change its
		/// entries. It holds the same three roles as Meta, in a different order.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","user","read-only"};
	} // End of StorageControllerNVMe class
		
} // End of namespace Calranex.Zalvero
