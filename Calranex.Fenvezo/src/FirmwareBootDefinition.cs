/*
 * Models a managed object with the fixed rn "fw-boot-def" that carries read-only sacl and type
 * attributes, a read-write status and child objects, and converts it to and from XML. LoadFromXml
 * copies attributes straight into fields and keeps unknown ones in the extra-property map. It then
 * builds each child element through ClassFactory and recurses into it. WriteXml emits either every
 * attribute or, in Dirty mode, only those whose bit is set in dirtyMask0. Only MarkDirty and the
 * ChildAction setter set those bits; loading sets none.
 */
namespace Calranex.Fenvezo
{    
    using System;
	using System.Xml;
	using Calranex.Ucs.Core;
	
	public class FirmwareBootDefinition : FenvezoManagedObject
	{

		public const string TYPE_ADAPTOR = "adaptor";

		public const string TYPE_BLADE_BIOS = "blade-bios";

		public const string TYPE_BLADE_CONTROLLER = "blade-controller";

		public const string TYPE_BOARD_CONTROLLER = "board-controller";

		public const string TYPE_CATALOG = "catalog";

		public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";

		public const string TYPE_CMC = "cmc";

		public const string TYPE_DEBUG_PLUG_IN = "debug-plug-in";

		public const string TYPE_DIAG = "diag";

		public const string TYPE_FEX = "fex";

		public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";

		public const string TYPE_GRAPHICS_CARD = "graphics-card";

		public const string TYPE_HOST_HBA = "host-hba";

		public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";

		public const string TYPE_HOST_NIC = "host-nic";

		public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";

		public const string TYPE_IOCARD = "iocard";

		public const string TYPE_LOCAL_DISK = "local-disk";

		public const string TYPE_MGMT_EXT = "mgmt-ext";

		public const string TYPE_PSU = "psu";

		public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";

		public const string TYPE_SAS_EXPANDER = "sas-expander";

		public const string TYPE_STORAGE_CONTROLLER = "storage-controller";

		public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";

		public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";

		public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";

		public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";

		public const string TYPE_SWITCH = "switch";

		public const string TYPE_SWITCH_KERNEL = "switch-kernel";

		public const string TYPE_SWITCH_SOFTWARE = "switch-software";

		public const string TYPE_SYSTEM = "system";

		public const string TYPE_UNSPECIFIED = "unspecified";

		/// <summary>
		/// Dirty bit for childAction. WriteXml uses bits 0x01, 0x02, 0x04 and 0x08 for dn, rn,
		/// status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)0x10u;

		/// <summary>
		/// 31 is 0x1F, the union of all five dirty bits. Sacl and type have no bit of their own.
		/// </summary>
		private const uint FLD_MASK0 = (uint)31u;		
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
		/// cascade, or an empty value.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern accepts a comma-separated list of up to four of removed, created, modified
		/// and deleted, or an empty value.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The allowed values are exactly the 32 TYPE_ constants above, so a new type string needs
		/// both a constant and an entry in this array.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_ADAPTOR, TYPE_BLADE_BIOS, TYPE_BLADE_CONTROLLER, TYPE_BOARD_CONTROLLER, TYPE_CATALOG, TYPE_CHASSIS_BOARD_CONTROLLER, TYPE_CMC, TYPE_DEBUG_PLUG_IN, TYPE_DIAG, TYPE_FEX, TYPE_FLEXFLASH_CONTROLLER, TYPE_GRAPHICS_CARD, TYPE_HOST_HBA, TYPE_HOST_HBA_OPTIONROM, TYPE_HOST_NIC, TYPE_HOST_NIC_OPTIONROM, TYPE_IOCARD, TYPE_LOCAL_DISK, TYPE_MGMT_EXT, TYPE_PSU, TYPE_SAS_EXP_REG_FW, TYPE_SAS_EXPANDER, TYPE_STORAGE_CONTROLLER, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD, TYPE_STORAGE_DEV_BRIDGE, TYPE_STORAGE_NODE_CONTROLLER, TYPE_SWITCH, TYPE_SWITCH_KERNEL, TYPE_SWITCH_SOFTWARE, TYPE_SYSTEM, TYPE_UNSPECIFIED }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The third argument is the rn prefix and must stay equal to the string MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareBootDefinition", "firmwareBootDefinition", "fw-boot-def", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FirmwareBootUnit", "FirmwareUcscInfo"}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

		public static string[] AccessPrivilege = {"admin"};


        #region Constructor

        public FirmwareBootDefinition()
        {
        }


        #endregion
        
        #region MarkDirty

        public override void MarkDirty()
        {
			// Assigns rather than ORs, setting all five bits so a Dirty write emits childAction,
			// dn, rn, status and the extra properties.
			dirtyMask0 = FLD_MASK0;
        }
        
        #endregion
        
        #region Property

		private string childAction;
		protected internal string ChildAction
		{
			set
			{
				this.childAction = value;
				// Flags childAction so that a Dirty-mode WriteXml still emits it after a change.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
			}
            get { return childAction; }
        }

		private string sacl;
		public string Sacl
		{
            get { return sacl; }
        }

		private string type;
		public string Type
		{
            get { return type; }
        }

        #endregion

        #region Add methods

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Public methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.WriteAll)
		{
			// Delegates with the default element name; the other overload lets a caller choose a
			// different element name.
			WriteXml(w, "firmwareBootDefinition", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.WriteAll)
		{
			// In Dirty mode an object with no dirty bits writes nothing, not even an empty
			// element, so its children are skipped too.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			    w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
			    w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
			    w.WriteAttributeString("rn", rn);
            // Sacl and type are read-only and have no dirty bit, so they appear only in a WriteAll
            // write, not under any other option.
            if (option == WriteXmlOption.WriteAll)
			    w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
			    w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.WriteAll)
			    w.WriteAttributeString("type", type);
            // One shared bit, 0x08, gates every extra property. Keys were stored with a leading
            // capital by LoadFromXml and are lowered again here, so key Foo is written as
            // attribute foo.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

            // Children are written inside this element, before its end tag is closed.
            childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{					
						case "childAction":
							// Fields are assigned directly rather than through setters, so loading
							// marks nothing dirty.
							this.childAction = r.Value;
							break;						
						case "dn":
							this.dn = r.Value;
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
						case "type":
							this.type = r.Value;
							break;												
						default:
							// Unknown attributes are kept under a key with its first character
							// uppercased, and WriteXml writes them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if(isEmpty) 
				return;
			while(r.Read())
			{
				// Each child's LoadFromXml reads up to its own end tag, so the first EndElement
				// seen here belongs to this element.
				if(r.NodeType == XmlNodeType.EndElement)
					break;
				if(r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the concrete type from the element name. The child is
					// added before it loads and receives the same handle as this object.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}		

		public static string MakeRn()
		{
			// The rn is fixed, with no naming property, and equals the rn prefix given in Meta.
			return "fw-boot-def";			
		}
		

        #endregion
    }
}
