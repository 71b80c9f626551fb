/*
 * Models one dcxNs managed object as a data holder that is filled from an XML element and written
 * back out as one. LoadFromXml copies each known attribute into a field, keeps unknown or
 * unparsable ones in xtraProperty, and builds child objects recursively through ClassFactory.
 * WriteXml reverses this, choosing attributes by the WriteXmlOption and the dirty bits in
 * dirtyMask0. ChildAction and SwitchId are the two writable properties, and each sets its own
 * dirty bit; in this class the getter-only fields change only through LoadFromXml. The static
 * constructor builds the property and class metadata once, before first use.
 */
namespace Calranex.Fenvezo
{
    using System;
	using System.Xml;
	using Calranex.Ucs.Core;


    public class DcxNs : FenvezoManagedObject
    {

        /// <summary>
        /// Allowed values of AllocStatus, Side and SwitchId; the static constructor puts them in
        /// each property's value list, and SwitchId is also the suffix that MakeRn appends.
        /// </summary>
        public const string ALLOC_STATUS_AVAILABLE = "available";
        public const string ALLOC_STATUS_EXCEEDED = "exceeded";
        public const string ALLOC_STATUS_FULL = "full";
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

		
		/// <summary>
		/// Dirty bits in dirtyMask0: ChildAction uses 16 and SwitchId 32, while WriteXml tests the
		/// unnamed bits 1, 2, 4 and 8 for dn, rn, status and extra attributes. FLD_MASK0 is 63,
		/// which sets all six bits at once.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_SWITCHID = 32u;
		private const uint FLD_MASK0 = 63u;

		public static readonly UcsPropertyMeta AllocStatusMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta SideMeta;

		public static readonly UcsPropertyMeta SizeMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta SwitchIdMeta;

		public static readonly UcsPropertyMeta UsedMeta;

		/// <summary>
		/// Class-level metadata, built last in the static constructor from the property metas
		/// above.
		/// </summary>
		public static readonly UcsMoMeta Meta;

		#region Property Methods

		/// <summary>
		/// Fields that have only getters are set solely by LoadFromXml and are written out only
		/// under WriteXmlOption.AllConfig.
		/// </summary>
		private string allocStatus;

		private string childAction;

		private string sacl;

		private string side;

		private ushort size;

		private string switchId;

		private ushort used;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigns rather than ORs, so every bit is set, and a following Dirty write emits
		/// childAction, dn, rn, status, switchId and the extra attributes.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public string AllocStatus { get { return allocStatus; } }

		/// <summary>
		/// Any assignment, even of the same value, flags bit 16, so a Dirty write includes
		/// childAction.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		public string Sacl { get { return sacl; } }

		public string Side { get { return side; } }

		public ushort Size { get { return size; } }

		/// <summary>
		/// Any assignment flags bit 32 so a Dirty write includes switchId; the value is also what
		/// MakeRn puts into the rn.
		/// </summary>
		public string SwitchId { get { return switchId; } set { dirtyMask0 |= FLD_MASK0_SWITCHID; switchId = value; } }

		public ushort Used { get { return used; } }


		#endregion

		#region Child Management Methods

	

		/// <summary>
		/// Appends without checks; the cast throws InvalidCastException when mo is not a UcsBase,
		/// and nothing here stops the same object being added twice.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}



		#endregion

		#region Other Methods

		public DcxNs()  
		{
		}

	

		/// <summary>
		/// Uses the element name dcxNs, the same as metaXmlName in the metadata.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
		{
			WriteXml(w, "dcxNs", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
		{
			// In Dirty mode an unchanged object writes nothing, not even its children, because
			// this return comes before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Read-only attributes such as allocStatus appear only for AllConfig and are left out
			// for every other option, Dirty included.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("allocStatus", allocStatus);
			}
			// The remaining attributes follow one rule: they are written for every option except
			// Dirty, and under Dirty only when their bit is set. For example, after setting only
			// SwitchId on a loaded object, a Dirty write emits switchId and nothing else unless
			// other bits were set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("side", side);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				// XmlConvert writes the ushort in culture-invariant form, so 12 becomes "12".
				w.WriteAttributeString("size", XmlConvert.ToString((ushort)size));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
			{
				w.WriteAttributeString("switchId", switchId);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("used", XmlConvert.ToString((ushort)used));
			}
			// Extra attributes are written with their first letter lowered, undoing the
			// FirstCharUpper applied when LoadFromXml stored them.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, with the same option, before the element
			// is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop, because once the reader is on an attribute
			// IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Known names fill fields; any other name is kept in xtraProperty under a
					// first-letter-uppercased key.
					switch (r.Name)
					{
						case "allocStatus":
							allocStatus = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "side":
							side = r.Value;
							break;
						case "size":
							// A value outside 0 to 65535, such as 70000, or text that is not a
							// number makes XmlConvert throw, and the catch below then stores the
							// raw text in xtraProperty instead of size.
							size = XmlConvert.ToUInt16(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "switchId":
							switchId = r.Value;
							break;
						case "used":
							used = XmlConvert.ToUInt16(r.Value);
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
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that follow this element.
			if (isEmptyElement)
				return;
			// Reads until the next end tag and skips text and other node types; each child element
			// is created by name, attached, and then loads itself from the reader with the same
			// handle before the loop goes on.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase dne = ClassFactory.CreateObject(r.Name);
					child.Add(dne);
					dne.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Fills the format dcxns-[SwitchId]: MakeRn("A") gives "dcxns-A", and a null argument
		/// gives "dcxns-".
		/// </summary>
		public static string MakeRn(string switchId)
		{
			string dynamicRn = string.Format("dcxns-{0}"
				, switchId);
			return dynamicRn;
		}

		#endregion
		/// <summary>
		/// Runs once before the class is first used and fills every static metadata field; Meta
		/// comes last because it takes the property metas already built.
		/// </summary>
		static DcxNs() 
		{
			string propNameAllocStatus = "AllocStatus";
			string propXmlAttributeAllocStatus = "allocStatus";
			Type propTypeAllocStatus = typeof(string);
			UcsVersion propVersionAllocStatus = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessAllocStatus = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxAllocStatus = null; 
			uint? propMinAllocStatus = null; 
			string[] propValueListAllocStatus = { ALLOC_STATUS_AVAILABLE, ALLOC_STATUS_EXCEEDED, ALLOC_STATUS_FULL, };
			AllocStatusMeta = new UcsPropertyMeta(propNameAllocStatus, propXmlAttributeAllocStatus, propTypeAllocStatus, propVersionAllocStatus, propAccessAllocStatus, propMinAllocStatus, propMaxAllocStatus, null, propValueListAllocStatus, new string[]{"0-4294967295"}); 

			string propNameDn = "Dn";
			string propXmlAttributeDn = "dn";
			Type propTypeDn = typeof(string);
			UcsVersion propVersionDn = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessDn = UcsPropertyMeta.AccessType.ReadOnly;
			// Dn and Rn are the only properties here with a min and max, 0 and 256; every other
			// property passes null for both.
			uint? propMaxDn = 256; 
			uint? propMinDn = 0; 
			string[] propValueListDn = { };
			DnMeta = new UcsPropertyMeta(propNameDn, propXmlAttributeDn, propTypeDn, propVersionDn, propAccessDn, propMinDn, propMaxDn, null, propValueListDn, new string[]{"0-4294967295"}); 

			string propNameRn = "Rn";
			string propXmlAttributeRn = "rn";
			Type propTypeRn = typeof(string);
			UcsVersion propVersionRn = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessRn = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxRn = 256; 
			uint? propMinRn = 0; 
			string[] propValueListRn = { };
			RnMeta = new UcsPropertyMeta(propNameRn, propXmlAttributeRn, propTypeRn, propVersionRn, propAccessRn, propMinRn, propMaxRn, null, propValueListRn, new string[]{"0-4294967295"}); 

			string propNameSacl = "Sacl";
			string propXmlAttributeSacl = "sacl";
			Type propTypeSacl = typeof(string);
			UcsVersion propVersionSacl = _VersionMeta.Version302a;
			UcsPropertyMeta.AccessType propAccessSacl = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxSacl = null; 
			uint? propMinSacl = null; 
			// The pattern allows up to five comma-separated flags; "del,mod,addchild" has that
			// shape.
			string propPatternSacl = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
			string[] propValueListSacl = { };
			SaclMeta = new UcsPropertyMeta(propNameSacl, propXmlAttributeSacl, propTypeSacl, propVersionSacl, propAccessSacl, propMinSacl, propMaxSacl, propPatternSacl, propValueListSacl, new string[]{"0-4294967295"}); 

			string propNameSide = "Side";
			string propXmlAttributeSide = "side";
			Type propTypeSide = typeof(string);
			UcsVersion propVersionSide = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessSide = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxSide = null; 
			uint? propMinSide = null; 
			string[] propValueListSide = { SIDE_LEFT, SIDE_RIGHT, };
			SideMeta = new UcsPropertyMeta(propNameSide, propXmlAttributeSide, propTypeSide, propVersionSide, propAccessSide, propMinSide, propMaxSide, null, propValueListSide, new string[]{"0-4294967295"}); 

			string propNameSize = "Size";
			string propXmlAttributeSize = "size";
			Type propTypeSize = typeof(ushort);
			UcsVersion propVersionSize = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessSize = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxSize = null; 
			uint? propMinSize = null; 
			string[] propValueListSize = { };
			SizeMeta = new UcsPropertyMeta(propNameSize, propXmlAttributeSize, propTypeSize, propVersionSize, propAccessSize, propMinSize, propMaxSize, null, propValueListSize, new string[]{"0-4294967295"}); 

			string propNameStatus = "Status";
			string propXmlAttributeStatus = "status";
			Type propTypeStatus = typeof(string);
			UcsVersion propVersionStatus = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessStatus = UcsPropertyMeta.AccessType.ReadWrite;
			uint? propMaxStatus = null; 
			uint? propMinStatus = null; 
			// Status is the only ReadWrite property; its pattern allows up to four comma-separated
			// flags, such as "created,modified".
			string propPatternStatus = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
			string[] propValueListStatus = { };
			StatusMeta = new UcsPropertyMeta(propNameStatus, propXmlAttributeStatus, propTypeStatus, propVersionStatus, propAccessStatus, propMinStatus, propMaxStatus, propPatternStatus, propValueListStatus, new string[]{"0-4294967295"}); 
			string propNameSwitchId = "SwitchId";
			string propXmlAttributeSwitchId = "switchId";
			Type propTypeSwitchId = typeof(string);
			UcsVersion propVersionSwitchId = _VersionMeta.Version101e;
			// SwitchId is the only Naming property, and it matches the [SwitchId] placeholder in
			// metaRnFormat below.
			UcsPropertyMeta.AccessType propAccessSwitchId = UcsPropertyMeta.AccessType.Naming;
			uint? propMaxSwitchId = null; 
			uint? propMinSwitchId = null; 
			string[] propValueListSwitchId = { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE, };
			SwitchIdMeta = new UcsPropertyMeta(propNameSwitchId, propXmlAttributeSwitchId, propTypeSwitchId, propVersionSwitchId, propAccessSwitchId, propMinSwitchId, propMaxSwitchId, null, propValueListSwitchId, new string[]{"0-4294967295"}); 

			string propNameUsed = "Used";
			string propXmlAttributeUsed = "used";
			Type propTypeUsed = typeof(ushort);
			UcsVersion propVersionUsed = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessUsed = UcsPropertyMeta.AccessType.ReadOnly;
			uint? propMaxUsed = null; 
			uint? propMinUsed = null; 
			string[] propValueListUsed = { };
			UsedMeta = new UcsPropertyMeta(propNameUsed, propXmlAttributeUsed, propTypeUsed, propVersionUsed, propAccessUsed, propMinUsed, propMaxUsed, null, propValueListUsed, new string[]{"0-4294967295"}); 


			string metaClassName = "DcxNs";
			string metaXmlName = "dcxNs";
			string metaRnFormat = "dcxns-[SwitchId]";
			UcsVersion metaVersion = _VersionMeta.Version101e;
			UcsMoMeta.AccessType metaAccessType = UcsMoMeta.AccessType.ReadOnly;
			// FaultInst is the one declared child class, though LoadFromXml accepts any element
			// name that ClassFactory can create.
			string[] metaChildClasses = { "FaultInst", };
			string[] metaAccessPrivileges = { "read-only",  };
			Meta = new UcsMoMeta(metaClassName, metaXmlName, metaRnFormat, metaVersion, metaAccessType, metaChildClasses, metaAccessPrivileges, new UcsPropertyMeta[]{AllocStatusMeta, DnMeta, RnMeta, SaclMeta, SideMeta, SizeMeta, StatusMeta, SwitchIdMeta, UsedMeta, }); 		

			// Holds the same privilege list as the class metadata.
			AccessPrivilege = new string[]{"read-only", };
		}
	}

}
