/*
 * Holds one equipment record keyed by vendor, model and revision, and converts it to and from XML
 * attributes plus nested child objects. LoadFromXml fills the private fields straight from
 * attributes, keeps any unknown or unparseable attribute in xtraProperty, and builds children
 * through ClassFactory. Public setters and MarkDirty record changes as bits in dirtyMask0. Under
 * the Dirty option WriteXml reads those bits and emits only changed attributes; under AllConfig it
 * writes every attribute, and the load-only fields such as gencount and the load counters appear
 * only then. The static Meta fields describe each property and the rn template that MakeRn fills
 * in.
 */
namespace Calranex.Fenvezo
{
#pragma warning disable 1591

	using Calranex.Ucs.Core;

	public class EquipmentStorageEncCapProvider : FenvezoManagedObject
	{
		/// <summary>
		/// String values accepted for Deleted, repeated in DeletedMeta. LoadFromXml stores the raw
		/// attribute text without comparing it to these.
		/// </summary>
		public const string DELETED_FALSE = "false";
		public const string DELETED_NO = "no";
		public const string DELETED_TRUE = "true";
		public const string DELETED_YES = "yes";

		public const string DEPRECATED_FALSE = "false";
		public const string DEPRECATED_NO = "no";
		public const string DEPRECATED_TRUE = "true";
		public const string DEPRECATED_YES = "yes";

		/// <summary>
		/// WriteXml uses bits 0x1 to 0x8 of dirtyMask0 for dn, rn, status and the extra properties,
		/// so the field bits here start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0_MODEL = 1 << 5;
		private const uint FLD_MASK0_PROMCARDTYPE = 1 << 6;
		private const uint FLD_MASK0_REVISION = 1 << 7;
		private const uint FLD_MASK0_VENDOR = 1 << 8;
		/// <summary>
		/// The low four bits plus every field bit: 15 + 16 + 32 + 64 + 128 + 256 = 511 (0x1FF). The
		/// added values share no bits, so the sum equals their bitwise OR.
		/// </summary>
		private const uint FLD_MASK0 = 0xF + FLD_MASK0_CHILDACTION + FLD_MASK0_MODEL + FLD_MASK0_PROMCARDTYPE + FLD_MASK0_REVISION + FLD_MASK0_VENDOR;
		private string childAction;
		private string deleted;
		private string deprecated;
		/// <summary>
		/// These counters have no setter. They change only in LoadFromXml and are written only
		/// under AllConfig.
		/// </summary>
		private uint elementLoadFailures;
		private uint elementsLoaded;
		private uint gencount;
		private uint loadErrors;
		private uint loadWarnings;
		private string mgmtPlaneVer;
		private string model;
		private ushort promCardType;
		private string revision;
		private string sacl;
		private string vendor;

		/// <summary>
		/// Replaces the mask rather than adding to it. A following Dirty write then emits every
		/// attribute that has a dirty bit, while the AllConfig-only attributes still stay out.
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
				// The bit is set even when the new value equals the old one, so any assignment
				// makes childAction appear in a Dirty write.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public string Deleted
		{
			get
			{
				return this.deleted;
			}
		}

		public string Deprecated
		{
			get
			{
				return this.deprecated;
			}
		}

		public uint ElementLoadFailures
		{
			get
			{
				return this.elementLoadFailures;
			}
		}

		public uint ElementsLoaded
		{
			get
			{
				return this.elementsLoaded;
			}
		}

		public uint Gencount
		{
			get
			{
				return this.gencount;
			}
		}

		public uint LoadErrors
		{
			get
			{
				return this.loadErrors;
			}
		}

		public uint LoadWarnings
		{
			get
			{
				return this.loadWarnings;
			}
		}

		public string MgmtPlaneVer
		{
			get
			{
				return this.mgmtPlaneVer;
			}
		}

		public string Model
		{
			get
			{
				return this.model;
			}

			set
			{
				// Marks only the model bit. Vendor, model and revision together form the rn built
				// by MakeRn, but assigning them here leaves rn and dn as they were.
				dirtyMask0 |= FLD_MASK0_MODEL;
				this.model = value;
			}
		}

		public ushort PromCardType
		{
			get
			{
				return this.promCardType;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
				this.promCardType = value;
			}
		}

		public string Revision
		{
			get
			{
				return this.revision;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_REVISION;
				this.revision = value;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		
		public string Vendor
		{
			get
			{
				return this.vendor;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VENDOR;
				this.vendor = value;
			}
		}

		/// <summary>
		/// Uses a direct cast, so an object that is not a UcsBase throws InvalidCastException
		/// before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
		{
			// Writes under the element name equipmentStorageEncCapProvider, the same XML name
			// given in Meta.
			WriteXml(w, "equipmentStorageEncCapProvider", option);
		} 

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
		{
			// Under Dirty an unchanged object writes nothing, not even an empty element, so
			// childWriteXml is never reached and its children are skipped too.
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
			{
				return;
			} 

			w.WriteStartElement(localName);
			// Each attribute uses one of two tests. The first, option != Dirty or its bit set,
			// writes it for every option except Dirty, and under Dirty only when its bit is set.
			// The second, option == AllConfig, writes it for that option alone. For example, with
			// option Dirty and only FLD_MASK0_MODEL set, the element carries just the model
			// attribute.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", this.childAction);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("deleted", this.deleted);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("deprecated", this.deprecated);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
			{
				w.WriteAttributeString("dn", this.dn);
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
			} 

			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
			{
				w.WriteAttributeString("model", this.model);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))
			{
				w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
			{
				w.WriteAttributeString("revision", this.revision);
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

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
			{
				w.WriteAttributeString("vendor", this.vendor);
			} 

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
			{
				// Extra attributes kept from loading are written back with their names passed
				// through FirstCharLower, the counterpart of the FirstCharUpper applied when they
				// were stored.
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				} 
			} 

			// Children come after all attributes, because XmlWriter rejects attributes once
			// element content has started. The end tag then closes this element after them.
			childWriteXml(w, option);
			w.WriteEndElement();
		} 

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null)
		{
			// Captured before moving to attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute. The value decides whether child elements follow.
			bool empty = r.IsEmptyElement;
			// The same handle is passed on to every child loaded below.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// An exception from a conversion stores the attribute in xtraProperty under its
				// capitalized name instead of aborting the load, and the typed field keeps its
				// earlier value. For example, XmlConvert.ToUInt16 on promCardType="70000"
				// overflows ushort.
				try
				{
					switch (r.Name)
					{
						case "childAction":
						{
							childAction = r.Value;
							break;
						}

						case "deleted":
						{
							deleted = r.Value;
							break;
						}

						case "deprecated":
						{
							deprecated = r.Value;
							break;
						}

						case "dn":
						{
							dn = r.Value;
							break;
						}

						case "elementLoadFailures":
						{
							elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}

						case "elementsLoaded":
						{
							elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}

						case "gencount":
						{
							gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}

						case "loadErrors":
						{
							loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}

						case "loadWarnings":
						{
							loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}

						case "mgmtPlaneVer":
						{
							mgmtPlaneVer = r.Value;
							break;
						}

						case "model":
						{
							model = r.Value;
							break;
						}

						case "promCardType":
						{
							promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						}

						case "revision":
						{
							revision = r.Value;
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

						case "vendor":
						{
							vendor = r.Value;
							break;
						}

						default:
						{
							// Attributes with no matching field are kept, so WriteXml can write
							// them back.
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

			// Reads until this element's end tag; text and other node types are ignored. Each
			// child is created from its element name, added to the list before loading, and then
			// reads its own subtree with the same handle. This relies on each child's LoadFromXml
			// leaving the reader at or past that child's own end, so the next EndElement seen here
			// is this element's.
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
		/// Fills Meta's rn template in vendor, model, revision order. For example, v1, m2 and r3
		/// give manufacturer-v1-model-m2-revision-r3. string.Format turns a null argument into an
		/// empty segment and does not escape hyphens inside values.
		/// </summary>
		public static string MakeRn(string vendor, string model, string revision)
		{
			return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
		} 

		/// <summary>
		/// Each descriptor pairs the C# property name with the XML attribute name and value type
		/// used in WriteXml and LoadFromXml. The named-value arrays for Deleted and Deprecated
		/// repeat the constants declared above.
		/// </summary>
		public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "false", "no", "true", "yes" }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "false", "no", "true", "yes" }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_VENDOR, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0x0, 510, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x1, 510, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x1, 510, null, new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_VENDOR, null, new string[] { }, new[] { "0-4294967295" });

		/// <summary>
		/// As a full match, the pattern allows up to five comma-separated entries from none, del,
		/// mod, addchild and cascade. For example, del,mod matches, and so does an empty value.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x1, 510, null, new string[] { }, new[] { "0-4294967295" });

		/// <summary>
		/// Class descriptor with the XML element name, the rn template that MakeRn fills, a list of
		/// class names, and the property descriptors above gathered into one array.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentStorageEncCapProvider", "equipmentStorageEncCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] { "" }, new[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }); 

		// AccessPrivilege
		public static string[] AccessPrivilege = { "" };
	} 
}
