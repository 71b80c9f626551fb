using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class FirmwareBootUnit : ZalveroManagedObject
	{
		#region Constants

		public const string ADMIN_STATE_TRIGGER = "trigger";
		public const string ADMIN_STATE_TRIGGERED = "triggered";
		public const string IGNORE_COMP_CHECK_FALSE = "false";
		public const string IGNORE_COMP_CHECK_NO = "no";
		public const string IGNORE_COMP_CHECK_TRUE = "true";
		public const string IGNORE_COMP_CHECK_YES = "yes";
		public const string IMAGE_BACKUP = "backup";
		public const string IMAGE_RUNNING = "running";
		public const string OPER_STATE_ACTIVATING = "activating";
		public const string OPER_STATE_BAD_IMAGE = "bad-image";
		public const string OPER_STATE_FAILED = "failed";
		public const string OPER_STATE_PENDING_NEXT_BOOT = "pending-next-boot";
		public const string OPER_STATE_READY = "ready";
		public const string OPER_STATE_REBOOTING = "rebooting";
		public const string OPER_STATE_SCHEDULED = "scheduled";
		public const string OPER_STATE_SET_STARTUP = "set-startup";
		public const string OPER_STATE_THROTTLED = "throttled";
		public const string OPER_STATE_UPDATING = "updating";
		/// <summary>
		/// Both "No" and "no" (and "Yes" and "yes") are listed in ResetOnActivateMeta, so the
		/// lowercase forms take names with a leading underscore to keep them distinct.
		/// </summary>
		public const string RESET_ON_ACTIVATE_NO = "No";
		public const string RESET_ON_ACTIVATE_YES = "Yes";
		public const string RESET_ON_ACTIVATE_FALSE = "false";
		public const string _RESET_ON_ACTIVATE_NO = "no";
		public const string RESET_ON_ACTIVATE_TRUE = "true";
		public const string _RESET_ON_ACTIVATE_YES = "yes";
		#endregion //constants
		
		#region Properties

		/// <summary>
		/// Only adminState, image and resetOnActivate have setters; the other fields are filled
		/// only by LoadFromXml and stay null on a new object.
		/// </summary>
		string adminState;
		string childAction;
		string description;
		string ignoreCompCheck;
		string image;
		string operState;
		string resetOnActivate;
		string type;
		string version;
		#endregion //properties
		
		#region Constructor
		
		
		 #region ManagedObjectConstructor

		#endregion
		#endregion // constructor

		#region ManagedObjectAction

		#endregion

		#region Meta
	
		 #region ManagedObjectMeta
		/// <summary>
		/// These three bits sit above bits 1, 2, 4 and 8, which WriteXml uses as literals to gate
		/// dn, rn, status and the extra attributes.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = 0x10u;
		private const uint FLD_MASK0_IMAGE = 0x20u;
		private const uint FLD_MASK0_RESETONACTIVATE = 0x40u;
		/// <summary>
		/// Covers all seven bits: 0xf for the four literal bits plus 0x10 | 0x20 | 0x40 = 0x70,
		/// giving 0x7f.
		/// </summary>
		private const uint FLD_MASK0 = 0x7fu;

		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"trigger", @"triggered"}, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(System.String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta IgnoreCompCheckMeta = new UcsPropertyMeta("IgnoreCompCheck", "ignoreCompCheck", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"false", @"no", @"true", @"yes"}, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta ImageMeta = new UcsPropertyMeta("Image", "image", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"backup", @"running"}, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"activating", @"bad-image", @"failed", @"pending-next-boot", @"ready", @"rebooting", @"scheduled", @"set-startup", @"throttled", @"updating"}, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta ResetOnActivateMeta = new UcsPropertyMeta("ResetOnActivate", "resetOnActivate", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"No", @"Yes", @"false", @"no", @"true", @"yes"}, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"", @"created", @"deleted", @"modified", @"removed"}, new string[]{@"0-4294967295"});

		/// <summary>
		/// Type is the naming property, so it supplies the [Type] part of the rn pattern in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[]{@"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareBootUnit", "firmwareBootUnit", "bootunit-[Type]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, DescriptionMeta, DnMeta, IgnoreCompCheckMeta, ImageMeta, OperStateMeta, ResetOnActivateMeta, RnMeta, StatusMeta, TypeMeta, VersionMeta }

		);

		public static readonly UcsMoMeta ModularMeta = FirmwareBootUnitModular.Meta;

		 #endregion
		#endregion // Meta

		#region Methods

		/// <summary>
		/// Assigns 0x7f outright, so the next Dirty write includes every gated attribute; this
		/// method is the only code in this class that sets bits 1, 2, 4 and 8.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#region ManagedObjectMethods

		#endregion
		#endregion // methods

		public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

		#region Accessors

		public string AdminState 
		{
			get 
			{ 
				return this.adminState;
			}
			set 
			{ 
				// Sets the bit before storing the value, even when the value does not change, so
				// the attribute goes out on the next Dirty write.
				this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				this.adminState = value;
			}
		}
		protected internal string ChildAction 
		{
			get 
			{
				return this.childAction;
			}
		}
		
		public string Description 
		{
			get 
			{ 
				return this.description;
			}
		}
		
		public string IgnoreCompCheck 
		{
			get 
			{ 
				return this.ignoreCompCheck;
			}
		}
		
		public string Image 
		{
			get 
			{ 
				return this.image;
			}
			set 
			{ 
				this.dirtyMask0 |= FLD_MASK0_IMAGE;
				this.image = value;
			}
		}
		
		public string OperState 
		{
			get 
			{ 
				return this.operState;
			}
		}
		
		public string ResetOnActivate 
		{
			get 
			{ 
				return this.resetOnActivate;
			}
			set 
			{ 
				this.dirtyMask0 |= FLD_MASK0_RESETONACTIVATE;
				this.resetOnActivate = value;
			}
		}
		
		public string Type 
		{
			get 
			{ 
				return this.type;
			}
		}
		
		public string Version 
		{
			get 
			{ 
				return this.version;
			}
		}
		#endregion //accessors

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "firmwareBootUnit", option);
		}

		/// <summary>
		/// Two kinds of gate are used. Attributes tested with option == Normal appear only in
		/// Normal mode. Attributes tested with option != Dirty appear in every mode except Dirty,
		/// and in Dirty mode only when their bit is set. For example, after only Image is set, the
		/// mask is 0x20, so a Dirty write emits just the image attribute.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A Dirty write of an unchanged object returns before childWriteXml, so its children
			// are not written either.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
				return;

			w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) w.WriteAttributeString("adminState",  this.adminState);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction",  this.childAction);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("description",  this.description);
			// Bit 1 is the literal for dn; it is set in this class only through MarkDirty.
			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)) w.WriteAttributeString("dn",  this.dn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("ignoreCompCheck",  this.ignoreCompCheck);
			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_IMAGE) != 0)) w.WriteAttributeString("image",  this.image);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("operState",  this.operState);
			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RESETONACTIVATE) != 0)) w.WriteAttributeString("resetOnActivate",  this.resetOnActivate);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) w.WriteAttributeString("rn",  this.rn);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) w.WriteAttributeString("status",  this.status);
			// Type and version are written only in Normal mode, so a Dirty write carries dn and rn
			// to identify the object rather than type.
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("type",  this.type);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("version",  this.version);
			// Extra attributes share bit 8, so they are written in Dirty mode only after
			// MarkDirty; their keys go back out through FirstCharLower.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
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
			// Read before MoveToNextAttribute moves the reader onto attribute nodes, where
			// IsEmptyElement reads false; a self-closing element therefore stops once its
			// attributes are read.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				try
				{
					// Assigning the fields directly, without the setters, leaves dirtyMask0
					// untouched, so loaded values are not treated as changes.
					switch(r.Name)
					{
						case "adminState":
							this.adminState = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "description":
							this.description = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "ignoreCompCheck":
							this.ignoreCompCheck = r.Value;
							break;
						case "image":
							this.image = r.Value;
							break;
						case "operState":
							this.operState = r.Value;
							break;
						case "resetOnActivate":
							this.resetOnActivate = r.Value;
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
						case "version":
							this.version = r.Value;
							break;
						default:
							// Names not listed above are kept in xtraProperty under their
							// FirstCharUpper form, so they can be written back out.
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

			// Reads until this element's closing tag and skips any node that is not an element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;
				
				// The child's class is chosen from the element name and, when a handle is given,
				// from its ZalveroHandle model type; ModelType.NotSet is used when there is no
				// handle.
				UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.NotSet : ((ZalveroHandle)handle).ModelType);
				
				this.child.Add(child);
				// This loop relies on the child reading through its own closing tag, as this
				// method does; otherwise the child's EndElement would end the parent's loop early.
				child.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// For example, MakeRn("blade-bios") returns "bootunit-blade-bios". A null type gives
		/// "bootunit-".
		/// </summary>
		public static string MakeRn(string type)
		{
			return string.Format("bootunit-{0}", type);
		}
		
	}
}
