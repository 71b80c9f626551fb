/*
 * Models one configuration record as a managed object whose settable properties record each change
 * as a bit in dirtyMask0. WriteXml emits the record as one XML element, either with every
 * attribute or with only changed ones, followed by its child objects. LoadFromXml fills the fields
 * straight from an element's attributes, without setting dirty bits, then builds each child
 * element through ClassFactory. Static metadata built in the static constructor describes each
 * property's XML name, type, access and accepted values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	#region FirmwareInfraPack
	public class FirmwareInfraPack : FenvezoManagedObject 
	{ 
		/// <summary>
		/// Sets bits 0 through 12 at once: bits 0 to 3 stand for dn, rn, status and the extra
		/// properties in WriteXml, and bits 4 to 12 for the fields below, so a DirtyOnly write
		/// after this emits every settable attribute.
		/// </summary>
		public override void MarkDirty() { dirtyMask0=FLD_MASK0;}
		/// <summary>
		/// Each setter ORs its bit into dirtyMask0 before storing the value; nothing in this class
		/// clears a bit, so the mask only grows until MarkDirty or the base class resets it.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } } 
		public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } } 
		public string ForceDeploy { get { return forceDeploy; } set { dirtyMask0 |= FLD_MASK0_FORCEDEPLOY; forceDeploy = value; } } 
		/// <summary>
		/// Properties without a setter have no dirty bit; their fields are filled only by
		/// LoadFromXml and written only when the option is All.
		/// </summary>
		public string InfraBundleName { get { return this.infraBundleName; } } 
		public string InfraBundleVersion { get { return infraBundleVersion; } set { dirtyMask0 |= FLD_MASK0_INFRABUNDLEVERSION; infraBundleVersion = value; } } 
		protected internal string IntId { get { return this.intId; } } 
		public string Mode { get { return mode; } set { dirtyMask0 |= FLD_MASK0_MODE; mode = value; } } 
		public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } } 
		public uint PolicyLevel { get { return this.policyLevel; } } 
		public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } } 
		public string Sacl { get { return this.sacl; } } 
		public string SkipValidation { get { return this.skipValidation; } } 
		public ushort StageSize { get { return stageSize; } set { dirtyMask0 |= FLD_MASK0_STAGESIZE; stageSize = value; } } 
		public string UpdateTrigger { get { return updateTrigger; } set { dirtyMask0 |= FLD_MASK0_UPDATETRIGGER; updateTrigger = value; } } 
		#region child adder
		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		 {
			child.Add((UcsBase)mo);
		}
		#endregion
		#region static methods
		/// <summary>
		/// Example: MakeRn("pack1") returns "fw-infra-pack-pack1", the shape given by the
		/// "fw-infra-pack-[Name]" pattern in Meta.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("fw-infra-pack-{0}", name);
		}
		#endregion

		#region constructors
		public FirmwareInfraPack() { }
		#endregion

		#region "XML Methods"
		public override void WriteXml(XmlWriter  w,WriteXmlOption option = WriteXmlOption.All)
		{
			 this.WriteXml(w, "firmwareInfraPack", option);
		}

		public override void WriteXml(XmlWriter  w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With DirtyOnly and IsDirty reporting false, no element is written at all, not even
			// an empty one.
			if ((option==WriteXmlOption.DirtyOnly) && (!this.IsDirty())) return;
			w.WriteStartElement(localName);

			// Each attribute is written unless the option is DirtyOnly and its bit in dirtyMask0
			// is clear.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
			// dn, rn, status and the extra properties use the literal bits 1, 2, 4 and 8, below
			// the first field bit 1<<4.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_FORCEDEPLOY) != 0)) w.WriteAttributeString("forceDeploy", forceDeploy);
			// Written only for All, so DirtyOnly and any other option leave out infraBundleName,
			// intId, policyLevel, sacl and skipValidation.
			if (option==WriteXmlOption.All) w.WriteAttributeString("infraBundleName", infraBundleName);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_INFRABUNDLEVERSION) != 0)) w.WriteAttributeString("infraBundleVersion", infraBundleVersion);
			if (option==WriteXmlOption.All) w.WriteAttributeString("intId", intId);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_MODE) != 0)) w.WriteAttributeString("mode", mode);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
			// XmlConvert gives culture-independent number text, which LoadFromXml reads back with
			// XmlConvert.ToUInt32.
			if (option==WriteXmlOption.All) w.WriteAttributeString("policyLevel",  XmlConvert.ToString(policyLevel));
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) w.WriteAttributeString("policyOwner", policyOwner);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)2) != 0)) w.WriteAttributeString("rn", rn);
			if (option==WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if (option==WriteXmlOption.All) w.WriteAttributeString("skipValidation", skipValidation);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_STAGESIZE) != 0)) w.WriteAttributeString("stageSize",  XmlConvert.ToString(stageSize));
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)4) != 0)) 	w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_UPDATETRIGGER) != 0)) w.WriteAttributeString("updateTrigger", updateTrigger);
			// Extra attributes are written back with the first letter lowered, undoing the raising
			// done when they were loaded.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)8)!=0)) 
			{
				foreach(var key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
				}
			}    	
			// Children go after every attribute, since an XmlWriter takes no attributes once
			// element content has begun.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before MoveToNextAttribute moves the reader onto attribute nodes, where
			// IsEmptyElement is false.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading marks
			// nothing dirty.
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value; break;
			 		case "descr":
						this.descr = r.Value; break;
			 		case "dn":
						this.dn = r.Value; break;
			 		case "forceDeploy":
						this.forceDeploy = r.Value; break;
			 		case "infraBundleName":
						this.infraBundleName = r.Value; break;
			 		case "infraBundleVersion":
						this.infraBundleVersion = r.Value; break;
			 		case "intId":
						this.intId = r.Value; break;
			 		case "mode":
						this.mode = r.Value; break;
			 		case "name":
						this.name = r.Value; break;
			 		case "policyLevel":
						// XmlConvert throws on text that is not a number or is out of range, e.g.
						// "-1" here or "70000" for stageSize; the catch then keeps the raw text as
						// an extra property and leaves the field unchanged.
						this.policyLevel = XmlConvert.ToUInt32(r.Value);break;
			 		case "policyOwner":
						this.policyOwner = r.Value; break;
			 		case "rn":
						this.rn = r.Value; break;
			 		case "sacl":
						this.sacl = r.Value; break;
			 		case "skipValidation":
						this.skipValidation = r.Value; break;
			 		case "stageSize":
						this.stageSize = XmlConvert.ToUInt16(r.Value);break;
			 		case "status":
			 			this.status = r.Value;break;
			 		case "updateTrigger":
						this.updateTrigger = r.Value; break;
					default:
						// Unknown attributes are kept with the first letter raised, e.g. "fooBar"
						// is stored under "FooBar".
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch(Exception)
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no children and no end tag, so returning here keeps the reader
			// from consuming the next sibling.
			if (isEmpty) return;
			// Returns at the first EndElement, which is this element's own end because each
			// child's LoadFromXml reads up to its own end tag, as this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name picks the child's type; the child joins the list before it
				// loads its own attributes and children.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}

		#endregion
		#region Property Metadata 

		/// <summary>
		/// Field bits start at 4 because bits 0 to 3 are taken by dn, rn, status and the extra
		/// properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;
		private const uint FLD_MASK0_DESCR = (uint)1<<5;
		private const uint FLD_MASK0_FORCEDEPLOY = (uint)1<<6;
		private const uint FLD_MASK0_INFRABUNDLEVERSION = (uint)1<<7;
		private const uint FLD_MASK0_MODE = (uint)1<<8;
		private const uint FLD_MASK0_NAME = (uint)1<<9;
		private const uint FLD_MASK0_POLICYOWNER = (uint)1<<10;
		private const uint FLD_MASK0_STAGESIZE = (uint)1<<11;
		private const uint FLD_MASK0_UPDATETRIGGER = (uint)1<<12;
		/// <summary>
		/// 0x1fff sets bits 0 through 12, which covers every bit used in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x1fff;

		private string childAction;
		private string descr;
		private string forceDeploy;
		private string infraBundleName;
		private string infraBundleVersion;
		private string intId;
		private string mode;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private string skipValidation;
		private ushort stageSize;
		private string updateTrigger;

		/// <summary>
		/// The pattern allows zero to 256 characters drawn from letters, digits, space and the
		/// listed punctuation.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta InfraBundleNameMeta = new UcsPropertyMeta("InfraBundleName", "infraBundleName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Marked as the naming property; the pattern allows one to 16 letters, digits or ". : _
		/// -", and the value forms the rn through MakeRn.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// ForceDeployMeta accepts these four words, so yes/no are allowed alongside true/false.
		/// </summary>
		public const string FORCE_DEPLOY_FALSE = "false";
		public const string FORCE_DEPLOY_NO = "no";
		public const string FORCE_DEPLOY_TRUE = "true";
		public const string FORCE_DEPLOY_YES = "yes";
		public static readonly UcsPropertyMeta ForceDeployMeta = new UcsPropertyMeta("ForceDeploy", "forceDeploy", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {FORCE_DEPLOY_FALSE, FORCE_DEPLOY_NO, FORCE_DEPLOY_TRUE, FORCE_DEPLOY_YES}, new string[] {"0-4294967295"}
		);

		public static readonly UcsPropertyMeta InfraBundleVersionMeta = new UcsPropertyMeta("InfraBundleVersion", "infraBundleVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// intId has no metadata entry in Meta; this constant names one value it may hold.
		/// </summary>
		public const string INT_ID_NONE = "none";

		/// <summary>
		/// The two values listed as accepted for mode in ModeMeta.
		/// </summary>
		public const string MODE_ONE_SHOT = "one-shot";
		public const string MODE_STAGED = "staged";
		public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {MODE_ONE_SHOT, MODE_STAGED}, new string[] {"0-4294967295"}
		);

		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"}
		);

		public const string SKIP_VALIDATION_FALSE = "false";
		public const string SKIP_VALIDATION_NO = "no";
		public const string SKIP_VALIDATION_TRUE = "true";
		public const string SKIP_VALIDATION_YES = "yes";
		public static readonly UcsPropertyMeta SkipValidationMeta = new UcsPropertyMeta("SkipValidation", "skipValidation", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SKIP_VALIDATION_FALSE, SKIP_VALIDATION_NO, SKIP_VALIDATION_TRUE, SKIP_VALIDATION_YES}, new string[] {"0-4294967295"}
		);

		public static readonly UcsPropertyMeta StageSizeMeta = new UcsPropertyMeta("StageSize", "stageSize", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
		);
		public const string UPDATE_TRIGGER_IMMEDIATE = "immediate";
		/// <summary>
		/// updateTrigger takes either "immediate" or a timestamp of the form
		/// year-month-dayThour:minute:second with an optional three-digit fraction.
		/// </summary>
		public static readonly UcsPropertyMeta UpdateTriggerMeta = new UcsPropertyMeta("UpdateTrigger", "updateTrigger", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {UPDATE_TRIGGER_IMMEDIATE}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// Static field initializers run before this body, so every property meta passed here is
		/// already built; childAction and intId have no entry in the list.
		/// </summary>
		static FirmwareInfraPack()
		{
			Meta = new UcsMoMeta("FirmwareInfraPack", "firmwareInfraPack", "fw-infra-pack-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "FirmwarePackItem" }, new string[] { "admin" }, new UcsPropertyMeta[] { DescrMeta,DnMeta,ForceDeployMeta,InfraBundleNameMeta,InfraBundleVersionMeta,ModeMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,SkipValidationMeta,StageSizeMeta,StatusMeta,UpdateTriggerMeta }
			);
		}

		/// <summary>
		/// Holds the same single privilege that the static constructor passes to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Hides the base class Meta with this class's own metadata.
		/// </summary>
		public new static readonly UcsMoMeta Meta;
		#endregion
	}
	#endregion

}
