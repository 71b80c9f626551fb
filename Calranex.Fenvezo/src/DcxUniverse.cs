/*
 * Models the dcxUniverse container object, which carries only dn, rn, sacl, status and
 * childAction, plus nested children. LoadFromXml fills these fields from an element's attributes
 * and builds child objects recursively through ClassFactory. WriteXml writes them back, filtered
 * by WriteXmlOption and the dirty bits in dirtyMask0. ChildAction is the only settable property
 * and flags its own dirty bit. The static constructor creates the property and class metadata
 * once.
 */
namespace Calranex.Fenvezo
{
    using System;
	using System.Xml;
	using Calranex.Ucs.Core;


    public class DcxUniverse : FenvezoManagedObject
    {

		
		/// <summary>
		/// ChildAction uses bit 16. FLD_MASK0 is 31, which also sets bits 1, 2, 4 and 8, the ones
		/// WriteXml tests for dn, rn, status and extra attributes.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0 = 31u;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		#region Property Methods

		private string childAction;

		private string sacl;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Sets all five bits, so a following Dirty write emits every attribute except sacl, which
		/// appears only under AllConfig.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		public string Sacl { get { return sacl; } }


		#endregion

		#region Child Management Methods

	

		/// <summary>
		/// Appends without checks; the cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}



		#endregion

		#region Other Methods

		public DcxUniverse()  
		{
		}

	

		public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
		{
			WriteXml(w, "dcxUniverse", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
		{
			// An unchanged object writes nothing in Dirty mode, and that includes its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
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
			// sacl is read-only and is written only for AllConfig, whatever the dirty bits are.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto attributes, where IsEmptyElement would report false.
			bool isEmptyElement = r.IsEmptyElement;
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
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						// Unknown names are kept in xtraProperty under a first-letter-uppercased
						// key, and WriteXml emits them again with the first letter lowered.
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
			// A self-closing element has no end tag, so reading further would consume the nodes
			// that follow it.
			if (isEmptyElement)
				return;
			// Reads until the next end tag; each child element is created by name through
			// ClassFactory, attached, and then loaded from the reader with the same handle.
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
		/// Takes no argument and returns the fixed name "dcxns", the same string as metaRnFormat
		/// below.
		/// </summary>
		public static string MakeRn()
		{
			return "dcxns";
		}

		#endregion
		/// <summary>
		/// Runs once before the class is first used; Meta is built last because it takes the four
		/// property metas.
		/// </summary>
		static DcxUniverse() 
		{
			string propNameDn = "Dn";
			string propXmlAttributeDn = "dn";
			Type propTypeDn = typeof(string);
			UcsVersion propVersionDn = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessDn = UcsPropertyMeta.AccessType.ReadOnly;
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
			string propPatternSacl = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
			string[] propValueListSacl = { };
			SaclMeta = new UcsPropertyMeta(propNameSacl, propXmlAttributeSacl, propTypeSacl, propVersionSacl, propAccessSacl, propMinSacl, propMaxSacl, propPatternSacl, propValueListSacl, new string[]{"0-4294967295"}); 

			string propNameStatus = "Status";
			string propXmlAttributeStatus = "status";
			Type propTypeStatus = typeof(string);
			UcsVersion propVersionStatus = _VersionMeta.Version101e;
			UcsPropertyMeta.AccessType propAccessStatus = UcsPropertyMeta.AccessType.ReadWrite;
			uint? propMaxStatus = null; 
			uint? propMinStatus = null; 
			string propPatternStatus = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
			string[] propValueListStatus = { };
			StatusMeta = new UcsPropertyMeta(propNameStatus, propXmlAttributeStatus, propTypeStatus, propVersionStatus, propAccessStatus, propMinStatus, propMaxStatus, propPatternStatus, propValueListStatus, new string[]{"0-4294967295"}); 


			string metaClassName = "DcxUniverse";
			string metaXmlName = "dcxUniverse";
			string metaRnFormat = "dcxns";
			UcsVersion metaVersion = _VersionMeta.Version101e;
			UcsMoMeta.AccessType metaAccessType = UcsMoMeta.AccessType.ReadOnly;
			// DcxVifEp is the single declared child class, while LoadFromXml accepts any element
			// that ClassFactory can create.
			string[] metaChildClasses = { "DcxVifEp", };
			string[] metaAccessPrivileges = { "read-only",  };
			Meta = new UcsMoMeta(metaClassName, metaXmlName, metaRnFormat, metaVersion, metaAccessType, metaChildClasses, metaAccessPrivileges, new UcsPropertyMeta[]{DnMeta, RnMeta, SaclMeta, StatusMeta, }); 		

			AccessPrivilege = new string[]{"read-only", };
		}
	}

}
