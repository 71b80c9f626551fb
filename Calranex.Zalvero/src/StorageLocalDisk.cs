/*
 * Represents one local disk as a managed object: it is filled from an XML element, a few of its
 * fields can be changed, and it is written back as an XML element. LoadFromXml copies each
 * attribute into a string field. Attributes with names it does not know go into xtraProperty, and
 * each nested element becomes a child object built through ClassFactory. The three settable
 * properties record each change as a bit in dirtyMask0. WriteXml tests those bits so that the
 * DirtyOnly option sends only the changed attributes, while AllConfig sends everything. The static
 * Meta objects describe each attribute and the object as a whole, and MakeRn builds the same "pd-"
 * relative name that Meta's naming pattern spells out.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// Every property is a string. Only AdminAction, DedicatedHotSpareForVDId and Id have setters;
	/// every other value changes only when LoadFromXml assigns its field. The dn, rn, status,
	/// child, xtraProperty and dirtyMask0 members used below come from the base class, not from
	/// this class.
	/// </summary>
	public class StorageLocalDisk : ZalveroManagedObject
	{ 
		
		/// <summary>
		/// Sets every bit that WriteXml tests: 1 for dn, 2 for rn, 4 for status, 8 for extra
		/// attributes, and 16, 32 and 64 for the three setters. After this call a DirtyOnly write
		/// emits every writable attribute. Plain assignment rather than OR is enough, because 127
		/// already holds each of those bits.
		/// </summary>
		public override void MarkDirty()
		{ 
			dirtyMask0 = FLD_MASK0;
		}

		#region Simple_Properties

		/// <summary><para>AdminAction</para>
		/// recognized_values: prepare-for-removal, undo-prepare-for-removal, make-jbod,  locator-led-off, locator-led-on, make-unconfigured-good, set-boot-drive,  enable-self-encrypt,   disable-self-encrypt, disable-sed-foreign-drives,  make-dedicated-hot-spare, make-global-hot-spare, remove-hot-spare</summary> 
		public string AdminAction
		{
			get
			{
				return this.adminAction;
			}
			
			set
			{
				// OR-ing keeps bits set by earlier changes. Example: on a mask of 0, setting
				// AdminAction and then Id gives 16 | 64 = 80, and a later DirtyOnly write emits
				// both adminAction and id but not dn.
				dirtyMask0 |= (int)(FLD_MASK0_ADMINACTION);
				this.adminAction = value;
			}
		}
		
		/// <summary><para>ChildAction</para>
		/// ChildAction</summary> 
		protected internal string ChildAction
		{
			// Get-only and protected internal, so outside this assembly only subclasses can read
			// it. Its field is filled only by LoadFromXml and is written back only under
			// AllConfig.
			get
			{
				return this.childAction;
			}
			
		}
		
		/// <summary><para>CoercedSize</para>
		/// CoercedSize</summary> 
		public string CoercedSize
		{
			// Like the other get-only properties, this returns the raw string LoadFromXml last
			// stored, or null if the attribute never arrived. Nothing here converts it to a number
			// or checks its range.
			get
			{
				return this.coercedSize;
			}
			
		}
		
		/// <summary><para>DedicatedHotSpareForVDId</para>
		/// DedicatedHotSpareForVDId</summary> 
		public string DedicatedHotSpareForVDId
		{
			get
			{
				return this.dedicatedHotSpareForVDId;
			}
			
			set
			{
				// Bit 32 marks this attribute for DirtyOnly output. The value is stored as given
				// and is not checked against the single entry listed in
				// DedicatedHotSpareForVDIdMeta.
				dirtyMask0 |= (int)(FLD_MASK0_DEDICATEDHOTSPAREFORVDID);
				this.dedicatedHotSpareForVDId = value;
			}
		}
		
		/// <summary><para>DriveFirmware</para>
		/// DriveFirmware</summary> 
		public string DriveFirmware
		{
			get
			{
				return this.driveFirmware;
			}
			
		}
		
		/// <summary><para>DriveSerialNumber</para>
		/// DriveSerialNumber</summary> 
		public string DriveSerialNumber
		{
			get
			{
				return this.driveSerialNumber;
			}
			
		}
		
		/// <summary><para>DriveState</para>
		/// DriveState</summary> 
		public string DriveState
		{
			// A read-only value reported in the loaded XML. It is echoed back only under
			// AllConfig, so changing the field would never reach a DirtyOnly write.
			get
			{
				return this.driveState;
			}
			
		}
		
		/// <summary><para>EnclosureAssociation</para>
		/// EnclosureAssociation</summary> 
		public string EnclosureAssociation
		{
			get
			{
				return this.enclosureAssociation;
			}
			
		}
		
		/// <summary><para>EnclosureLogicalId</para>
		/// EnclosureLogicalId</summary> 
		public string EnclosureLogicalId
		{
			get
			{
				return this.enclosureLogicalId;
			}
			
		}
		
		/// <summary><para>EnclosureSASAddress0</para>
		/// EnclosureSASAddress0</summary> 
		public string EnclosureSASAddress0
		{
			get
			{
				return this.enclosureSASAddress0;
			}
			
		}
		
		/// <summary><para>EnclosureSASAddress1</para>
		/// EnclosureSASAddress1</summary> 
		public string EnclosureSASAddress1
		{
			get
			{
				return this.enclosureSASAddress1;
			}
			
		}
		
		/// <summary><para>FdeCapable</para>
		/// FdeCapable</summary> 
		public string FdeCapable
		{
			// FdeCapableMeta allows six spellings of yes and no (No, Yes, false, no, true, yes). A
			// caller testing this string should accept every spelling, not just one.
			get
			{
				return this.fdeCapable;
			}
			
		}
		
		/// <summary><para>FdeEnabled</para>
		/// FdeEnabled</summary> 
		public string FdeEnabled
		{
			get
			{
				return this.fdeEnabled;
			}
			
		}
		
		/// <summary><para>ForeignLocked</para>
		/// ForeignLocked</summary> 
		public string ForeignLocked
		{
			get
			{
				return this.foreignLocked;
			}
			
		}
		
		/// <summary><para>Health</para>
		/// Health</summary> 
		public string Health
		{
			get
			{
				return this.health;
			}
			
		}
		
		/// <summary><para>Id</para>
		/// Id</summary> 
		public string Id
		{
			get
			{
				return this.id;
			}
			
			set
			{
				// Bit 64 marks id as changed. This setter leaves rn as it was, although MakeRn
				// derives rn from id, so a caller that needs the two to agree must keep them in
				// step itself.
				dirtyMask0 |= (int)(FLD_MASK0_ID);
				this.id = value;
			}
		}
		
		/// <summary><para>InterfaceType</para>
		/// InterfaceType</summary> 
		public string InterfaceType
		{
			get
			{
				return this.interfaceType;
			}
			
		}
		
		/// <summary><para>LinkSpeed</para>
		/// LinkSpeed</summary> 
		public string LinkSpeed
		{
			get
			{
				return this.linkSpeed;
			}
			
		}
		
		/// <summary><para>LocatorLEDStatus</para>
		/// LocatorLEDStatus</summary> 
		public string LocatorLEDStatus
		{
			get
			{
				// LocatorLEDStatusMeta lists only "on" and "off" for this value. The property has
				// no setter, while the AdminAction value list carries locator-led-on and
				// locator-led-off.
				return this.locatorLEDStatus;
			}
			
		}
		
		/// <summary><para>Locked</para>
		/// Locked</summary> 
		public string Locked
		{
			get
			{
				return this.locked;
			}
			
		}
		
		/// <summary><para>MediaType</para>
		/// MediaType</summary> 
		public string MediaType
		{
			get
			{
				return this.mediaType;
			}
			
		}
		
		/// <summary><para>Online</para>
		/// Online</summary> 
		public string Online
		{
			get
			{
				return this.online;
			}
			
		}
		
		/// <summary><para>PdStatus</para>
		/// PdStatus</summary> 
		public string PdStatus
		{
			get
			{
				return this.pdStatus;
			}
			
		}
		
		/// <summary><para>PredictiveFailureCount</para>
		/// PredictiveFailureCount</summary> 
		public string PredictiveFailureCount
		{
			get
			{
				// Kept as the raw attribute string. A caller parsing it as a count must handle
				// null, which is what it returns when the attribute was absent from the loaded
				// element.
				return this.predictiveFailureCount;
			}
			
		}
		
		/// <summary><para>ProductId</para>
		/// ProductId</summary> 
		public string ProductId
		{
			get
			{
				return this.productId;
			}
			
		}
		 
		
		/// <summary><para>Secured</para>
		/// Secured</summary> 
		public string Secured
		{
			// Same six yes/no spellings as the other Fde and Locked values, per SecuredMeta. It is
			// read-only and only AllConfig writes it back.
			get
			{
				return this.secured;
			}
			
		}
		
		/// <summary><para>Vendor</para>
		/// Vendor</summary> 
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
			
		}
		

		#endregion
	

		#region Constructors

        /// <summary>
        /// Leaves every field null and sets no dirty bit itself. State arrives later through the
        /// three setters or through LoadFromXml.
        /// </summary>
        public StorageLocalDisk() 
		{}

		#endregion

		#region Child_AddRemove
		public void AddChild(ManagedObject mo)
		{
		    // The cast throws InvalidCastException before anything is added when mo is a
		    // ManagedObject that is not a UcsBase. LoadFromXml fills the same child list, and
		    // WriteXml writes it out through childWriteXml.
		    this.child.Add((UcsBase)mo);
		}
		
		#endregion

		#region Write_Xml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// Uses "storageLocalDisk", the same XML name Meta declares. The overload below lets a
			// caller choose a different element name.
			WriteXml(w, "storageLocalDisk", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// Under DirtyOnly, when the inherited IsDirty check is false, the whole element is
			// skipped, children included, so nothing is written for it at all.
			if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
			{
				return;
			}
			
			// Attributes follow in alphabetical order of name. Each is guarded by one of two
			// tests: "option == AllConfig" for read-only values, or "option != DirtyOnly or its
			// bit is set" for values that may change.
			w.WriteStartElement(localName);
			// Three cases: AllConfig writes adminAction, any other option apart from DirtyOnly
			// also writes it, and DirtyOnly writes it only when bit 16 is set. Example: after
			// AdminAction = "make-jbod" on a mask of 0, the mask is 16, so DirtyOnly writes
			// adminAction but skips id.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
			{
				w.WriteAttributeString("adminAction", adminAction);
			}
			// Read-only values appear only under AllConfig. A DirtyOnly write, or a write with any
			// other non-AllConfig option, never sends them back.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("coercedSize", coercedSize);
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DEDICATEDHOTSPAREFORVDID) != 0)
			{
				w.WriteAttributeString("dedicatedHotSpareForVDId", dedicatedHotSpareForVDId);
			}
			// Bit 1 for dn has no named constant. The literals 1, 2, 4 and 8 here and below stand
			// for dn, rn, status and extra attributes, and all four are part of MarkDirty's 127.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("driveFirmware", driveFirmware);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("driveSerialNumber", driveSerialNumber);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("driveState", driveState);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("enclosureAssociation", enclosureAssociation);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("enclosureLogicalId", enclosureLogicalId);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("enclosureSASAddress0", enclosureSASAddress0);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("enclosureSASAddress1", enclosureSASAddress1);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fdeCapable", fdeCapable);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fdeEnabled", fdeEnabled);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("foreignLocked", foreignLocked);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("health", health);
			}
			// Under DirtyOnly, id is written only if its setter ran (bit 64) or MarkDirty was
			// called since the mask was last cleared.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ID) != 0)
			{
				w.WriteAttributeString("id", id);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("interfaceType", interfaceType);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("linkSpeed", linkSpeed);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("locatorLEDStatus", locatorLEDStatus);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("locked", locked);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("mediaType", mediaType);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("online", online);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("pdStatus", pdStatus);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("predictiveFailureCount", predictiveFailureCount);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("productId", productId);
			}
			// rn is guarded by bit 2, which no setter in this class sets. Under DirtyOnly it is
			// written only when MarkDirty or code outside this class has set that bit.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("secured", secured);
			}
			// status uses bit 4 and, like rn, depends on MarkDirty or code outside this class to
			// become dirty.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("vendor", vendor);
			}

			// Extra attributes are all or none: one bit, 8, gates every entry at once. Each key
			// passes through FirstCharLower, the counterpart of the FirstCharUpper that
			// LoadFromXml applied when it stored the key.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element before it is closed, and receive the same
			// option, so DirtyOnly filtering applies to them as well.
			childWriteXml(w, option);

			w.WriteEndElement();
		}
		
		#endregion

		#region Load_Xml

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read before the attribute loop, because once the reader is
			// positioned on an attribute it reports false. Reading it later would send a
			// self-closing element into the child-reading loop below.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			// Each attribute maps by exact, case-sensitive name to one field. Fields are assigned
			// directly rather than through the setters, so loading leaves dirtyMask0 as it was.
			while (r.MoveToNextAttribute())
			{

				try {       
					switch (r.Name)
					{
						case "adminAction": 
							this.adminAction = r.Value;
							break;
						case "childAction": 
							this.childAction = r.Value;
							break;
						case "coercedSize": 
							this.coercedSize = r.Value;
							break;
						case "dedicatedHotSpareForVDId": 
							this.dedicatedHotSpareForVDId = r.Value;
							break;
						// dn, rn and status are inherited fields, but they are filled here in the
						// same way as the fields this class declares.
						case "dn": 
							this.dn = r.Value;
							break;
						case "driveFirmware": 
							this.driveFirmware = r.Value;
							break;
						case "driveSerialNumber": 
							this.driveSerialNumber = r.Value;
							break;
						case "driveState": 
							this.driveState = r.Value;
							break;
						case "enclosureAssociation": 
							this.enclosureAssociation = r.Value;
							break;
						case "enclosureLogicalId": 
							this.enclosureLogicalId = r.Value;
							break;
						case "enclosureSASAddress0": 
							this.enclosureSASAddress0 = r.Value;
							break;
						case "enclosureSASAddress1": 
							this.enclosureSASAddress1 = r.Value;
							break;
						case "fdeCapable": 
							this.fdeCapable = r.Value;
							break;
						case "fdeEnabled": 
							this.fdeEnabled = r.Value;
							break;
						case "foreignLocked": 
							this.foreignLocked = r.Value;
							break;
						case "health": 
							this.health = r.Value;
							break;
						case "id": 
							this.id = r.Value;
							break;
						case "interfaceType": 
							this.interfaceType = r.Value;
							break;
						case "linkSpeed": 
							this.linkSpeed = r.Value;
							break;
						case "locatorLEDStatus": 
							this.locatorLEDStatus = r.Value;
							break;
						case "locked": 
							this.locked = r.Value;
							break;
						case "mediaType": 
							this.mediaType = r.Value;
							break;
						case "online": 
							this.online = r.Value;
							break;
						case "pdStatus": 
							this.pdStatus = r.Value;
							break;
						case "predictiveFailureCount": 
							this.predictiveFailureCount = r.Value;
							break;
						case "productId": 
							this.productId = r.Value;
							break;
						case "rn": 
							this.rn = r.Value;
							break;
						case "secured": 
							this.secured = r.Value;
							break;
						case "status": 
							this.status = r.Value;
							break;
						case "vendor": 
							this.vendor = r.Value;
							break;
					
						default:
							// Attributes with unknown names are kept rather than dropped, under a
							// key whose first letter is passed through FirstCharUpper. That lets
							// WriteXml emit them again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// If anything inside the switch throws, the attribute is stored the same way
					// as an unknown one, and the loop goes on with the remaining attributes.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag. Reading further would consume
			// nodes that belong to the parent element.
			if (empty)
			{
				return;
			}
			// Reads nodes until the first end tag. Text, whitespace, comments and other node types
			// are passed over without effect.
			while (r.Read())
			{
				// This return is correct only because each child's LoadFromXml reads through its
				// own end tag. That way the next EndElement met here is the one that closes this
				// element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the class from the element name and a model type. With no
					// handle it falls back to ModularSeries, and a non-null handle that is not a
					// ZalveroHandle makes the cast throw.
					UcsBase obj = ClassFactory.CreateObject(r.Name, (ModelType)(handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ModularSeries));
					// The child is added before it loads, so it stays in the list even if its own
					// LoadFromXml throws partway. The same handle is passed down to it.
					child.Add(obj);
					obj.LoadFromXml(r,handle);
				}
			}
		}
		
		#endregion
		
		#region Helper_Functions
		
		public static string MakeRn(string id)
		{
		    // Example: MakeRn("3") returns "pd-3", matching Meta's naming pattern pd-[Id]. A null
		    // id formats as an empty string, giving "pd-".
		    return string.Format("pd-{0}", id);
		}
		#endregion
		
		#region Constants
	  
		/// <summary> 
		/// Defines string constant for AdminAction property. 
		/// </summary> 
		public const string  ADMIN_ACTION_DISABLE_SED_FOREIGN_DRIVES = "disable-sed-foreign-drives";
		/// <summary>
		/// These thirteen values are exactly the ones AdminActionMeta lists as allowed. The
		/// AdminAction setter itself does not check a value against them.
		/// </summary>
		public const string  ADMIN_ACTION_DISABLE_SELF_ENCRYPT = "disable-self-encrypt";
		public const string  ADMIN_ACTION_ENABLE_SELF_ENCRYPT = "enable-self-encrypt";
		public const string  ADMIN_ACTION_LOCATOR_LED_OFF = "locator-led-off";
		public const string  ADMIN_ACTION_LOCATOR_LED_ON = "locator-led-on";
		public const string  ADMIN_ACTION_MAKE_DEDICATED_HOT_SPARE = "make-dedicated-hot-spare";
		public const string  ADMIN_ACTION_MAKE_GLOBAL_HOT_SPARE = "make-global-hot-spare";
		public const string  ADMIN_ACTION_MAKE_JBOD = "make-jbod";
		public const string  ADMIN_ACTION_MAKE_UNCONFIGURED_GOOD = "make-unconfigured-good";
		public const string  ADMIN_ACTION_PREPARE_FOR_REMOVAL = "prepare-for-removal";
		public const string  ADMIN_ACTION_REMOVE_HOT_SPARE = "remove-hot-spare";
		public const string  ADMIN_ACTION_SET_BOOT_DRIVE = "set-boot-drive";
		public const string  ADMIN_ACTION_UNDO_PREPARE_FOR_REMOVAL = "undo-prepare-for-removal"; 
		/// <summary> 
		/// Defines string constant for DedicatedHotSpareForVDId property. 
		/// </summary> 
		public const string  DEDICATED_HOT_SPARE_FOR_VDID_ = "";
		/// <summary> 
		/// Defines string constant for LocatorLEDStatus property. 
		/// </summary> 
		public const string  LOCATOR_LEDSTATUS_OFF = "off";
		/// <summary>
		/// Only these two values appear in LocatorLEDStatusMeta's list. They describe the read-only
		/// status; the writable action strings are the ADMIN_ACTION_LOCATOR_LED constants.
		/// </summary>
		public const string  LOCATOR_LEDSTATUS_ON = "on"; 

		/// <summary>
		/// Bits 16, 32 and 64 sit above the four low bits (1, 2, 4, 8) that WriteXml uses for dn,
		/// rn, status and extra attributes, so no two attributes share a bit.
		/// </summary>
		private const uint FLD_MASK0_ADMINACTION = 16u;
		private const uint FLD_MASK0_DEDICATEDHOTSPAREFORVDID = 32u;
		private const uint FLD_MASK0_ID = 64u;
		/// <summary>
		/// 127 = 1 + 2 + 4 + 8 + 16 + 32 + 64, the sum of every bit WriteXml tests. MarkDirty
		/// assigns it to mark the whole object dirty.
		/// </summary>
		private const uint FLD_MASK0 = 127u;
		#endregion
		
		#region Meta
		
		/// <summary>
		/// ReadWrite access and the thirteen-value list fit AdminAction being one of the three
		/// properties with a setter.
		/// </summary>
		public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta(
                    "AdminAction",
		            "adminAction",
                    typeof(string),
                    _VersionMeta.Version201a,
                    UcsPropertyMeta.AccessType.ReadWrite,
                    0,
                    510,
		            null,
		            new string[]{
		                ADMIN_ACTION_DISABLE_SED_FOREIGN_DRIVES,
		                ADMIN_ACTION_DISABLE_SELF_ENCRYPT,
		                ADMIN_ACTION_ENABLE_SELF_ENCRYPT,
		                ADMIN_ACTION_LOCATOR_LED_OFF,
		                ADMIN_ACTION_LOCATOR_LED_ON,
		                ADMIN_ACTION_MAKE_DEDICATED_HOT_SPARE,
		                ADMIN_ACTION_MAKE_GLOBAL_HOT_SPARE,
		                ADMIN_ACTION_MAKE_JBOD,
		                ADMIN_ACTION_MAKE_UNCONFIGURED_GOOD,
		                ADMIN_ACTION_PREPARE_FOR_REMOVAL,
		                ADMIN_ACTION_REMOVE_HOT_SPARE,
		                ADMIN_ACTION_SET_BOOT_DRIVE,
		                ADMIN_ACTION_UNDO_PREPARE_FOR_REMOVAL,		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta CoercedSizeMeta = new UcsPropertyMeta(
                    "CoercedSize",
		            "coercedSize",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		/// <summary>
		/// ReadWrite, matching its setter. Its value list holds a single entry, and its two numeric
		/// slots are null where AdminActionMeta has 0 and 510.
		/// </summary>
		public static readonly UcsPropertyMeta DedicatedHotSpareForVDIdMeta = new UcsPropertyMeta(
                    "DedicatedHotSpareForVDId",
		            "dedicatedHotSpareForVDId",
                    typeof(string),
                    _VersionMeta.Version201a,
                    UcsPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
		            null,
		            new string[]{
		                "",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		/// <summary>
		/// Dn and Rn both carry 255 in the slot where most other string metas here carry 510.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
                    "Dn",
		            "dn",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.ReadWrite,
                    0,
                    255,
		            null,
		            new string[]{		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta DriveFirmwareMeta = new UcsPropertyMeta(
                    "DriveFirmware",
		            "driveFirmware",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta DriveSerialNumberMeta = new UcsPropertyMeta(
                    "DriveSerialNumber",
		            "driveSerialNumber",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta DriveStateMeta = new UcsPropertyMeta(
                    "DriveState",
		            "driveState",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta EnclosureAssociationMeta = new UcsPropertyMeta(
                    "EnclosureAssociation",
		            "enclosureAssociation",
                    typeof(string),
                    _VersionMeta.Version2013e,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta EnclosureLogicalIdMeta = new UcsPropertyMeta(
                    "EnclosureLogicalId",
		            "enclosureLogicalId",
                    typeof(string),
                    _VersionMeta.Version2013e,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta EnclosureSASAddress0Meta = new UcsPropertyMeta(
                    "EnclosureSASAddress0",
		            "enclosureSASAddress0",
                    typeof(string),
                    _VersionMeta.Version2013e,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta EnclosureSASAddress1Meta = new UcsPropertyMeta(
                    "EnclosureSASAddress1",
		            "enclosureSASAddress1",
                    typeof(string),
                    _VersionMeta.Version2013e,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		/// <summary>
		/// FdeCapable, FdeEnabled, ForeignLocked, Locked and Secured share the same six-entry
		/// yes/no list and null numeric slots.
		/// </summary>
		public static readonly UcsPropertyMeta FdeCapableMeta = new UcsPropertyMeta(
                    "FdeCapable",
		            "fdeCapable",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                "No",		                "Yes",		                "false",		                "no",		                "true",		                "yes",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta FdeEnabledMeta = new UcsPropertyMeta(
                    "FdeEnabled",
		            "fdeEnabled",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                "No",		                "Yes",		                "false",		                "no",		                "true",		                "yes",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta ForeignLockedMeta = new UcsPropertyMeta(
                    "ForeignLocked",
		            "foreignLocked",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                "No",		                "Yes",		                "false",		                "no",		                "true",		                "yes",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta(
                    "Health",
		            "health",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		/// <summary>
		/// Id is the only property with InternalNaming access and the only one with a range of
		/// 0-256 rather than 0-4294967295. Its value is the part MakeRn places after "pd-".
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta(
                    "Id",
		            "id",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.InternalNaming,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-256", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta InterfaceTypeMeta = new UcsPropertyMeta(
                    "InterfaceType",
		            "interfaceType",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta LinkSpeedMeta = new UcsPropertyMeta(
                    "LinkSpeed",
		            "linkSpeed",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta LocatorLEDStatusMeta = new UcsPropertyMeta(
                    "LocatorLEDStatus",
		            "locatorLEDStatus",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                LOCATOR_LEDSTATUS_OFF,		                LOCATOR_LEDSTATUS_ON,		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta LockedMeta = new UcsPropertyMeta(
                    "Locked",
		            "locked",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                "No",		                "Yes",		                "false",		                "no",		                "true",		                "yes",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta MediaTypeMeta = new UcsPropertyMeta(
                    "MediaType",
		            "mediaType",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta OnlineMeta = new UcsPropertyMeta(
                    "Online",
		            "online",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta PdStatusMeta = new UcsPropertyMeta(
                    "PdStatus",
		            "pdStatus",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta PredictiveFailureCountMeta = new UcsPropertyMeta(
                    "PredictiveFailureCount",
		            "predictiveFailureCount",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta ProductIdMeta = new UcsPropertyMeta(
                    "ProductId",
		            "productId",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
                    "Rn",
		            "rn",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.ReadWrite,
                    0,
                    255,
		            null,
		            new string[]{		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta SecuredMeta = new UcsPropertyMeta(
                    "Secured",
		            "secured",
                    typeof(string),
                    _VersionMeta.Version209c,
                    UcsPropertyMeta.AccessType.Read,
                    null,
                    null,
		            null,
		            new string[]{
		                "No",		                "Yes",		                "false",		                "no",		                "true",		                "yes",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		/// <summary>
		/// Status is ReadWrite and its list includes an empty entry besides created, deleted,
		/// modified and removed. WriteXml guards it with bit 4.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
                    "Status",
		            "status",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
		            null,
		            new string[]{
		                "",		                "created",		                "deleted",		                "modified",		                "removed",		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta(
                    "Vendor",
		            "vendor",
                    typeof(string),
                    _VersionMeta.Version151f,
                    UcsPropertyMeta.AccessType.Read,
                    0,
                    510,
		            null,
		            new string[]{
		                		            
					},
		            new string[]{
		                @"0-4294967295", 			            
		            }
		);
		
	    /// <summary>
	    /// Ties the class to the XML name storageLocalDisk and the naming pattern pd-[Id]. It lists
	    /// three child class names, the three privilege names, and all 29 property metas in
	    /// alphabetical order; ChildAction has no meta of its own.
	    /// </summary>
	    public static readonly UcsMoMeta Meta  = new UcsMoMeta(
					"StorageLocalDisk",
		            "storageLocalDisk",
					@"pd-[Id]",
		            _VersionMeta.Version151f,
		            UcsMoMeta.AccessType.Implicit,
		            new string[]{
				        "FaultInst", "StorageLocalDiskProps", "StorageOperation",
					},
		            new string[]{
				        "admin", "read-only", "user",
					},
					new UcsPropertyMeta[]{
					AdminActionMeta,					CoercedSizeMeta,					DedicatedHotSpareForVDIdMeta,					DnMeta,					DriveFirmwareMeta,					DriveSerialNumberMeta,					DriveStateMeta,					EnclosureAssociationMeta,					EnclosureLogicalIdMeta,					EnclosureSASAddress0Meta,					EnclosureSASAddress1Meta,					FdeCapableMeta,					FdeEnabledMeta,					ForeignLockedMeta,					HealthMeta,					IdMeta,					InterfaceTypeMeta,					LinkSpeedMeta,					LocatorLEDStatusMeta,					LockedMeta,					MediaTypeMeta,					OnlineMeta,					PdStatusMeta,					PredictiveFailureCountMeta,					ProductIdMeta,					RnMeta,					SecuredMeta,					StatusMeta,					VendorMeta,					}
	    );
        
	    /// <summary>
	    /// Published beside Meta and taken directly from StorageLocalDiskModular.Meta, so both
	    /// descriptions can be reached through this class.
	    /// </summary>
	    public static readonly UcsMoMeta ModularMeta = StorageLocalDiskModular.Meta;
		#endregion
		
		#region Permissions
		/// <summary>
		/// Holds the same three privilege names as Meta's list, in a different order.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{
			"admin",
			"user",
			"read-only",
		};
		#endregion
		
		#region Members
		
		/// <summary>
		/// These backing fields all start null. Only LoadFromXml and the three setters ever assign
		/// them.
		/// </summary>
		string adminAction;
		string childAction;
		string coercedSize;
		string dedicatedHotSpareForVDId;
		string driveFirmware;
		string driveSerialNumber;
		string driveState;
		string enclosureAssociation;
		string enclosureLogicalId;
		string enclosureSASAddress0;
		string enclosureSASAddress1;
		string fdeCapable;
		string fdeEnabled;
		string foreignLocked;
		string health;
		/// <summary>
		/// This is the value MakeRn formats into rn, and the only field here whose meta grants
		/// InternalNaming access.
		/// </summary>
		string id;
		string interfaceType;
		string linkSpeed;
		string locatorLEDStatus;
		string locked;
		string mediaType;
		string online;
		string pdStatus;
		string predictiveFailureCount;
		string productId;
		string secured;
		string vendor;
		#endregion
		
		#region Methods
		#endregion

	    #region MethodsOverride

	    #endregion

	}
}
