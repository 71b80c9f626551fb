/*
 * Maps one managed-object class to and from XML attributes and tracks which writable properties
 * have changed. The public setters set bits in dirtyMask0. LoadFromXml fills the backing fields
 * straight from reader attributes without touching that mask, and WriteXml reads the mask back
 * when asked for dirty-only output. Attributes that are not recognised, or cannot be parsed, are
 * kept in xtraProperty and written back out, and nested elements become child objects built by
 * ClassFactory. The static constructor builds the property and class metadata once, before any
 * instance or static member is used.
 */
using Calranex.Ucs.Core;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// The setters do not check values against the patterns in the static metadata; those patterns
	/// are only recorded in the UcsPropertyMeta objects.
	/// </summary>
	public class EquipmentNonCopperPassiveCap : FenvezoManagedObject
	{
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// These values match the allowed list given to PolicyOwnerMeta in the static constructor.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";

		/// <summary>
		/// This class's own dirty bits start at 0x10, which leaves bits 0x01 to 0x08 of FLD_MASK0
		/// to masks not declared in this class.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x00000010;
		private const uint FLD_MASK0_DESCR = 0x00000020;
		private const uint FLD_MASK0_NAME = 0x00000040;
		private const uint FLD_MASK0_POLICYOWNER = 0x00000080;
		/// <summary>
		/// Covers bits 0x01 through 0x80, so MarkDirty sets the four bits below 0x10 as well as
		/// each field bit above them.
		/// </summary>
		private const uint FLD_MASK0 = 0x000000ff;
		
		
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PhyPortBitmaskMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		private string phyPortBitmask;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;

		public static string[] AccessPrivilege = {
					""
		};

		/// <summary>
		/// This overwrites the mask rather than ORing into it, so every bit within FLD_MASK0 ends
		/// up set whatever was dirty before, and a later Dirty-mode WriteXml writes each attribute
		/// guarded by those bits.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		/// <summary>
		/// There is no setter: intId is assigned only in LoadFromXml and written back only when
		/// WriteXml runs with WriteXmlOption.All, as are phyPortBitmask and sacl.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public string PhyPortBitmask
		{
			get
			{
				return this.phyPortBitmask;
			}
		}
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32 in LoadFromXml; if the attribute is absent or fails to
		/// parse, the field keeps its previous value, which is 0 on a new object.
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
	
		
		
			/// <summary>
			/// The cast throws InvalidCastException when mo is not a UcsBase, before anything is
			/// added to child.
			/// </summary>
			public void AddChild(ManagedObject mo)
			{
				child.Add((UcsBase)mo);
			}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentNonCopperPassiveCap", option);
		}

		/// <summary>
		/// Three modes: All writes every attribute; Dirty writes nothing unless IsDirty() holds,
		/// and then only attributes whose mask bit is set; any other option writes the same set as
		/// All minus intId, phyPortBitmask, policyLevel and sacl, which have no dirty bit and
		/// appear only under All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
				w.WriteAttributeString("childAction", childAction);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
				w.WriteAttributeString("descr", descr);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DN))
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("intId", intId);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
				w.WriteAttributeString("name", name);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("phyPortBitmask", phyPortBitmask);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))
				w.WriteAttributeString("policyOwner", policyOwner);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RN))
				w.WriteAttributeString("rn", rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
				w.WriteAttributeString("status", status);

			// Extra-property keys were stored through CoreUtils.FirstCharUpper in LoadFromXml and
			// are written back through CoreUtils.FirstCharLower, so unknown attributes reappear on
			// the element.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY)) foreach (var xtraProp in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
            
			// Children are written after every attribute and before WriteEndElement, because an
			// XmlWriter accepts attributes only before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes: once the reader sits on an attribute node,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
		
			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "intId":
							this.intId = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "phyPortBitmask":
							this.phyPortBitmask = r.Value;
							break;
						case "policyLevel":
							// An invalid or out-of-range value, e.g. "-1" or "4294967296", makes
							// ToUInt32 throw, and the catch below stores the raw text in
							// xtraProperty instead of policyLevel.
							this.policyLevel = XmlConvert.ToUInt32( r.Value);
							break;
						case "policyOwner":
							this.policyOwner = r.Value;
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
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			if (empty)
				return;

			// Reads until the first end tag seen at this level. Each child element is handed to
			// the object ClassFactory creates for its name, and that object must consume through
			// its own end tag so that the next EndElement seen here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					child.Add(ucsBase);
					ucsBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// A fixed relative name, the same text given as the rn pattern in Meta, because no
		/// property of this class takes part in naming.
		/// </summary>
		public static string MakeRn()
		{
			return "non-copper-passive-cap";
		}
		
		
		public EquipmentNonCopperPassiveCap()
		{
		}

		static EquipmentNonCopperPassiveCap() {
			  // The descr pattern allows up to 256 characters from the listed set; the name
			  // pattern below allows up to 16.
			  DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" }); 
			  DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" }); 
			  NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" }); 
			  // Accepts a comma-separated list of at most 50 tokens, each one p1 to p48, all or
			  // defaultValue.
			  PhyPortBitmaskMeta = new UcsPropertyMeta("PhyPortBitmask", "phyPortBitmask", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((p45|p41|p37|p33|p29|p25|p21|p17|p13|p9|p5|p1|p46|p42|p38|p34|p30|p26|p22|p18|p14|p10|p6|p2|p47|p43|p39|p35|p31|p27|p23|p19|p15|p11|p7|p3|p48|p44|p40|p36|p32|p28|p24|p20|p16|p12|p8|p4|all|defaultValue),){0,49}(p45|p41|p37|p33|p29|p25|p21|p17|p13|p9|p5|p1|p46|p42|p38|p34|p30|p26|p22|p18|p14|p10|p6|p2|p47|p43|p39|p35|p31|p27|p23|p19|p15|p11|p7|p3|p48|p44|p40|p36|p32|p28|p24|p20|p16|p12|p8|p4|all|defaultValue){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
			  PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
			  PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" }); 
			  RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" }); 
			  SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
			  StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }); 

			  // The order of the Add calls is the order of the property array stored in Meta.
			  var props = new List<UcsPropertyMeta>();
			  props.Add(DescrMeta); 
			  props.Add(DnMeta); 
			  props.Add(NameMeta); 
			  props.Add(PhyPortBitmaskMeta); 
			  props.Add(PolicyLevelMeta); 
			  props.Add(PolicyOwnerMeta); 
			  props.Add(RnMeta); 
			  props.Add(SaclMeta); 
			  props.Add(StatusMeta); 

			  Meta = new UcsMoMeta("EquipmentNonCopperPassiveCap", "equipmentNonCopperPassiveCap", "non-copper-passive-cap", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{""}, props.ToArray());
		}
	}
}
