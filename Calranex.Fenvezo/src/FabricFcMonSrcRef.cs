/*
 * Models a monitor source reference identified by a numeric id and serializes it to and from XML.
 * Its metadata, dirty-bit tracking, Normal-only attributes and recursive child loading follow the
 * same pattern as the monitor source endpoint. The only writable fields are id and childAction.
 * The referenced source's dn and its type arrive only through LoadFromXml and leave only in
 * Normal-mode WriteXml.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class FabricFcMonSrcRef : FenvezoManagedObject
	{
		public const string SOURCE_TYPE_PORT_CHANNEL = "port-channel";
		public const string SOURCE_TYPE_STORAGE = "storage";
		public const string SOURCE_TYPE_UPLINK_PORT = "uplink-port";
		public const string SOURCE_TYPE_VHBA = "vhba";
		public const string SOURCE_TYPE_VSAN = "vsan";
		/// <summary>
		/// Bits 4 and 5 are this class's own. Bits 0 to 3 are the dn, rn, status and extra-property
		/// bits that WriteXml tests as literals.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_ID = (uint)1 << 5;
		/// <summary>
		/// 0x3F sets bits 0 through 5, which covers every bit this class's WriteXml checks.
		/// </summary>
		private const uint FLD_MASK0 = 0x3F;
		public static string[] AccessPrivilege = new string[]{"admin", "ext-lan-config", "ext-lan-policy"};
		
		#region PropertyMeta Static Definition for Calranex.Fenvezo.FabricFcMonSrcRef
		
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SourceDnMeta;
		public static readonly UcsPropertyMeta SourceTypeMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TypeMeta;
		public static readonly UcsMoMeta Meta;
		
		/// <summary>
		/// Fills the metadata once. Meta's property array lists the eight metas in declaration
		/// order.
		/// </summary>
		static FabricFcMonSrcRef() 
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

			// Id is a ulong settable only at creation. Its rn pattern "src-ref-[Id]" is what
			// MakeRn produces.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295",});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295",});

			SourceDnMeta = new UcsPropertyMeta("SourceDn", "sourceDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

			var sourceTypeEnums = new string[] 
			{
				SOURCE_TYPE_PORT_CHANNEL,
				SOURCE_TYPE_STORAGE,
				SOURCE_TYPE_UPLINK_PORT,
				SOURCE_TYPE_VHBA,
				SOURCE_TYPE_VSAN,
			};
			// SourceType is read-only, but its allowed values are the five SOURCE_TYPE_* constants
			// through sourceTypeEnums.
			SourceTypeMeta = new UcsPropertyMeta("SourceType", "sourceType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, sourceTypeEnums, new string[] {"0-4294967295",});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295",});

			// The privilege list passed here is the same as AccessPrivilege.
			Meta = new UcsMoMeta("FabricFcMonSrcRef", "fabricFcMonSrcRef", "src-ref-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Create, new string[]{}, new string[]{"admin", "ext-lan-config", "ext-lan-policy",}, new UcsPropertyMeta[]{DnMeta, IdMeta, RnMeta, SaclMeta, SourceDnMeta, SourceTypeMeta, StatusMeta, TypeMeta,});
		}
		#endregion
		
		#region Property/Field Definition for Calranex.Fenvezo.FabricFcMonSrcRef
		
		private ulong id;
		private string sacl;
		private string sourceDn;
		private string sourceType;
		private string type;
		private string childAction;
		
		#endregion
		
		#region Property Getter/Setter for Calranex.Fenvezo.FabricFcMonSrcRef
		
		public ulong Id
		{
			get { return id; }
			// The id setter marks bit 5, but it does not change rn. A new id only affects the rn
			// through a separate MakeRn call.
			set { dirtyMask0 |= FLD_MASK0_ID; id = value; }
		}
		
		public string Sacl
		{
			get { return sacl; }
		}
		
		/// <summary>
		/// SourceDn and SourceType have no setters. They are filled only by LoadFromXml.
		/// </summary>
		public string SourceDn
		{
			get { return sourceDn; }
		}
		
		public string SourceType
		{
			get { return sourceType; }
		}
		
		public string Type
		{
			get { return type; }
		}
		
		protected internal string ChildAction
		{
			get { return childAction; }
			// Marks bit 4 so that a Dirty write carries childAction.
			set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
		}
		
		#endregion
		
		#region Constructor for Calranex.Fenvezo.FabricFcMonSrcRef
		
		public FabricFcMonSrcRef() 
		{
		}
		
		#endregion
		
		#region public void MarkDirty() 
		
		/// <summary>
		/// Setting all six bits makes the next Dirty write emit dn, rn, status, id, childAction and
		/// the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		
		#region WriteXml & LoadFromXml for Calranex.Fenvezo.FabricFcMonSrcRef
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "fabricFcMonSrcRef", option);		
		}
		
		/// <summary>
		/// The same rules apply as for the endpoint. Masked attributes go out unless in Dirty mode
		/// with a clear bit, while sacl, sourceDn, sourceType and type go out only in Normal mode.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A clean object writes nothing in Dirty mode.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) { w.WriteAttributeString("dn", dn); }
			// The id is written through XmlConvert, which gives an invariant-culture decimal
			// string, for example 42 becomes "42".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) { w.WriteAttributeString("id", XmlConvert.ToString(id)); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) { w.WriteAttributeString("rn", rn); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sacl", sacl); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sourceDn", sourceDn); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sourceType", sourceType); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) { w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("type", type); }
			// All extra properties share bit 8. The keys are turned back into attribute names with
			// CoreUtils.FirstCharLower.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string name in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]); }
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Fields are assigned directly rather than through the setters, so a freshly loaded object
		/// has no dirty bits from loading.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to the attributes, because on an attribute node IsEmptyElement no
			// longer describes the element.
			var isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction": childAction = r.Value; continue;
					case "dn": dn = r.Value; continue;
					// A non-numeric or out-of-range id makes XmlConvert throw. The catch then
					// stores the raw text as an extra property instead, and id stays 0.
					case "id": id = System.Xml.XmlConvert.ToUInt64(r.Value); continue;
					case "rn": rn = r.Value; continue;
					case "sacl": sacl = r.Value; continue;
					case "sourceDn": sourceDn = r.Value; continue;
					case "sourceType": sourceType = r.Value; continue;
					case "status": status = r.Value; continue;
					case "type": type = r.Value; continue;
					default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					// Keeps the attribute that failed to parse, so its text is not lost and can be
					// written back by WriteXml.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}			
			// A self-closing element has no end tag, so the child loop below must not run.
			if (isEmpty) return;
			
			// Each child element becomes an object from ClassFactory, is added to the child list,
			// and then loads its own subtree. The loop ends at this element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				var localMo = ClassFactory.CreateObject(r.Name);
				child.Add(localMo);
				localMo.LoadFromXml(r, handle);
			}
		}
		#endregion
		
		#region static public string MakeRn(ulong id)
		
		/// <summary>
		/// Builds the rn from the id's decimal text. For example, id 7 gives "src-ref-7".
		/// </summary>
		public static string MakeRn(ulong id)
		{
			return string.Format("src-ref-{0}", id.ToString());
		}
		#endregion
		
		#region public void AddChild(ManagedObject mo)
		/// <summary>
		/// Adds without any check, and throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		#endregion
	}
}
