using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Zalvero
{  
	///<summary>
	///This class defines the Configured Boot Device Definitions
	///</summary>
	public class LsbootDevPrecision : ZalveroManagedObject
	{    
		public LsbootDevPrecision(){}
	        

		///<summary>
		///Legacy - Legacy Boot Mode
		///</summary>
		public const string CONFIGURED_BOOT_MODE_LEGACY = "Legacy";
        
		///<summary>
		///None - No precision boot order configured
		///</summary>
		public const string CONFIGURED_BOOT_MODE_NONE = "None";
        
		///<summary>
		///Uefi - UEFI Boot Mode
		///</summary>
		public const string CONFIGURED_BOOT_MODE_UEFI = "Uefi";
        
		///<summary>
		///BIOS - BIOS Last Configured
		///</summary>
		public const string LAST_CONFIGURED_BOOT_ORDER_SOURCE_BIOS = "BIOS";
        
		///<summary>
		///GARVILIA - GARVILIA Last Configured
		///</summary>
		public const string LAST_CONFIGURED_BOOT_ORDER_SOURCE_GARVILIA = "GARVILIA";
        
		///<summary>
		///UNKNOWN - Unknown Last Configured
		///</summary>
		public const string LAST_CONFIGURED_BOOT_ORDER_SOURCE_UNKNOWN = "UNKNOWN";
        
		///<summary>
		///Operational - The operational definition for the boot policy.
		///</summary>
		public const string PURPOSE_OPERATIONAL = "operational";
        
		///<summary>
		///Utility - The utility definition for the boot policy. 
		///</summary>
		public const string PURPOSE_UTILITY = "utility";
        
		///<summary>
		///false - Reapply always. Re-configure on garvilia reboot
		///</summary>
		public const string REAPPLY_FALSE = "false";
        
		///<summary>
		///no - Reapply always. Re-configure on garvilia reboot
		///</summary>
		public const string REAPPLY_NO = "no";
        
		///<summary>
		///true - One time. Do not reconfigure on garvilia reboot
		///</summary>
		public const string REAPPLY_TRUE = "true";
        
		///<summary>
		///yes - One time. Do not reconfigure on garvilia reboot
		///</summary>
		public const string REAPPLY_YES = "yes";
        
		///<summary>
		///false - Reboot allowed only on next reboot after a policy change.
		///</summary>
		public const string REBOOT_ON_UPDATE_FALSE = "false";
        
		///<summary>
		///no - Reboot allowed only on next reboot after a policy change.
		///</summary>
		public const string REBOOT_ON_UPDATE_NO = "no";
        
		///<summary>
		///true - Reboot the host immediately when the policy changes.
		///</summary>
		public const string REBOOT_ON_UPDATE_TRUE = "true";
        
		///<summary>
		///yes - Reboot the host immediately when the policy changes.
		///</summary>
		public const string REBOOT_ON_UPDATE_YES = "yes";
             

		public static readonly UcsPropertyMeta ConfiguredBootModeMeta = new UcsPropertyMeta("ConfiguredBootMode", "configuredBootMode", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { CONFIGURED_BOOT_MODE_LEGACY, CONFIGURED_BOOT_MODE_NONE, CONFIGURED_BOOT_MODE_UEFI }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LastConfiguredBootOrderSourceMeta = new UcsPropertyMeta("LastConfiguredBootOrderSource", "lastConfiguredBootOrderSource", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LAST_CONFIGURED_BOOT_ORDER_SOURCE_BIOS, LAST_CONFIGURED_BOOT_ORDER_SOURCE_GARVILIA, LAST_CONFIGURED_BOOT_ORDER_SOURCE_UNKNOWN }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PURPOSE_OPERATIONAL, PURPOSE_UTILITY }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ReapplyMeta = new UcsPropertyMeta("Reapply", "reapply", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", REAPPLY_FALSE, REAPPLY_NO, REAPPLY_TRUE, REAPPLY_YES }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", REBOOT_ON_UPDATE_FALSE, REBOOT_ON_UPDATE_NO, REBOOT_ON_UPDATE_TRUE, REBOOT_ON_UPDATE_YES }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"  }, new string[] { "0-4294967295" });

		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootDevPrecision", "lsbootDevPrecision", "boot-precision", _VersionMeta.Version201a, UcsMoMeta.AccessType.Nam, new string[] { "LsbootHdd", "LsbootIscsi", "LsbootNVMe", "LsbootPchStorage", "LsbootPxe", "LsbootSan", "LsbootSd", "LsbootUefiShell", "LsbootUsb", "LsbootVMedia" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ConfiguredBootModeMeta, DnMeta, LastConfiguredBootOrderSourceMeta, NameMeta, PurposeMeta, ReapplyMeta, RebootOnUpdateMeta, RnMeta, StatusMeta });

		public static readonly UcsMoMeta ModularMeta = LsbootDevPrecisionModular.Meta;

		#region Property Map
		/// <summary>
		/// Bits 0x1 to 0x8 stand for dn, rn, status and the extra attributes, and 0x10, 0x20 and
		/// 0x40 for configuredBootMode, reapply and rebootOnUpdate; 0x7f is all seven.
		/// </summary>
		private const uint FLD_MASK0                                             = 0x7fu;
		private const uint FLD_MASK0_CONFIGUREDBOOTMODE                          = 0x10u;
		private const uint FLD_MASK0_REAPPLY                                     = 0x20u;
		private const uint FLD_MASK0_REBOOTONUPDATE                              = 0x40u;
		#endregion Property Map

		#region Fields
		private string childAction;
		private string configuredBootMode;
		private string lastConfiguredBootOrderSource;
		private string name;
		private string purpose;
		private string reapply;
		private string rebootOnUpdate;
		#endregion Fields

		///<summary>
		///Mark all properties in this managed object as dirty.
		///</summary> 
		public override void MarkDirty()
		{
			// Marks all seven writable bits; lastConfiguredBootOrderSource, name, purpose and
			// childAction stay out of a DirtyOnly write because they have no bit.
			dirtyMask0 = 0x7fu;
		}
		///<summary>
		///Get the ChildAction attribute.
		///Gets the value of the ChildAction attribute. ChildAction attribute is an Internal attribute indicating internal Ucs Operation chosen for this Mo. 
		///</summary>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}
		///<summary>
		///Get the ConfiguredBootMode attribute.
		///Gets the value of the ConfiguredBootMode attribute. This attribute indicates whether the Precision Boot Order is configured and whether Legacy or Uefi format to be used for configuration
		///</summary>
		public string ConfiguredBootMode
		{
			get {
				return configuredBootMode;
			}
			set {
				// Each writable setter sets only its own bit, so a DirtyOnly write sends exactly
				// the fields assigned since the mask was last cleared, together with any flags set
				// by MarkDirty.
				dirtyMask0 |= FLD_MASK0_CONFIGUREDBOOTMODE;
				configuredBootMode = value;
			}
		}
		///<summary>
		///Get the LastConfiguredBootOrderSource attribute.
		///Gets the value of the LastConfiguredBootOrderSource attribute. This attribute indicates Last configured boot order source to the host.
		///</summary>
		public string LastConfiguredBootOrderSource
		{
			get {
				return lastConfiguredBootOrderSource;
			}
		}
		///<summary>
		///Get the Name attribute.
		///Gets the value of the Name attribute. Boot policy name. 
		///</summary>
		public string Name
		{
			get {
				return name;
			}
		}
		///<summary>
		///Get the Purpose attribute.
		///Gets the value of the Purpose attribute. Attribute that distinguishes between operational and utility boot policies. 
		///</summary>
		public string Purpose
		{
			get {
				return purpose;
			}
		}
		///<summary>
		///Get the Reapply attribute.
		///Gets the value of the Reapply attribute. If true, Reapply operation on the Garvilia reboot is allowed
		///</summary>
		public string Reapply
		{
			get {
				return reapply;
			}
			set {
				dirtyMask0 |= FLD_MASK0_REAPPLY;
				reapply = value;
			}
		}
		///<summary>
		///Get the RebootOnUpdate attribute.
		///Gets the value of the RebootOnUpdate attribute. Flag to indicate whether reboot on BIOS interrupt list change or boot order change is allowed. 
		///</summary>
		public string RebootOnUpdate
		{
			get {
				return rebootOnUpdate;
			}
			set {
				dirtyMask0 |= FLD_MASK0_REBOOTONUPDATE;
				rebootOnUpdate = value;
			}
		}

		///<summary>
		///Add a child to Mo's child list collection in Ucs Manager.
		///</summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
	       
		///<summary>
		///Appends current properties to the XmlWriter.
		///Used in serializing request messages.
		///</summary>
		///<param name="w">The Xml Writer</param> 
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.WriteAll)
		{
			WriteXml(w, "lsbootDevPrecision", option);
		}

		///<summary>
		///Writes current properties to the XmlWriter with specified XML element name.
		///Used in serializing request messages.
		///</summary>
		///<param name="w">The Xml Writer</param>
		///<param name="localName">The XML element name to use instead of the original name of the managed object.</param> 
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.WriteAll)
		{
			// A clean object writes nothing, its child devices included, even if those children
			// have changed, because the children are written only inside this element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
			w.WriteStartElement(localName);
             
			// Read-only values from the controller, lastConfiguredBootOrderSource among them,
			// appear only with WriteAll.
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("childAction", childAction);
			// Attributes are written in alphabetical order of their XML names, so a new attribute
			// belongs in its sorted place, guarded by its own bit.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CONFIGUREDBOOTMODE) != 0) w.WriteAttributeString("configuredBootMode", configuredBootMode);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("lastConfiguredBootOrderSource", lastConfiguredBootOrderSource);
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("purpose", purpose);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REAPPLY) != 0) w.WriteAttributeString("reapply", reapply);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REBOOTONUPDATE) != 0) w.WriteAttributeString("rebootOnUpdate", rebootOnUpdate);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);

			// All extra attributes go out together under the 0x8 bit; none of them has its own
			// bit.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					// Brings back the lower-case first letter that was raised when the attribute
					// was stored, so the name matches what the controller sent.
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children are written after all of this element's attributes, as XmlWriter requires,
			// and they get the same option.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

               
		///<summary>
		///Loads this Managed Object with the parameters in the XmlReader.
		///Used in deserializing responses from Ucs Manager.
		///</summary> 
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured first, because after MoveToNextAttribute the reader sits on an attribute
			// and IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{                
				try
				{
					switch (r.Name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "configuredBootMode":
						configuredBootMode = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lastConfiguredBootOrderSource":
						lastConfiguredBootOrderSource = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "purpose":
						purpose = r.Value;
						break;
					case "reapply":
						reapply = r.Value;
						break;
					case "rebootOnUpdate":
						rebootOnUpdate = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept for round-tripping; a repeated name makes
						// Add throw, and the catch below then throws again for the same key.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty element has no end tag of its own, so the read loop must not run, or it
			// would read past this element into its siblings.
			if (isEmpty) return;

			// If its not an empty Xml Element, then there maybe child nodes
			while (r.Read())
			{
				// The first end element seen belongs to this element, because each child's
				// LoadFromXml reads its own subtree up to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The factory chooses the child's class from the tag name, such as a boot
					// device element; casting the handle assumes it is an ZalveroHandle.
					UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero : ((ZalveroHandle)handle).ModelType);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// The precision boot order always uses the single fixed relative name "boot-precision".
		/// </summary>
		public static string MakeRn()
		{
			return "boot-precision";
		}


		///<summary>
		///Array of keys to be displayed in the Access Privilege User Interface.
		///</summary>
		public static string[] AccessPrivilege = {"admin", "user", "read-only"};
	}
}
