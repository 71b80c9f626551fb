using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Zalvero
{  
	///<summary>
	///This class defines the boot policy definitions.
	///</summary>
	public class LsbootDef : ZalveroManagedObject
	{    
		public LsbootDef(){}
	        

		///<summary>
		///Operational - The operational definition for the boot policy.
		///</summary>
		public const string PURPOSE_OPERATIONAL = "operational";
        
		///<summary>
		///Utility - The utility definition for the boot policy. 
		///</summary>
		public const string PURPOSE_UTILITY = "utility";
        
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
             

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PURPOSE_OPERATIONAL, PURPOSE_UTILITY }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", REBOOT_ON_UPDATE_FALSE, REBOOT_ON_UPDATE_NO, REBOOT_ON_UPDATE_TRUE, REBOOT_ON_UPDATE_YES }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"  }, new string[] { "0-4294967295" });

		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootDef", "lsbootDef", "boot-policy", _VersionMeta.Version151f, UcsMoMeta.AccessType.Nam, new string[] { "LsbootBootSecurity", "LsbootEfi", "LsbootLan", "LsbootStorage", "LsbootVirtualMedia" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, NameMeta, PurposeMeta, RebootOnUpdateMeta, RnMeta, StatusMeta });

		public static readonly UcsMoMeta ModularMeta = LsbootDefModular.Meta;

		#region Property Map
		/// <summary>
		/// Bits 0x1, 0x2, 0x4 and 0x8 stand for dn, rn, status and the extra attributes, and 0x10
		/// for rebootOnUpdate, so 0x1f covers all five writable groups.
		/// </summary>
		private const uint FLD_MASK0                                             = 0x1fu;
		private const uint FLD_MASK0_REBOOTONUPDATE                              = 0x10u;
		#endregion Property Map

		#region Fields
		private string childAction;
		private string name;
		private string purpose;
		private string rebootOnUpdate;
		#endregion Fields

		///<summary>
		///Mark all properties in this managed object as dirty.
		///</summary> 
		public override void MarkDirty()
		{
			// Sets every writable bit so that a DirtyOnly write sends dn, rn, status,
			// rebootOnUpdate and every extra attribute; read-only attributes are still left out.
			dirtyMask0 = 0x1fu;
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
		///Get the RebootOnUpdate attribute.
		///Gets the value of the RebootOnUpdate attribute. Flag to indicate whether reboot on BIOS interrupt list change or boot order change is allowed. 
		///</summary>
		public string RebootOnUpdate
		{
			get {
				return rebootOnUpdate;
			}
			set {
				// Only this setter marks a bit; name, purpose and childAction have no setters, so
				// they are never part of a changed-only request.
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
			WriteXml(w, "lsbootDef", option);
		}

		///<summary>
		///Writes current properties to the XmlWriter with specified XML element name.
		///Used in serializing request messages.
		///</summary>
		///<param name="w">The Xml Writer</param>
		///<param name="localName">The XML element name to use instead of the original name of the managed object.</param> 
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.WriteAll)
		{
			// With DirtyOnly and nothing changed, no element is written at all, and no child
			// devices are written either, because the child write is inside this element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
			w.WriteStartElement(localName);
             
			// childAction, name and purpose are written only for WriteAll; DirtyOnly never sends
			// them, because they carry no dirty bit.
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("childAction", childAction);
			// Any option other than DirtyOnly writes this attribute whether or not it changed;
			// with DirtyOnly it is written only when bit 0x1 is set.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("purpose", purpose);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REBOOTONUPDATE) != 0) w.WriteAttributeString("rebootOnUpdate", rebootOnUpdate);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);

			// Every extra attribute shares the single 0x8 bit, so a changed-only write sends
			// either all of them or none of them.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					// Keys were stored with the first letter raised when read, so lowering it here
					// gives back the attribute name the controller sent, such as "fooBar" stored
					// as "FooBar".
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			childWriteXml(w, option);

			w.WriteEndElement();
		}

               
		///<summary>
		///Loads this Managed Object with the parameters in the XmlReader.
		///Used in deserializing responses from Ucs Manager.
		///</summary> 
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before walking the attributes, because moving to an attribute
			// changes what IsEmptyElement reports.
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
					case "dn":
						dn = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "purpose":
						purpose = r.Value;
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
						// Unknown attributes are kept so that they can be written back unchanged;
						// a name that is already present makes Add throw.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// If the Add in the default branch fails on a duplicate name, this second Add
					// throws as well, so the exception leaves the method.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag, so reading on would consume
			// sibling nodes.
			if (isEmpty) return;

			// If its not an empty Xml Element, then there maybe child nodes
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child element becomes whatever class the factory returns for its tag
					// name; without a handle the Zalvero model is used.
					UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero : ((ZalveroHandle)handle).ModelType);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// A boot policy always has the fixed relative name "boot-policy"; there is no key part.
		/// </summary>
		public static string MakeRn()
		{
			return "boot-policy";
		}


		///<summary>
		///Array of keys to be displayed in the Access Privilege User Interface.
		///</summary>
		public static string[] AccessPrivilege = {"admin", "user", "read-only"};
	}
}
