/*
 * Represents a firmware boot unit read from and written to XML, where three settings can be
 * changed locally and later sent back. LoadFromXml fills the fields from an element's attributes
 * and then builds one child for each nested element through ClassFactory. The three setters each
 * OR a bit into dirtyMask0, and WriteXml in Dirty mode uses those bits to emit only the changed
 * attributes. In Normal mode WriteXml writes every attribute. MakeRn builds the relative name from
 * Type, following the bootunit-[Type] pattern in Meta.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class FirmwareBootDefinition : ZalveroManagedObject
	{
		#region Constants

		public const string TYPE_ADAPTOR = "adaptor";
		public const string TYPE_BLADE_BIOS = "blade-bios";
		public const string TYPE_BLADE_CONTROLLER = "blade-controller";
		public const string TYPE_FEX = "fex";
		public const string TYPE_SAS_EXPANDER = "sas-expander";
		public const string TYPE_SIOC = "sioc";
		public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
		public const string TYPE_SYSTEM = "system";
		#endregion //constants
		
		#region Properties

		string childAction;
		string type;
		#endregion //properties
		
		#region Constructor
		
		
		 #region ManagedObjectConstructor

		#endregion
		#endregion // constructor

		#region ManagedObjectAction

		#endregion

		#region Meta
	
		 #region ManagedObjectMeta
		private const uint FLD_MASK0 = 0xfu;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"adaptor", @"blade-bios", @"blade-controller", @"fex", @"sas-expander", @"sioc", @"storage-controller", @"system"}, new string[]{@"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareBootDefinition", "firmwareBootDefinition", "fw-boot-def", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] { "FirmwareBootUnit" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, TypeMeta }

		);

		public static readonly UcsMoMeta ModularMeta = FirmwareBootDefinitionModular.Meta;

		 #endregion
		#endregion // Meta

		#region Methods

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#region ManagedObjectMethods

		#endregion
		#endregion // methods

		public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

		#region Accessors

		protected internal string ChildAction 
		{
			get 
			{
				return this.childAction;
			}
		}
		
		public string Type 
		{
			get 
			{ 
				return this.type;
			}
		}
		#endregion //accessors

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "firmwareBootDefinition", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
				return;

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction",  this.childAction);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("dn",  this.dn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("rn",  this.rn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("status",  this.status);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("type",  this.type);
			if (option == WriteXmlOption.Normal)
			{
				foreach(var xtraPropKey in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey),  this.xtraProperty[xtraPropKey]);
				}
			}

			base.childWriteXml(w,option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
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
						case "type":
							this.type = r.Value;
							break;
						default:
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (System.Exception)
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty)
				return;

			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;
				
				UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.NotSet : ((ZalveroHandle)handle).ModelType);
				
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
		
		public static string MakeRn()
		{
			return "fw-boot-def";
		}
		
	}
}
