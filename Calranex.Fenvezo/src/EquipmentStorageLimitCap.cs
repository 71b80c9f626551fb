/*
 * Holds a storage limit record with a fixed relative name, converted to and from XML attributes
 * plus nested children. LoadFromXml sets the fields from attributes, keeps unknown or unparseable
 * ones in xtraProperty, and builds nested objects via ClassFactory. Only ChildAction has a setter.
 * The other values change only through loading and are written only under AllConfig, so a Dirty
 * write can carry only childAction, dn, rn, status and extra attributes, each gated by its bit in
 * dirtyMask0.
 */
namespace Calranex.Fenvezo
{
#pragma warning disable 1591

	using Calranex.Ucs.Core;

	public class EquipmentStorageLimitCap : FenvezoManagedObject
	{
		/// <summary>
		/// MaxLunsPerDG is a string so it can hold this named value. MaxLunsPerDGMeta lists it
		/// beside the numeric range 0-65535.
		/// </summary>
		public const string MAX_LUNS_PER_DG_UNDEFINED = "undefined";
		public const string ME4308_SUPPORTED_FALSE = "false";
		public const string ME4308_SUPPORTED_NO = "no";
		public const string ME4308_SUPPORTED_TRUE = "true";
		public const string ME4308_SUPPORTED_YES = "yes";

		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		/// <summary>
		/// The low four bits cover dn, rn, status and the extras in WriteXml, plus the one field
		/// bit: 15 + 16 = 31 (0x1F).
		/// </summary>
		private const uint FLD_MASK0 = 0xF + FLD_MASK0_CHILDACTION;
		private string childAction;
		private ushort maxLuns;
		private string maxLunsPerDG;
		private string me4308Supported;
		private string sacl;

		public override void MarkDirty()
		{
			// Replaces the mask with 0x1F, so a following Dirty write emits childAction, dn, rn,
			// status and the extras.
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
				// Any assignment sets the bit, even one that repeats the current value.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public ushort MaxLuns
		{
			get
			{
				return this.maxLuns;
			}
		}

		public string MaxLunsPerDG
		{
			get
			{
				return this.maxLunsPerDG;
			}
		}

		public string Me4308Supported
		{
			get
			{
				return this.me4308Supported;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// The direct cast throws InvalidCastException for an object that is not a UcsBase,
			// before anything is added.
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
		{
			WriteXml(w, "equipmentStorageLimitCap", option);
		} 

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
		{
			// Under Dirty, an object with nothing marked writes no element at all, and its
			// children are skipped with it.
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
			{
				return;
			} 

			w.WriteStartElement(localName);
			// Uses the same two tests as the other writers. Attributes with a dirty bit are
			// written for every option except Dirty, where the bit must be set. maxLuns,
			// maxLunsPerDG, me4308Supported and sacl appear only under AllConfig.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", this.childAction);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
			{
				w.WriteAttributeString("dn", this.dn);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("maxLuns", System.Xml.XmlConvert.ToString(this.maxLuns));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("maxLunsPerDG", this.maxLunsPerDG);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("me4308Supported", this.me4308Supported);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
			{
				w.WriteAttributeString("rn", this.rn);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", this.sacl);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
			{
				w.WriteAttributeString("status", this.status);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				} 
			} 

			// Children follow the attributes, since XmlWriter accepts no attributes after element
			// content.
			childWriteXml(w, option);
			w.WriteEndElement();
		} 

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null)
		{
			// Taken before MoveToNextAttribute, because once the reader is on an attribute,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A failed conversion stores the raw text in xtraProperty under the capitalized
				// name instead of failing the load. For example, maxLuns="65536", one past
				// ushort's range, ends up under MaxLuns.
				try
				{
					switch (r.Name)
					{
						case "childAction":
						{
							childAction = r.Value;
							break;
						}

						case "dn":
						{
							dn = r.Value;
							break;
						}

						case "maxLuns":
						{
							maxLuns = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						}

						case "maxLunsPerDG":
						{
							maxLunsPerDG = r.Value;
							break;
						}

						case "me4308Supported":
						{
							me4308Supported = r.Value;
							break;
						}

						case "rn":
						{
							rn = r.Value;
							break;
						}

						case "sacl":
						{
							sacl = r.Value;
							break;
						}

						case "status":
						{
							status = r.Value;
							break;
						}

						default:
						{
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch 
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			} 

			if (empty)
			{
				return;
			} 

			// Stops at this element's end tag. Each nested element is given to a
			// ClassFactory-created object, added before loading and read with the same handle.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				} 

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				} 
			} 
		} 

		/// <summary>
		/// Takes no arguments because Meta's rn template, storage-limit, has no key fields.
		/// </summary>
		public static string MakeRn()
		{
			return "storage-limit";
		} 

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, 0x0, 256, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MaxLunsMeta = new UcsPropertyMeta("MaxLuns", "maxLuns", typeof(ushort), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MaxLunsPerDGMeta = new UcsPropertyMeta("MaxLunsPerDG", "maxLunsPerDG", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { MAX_LUNS_PER_DG_UNDEFINED }, new[] { "0-65535" });

		/// <summary>
		/// The named values match the ME4308_SUPPORTED_* constants. LoadFromXml stores the raw text
		/// without checking it against them.
		/// </summary>
		public static readonly UcsPropertyMeta Me4308SupportedMeta = new UcsPropertyMeta("Me4308Supported", "me4308Supported", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "false", "no", "true", "yes" }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Internal, 0x0, 256, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

		/// <summary>
		/// The rn template here is the same literal MakeRn returns, and the access list matches
		/// AccessPrivilege below.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentStorageLimitCap", "equipmentStorageLimitCap", "storage-limit", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" }, new[] { DnMeta, MaxLunsMeta, MaxLunsPerDGMeta, Me4308SupportedMeta, RnMeta, SaclMeta, StatusMeta }); 

		// AccessPrivilege
		public static string[] AccessPrivilege = { "read-only" };
	} 
}
