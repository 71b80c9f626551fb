/*
 * Holds one object's attribute values and dirty bits, writes them to XML and reads them back from
 * XML, and describes each property in static metadata. Setters on writable properties set a bit in
 * dirtyMask0, and WriteXml uses those bits in DirtyOnly mode to emit only changed attributes.
 * LoadFromXml fills the fields from an element's attributes, then builds each nested element as a
 * child through ClassFactory and loads it recursively. The static constructor fills the
 * per-property meta objects before the class-level Meta that lists them is built.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class EquipmentProcessorUnitDef : FenvezoManagedObject
	{
		/// <summary>
		/// Value string stored in intId; only the constant itself is declared here.
		/// </summary>
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// The three PolicyOwner values below are the same strings passed as the allowed list in
		/// PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// The bits for this class's writable fields start at 16 because WriteXml tests bits 1, 2,
		/// 4 and 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_POLICYOWNER = 128u;
		/// <summary>
		/// All eight bits from 1 to 128 are set, so the bits for dn, rn, status and the extra
		/// properties are included too.
		/// </summary>
		private const uint FLD_MASK0 = 255u;
		private ushort addressWidth;
		private string childAction;
		private ushort dataWidth;
		private string descr;
		private string intId;
		private float maxSpeed;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		public static readonly UcsPropertyMeta AddressWidthMeta;
		public static readonly UcsPropertyMeta DataWidthMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta MaxSpeedMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege;
		/// <summary>
		/// Sets every dirty bit, so a following DirtyOnly write emits every attribute that
		/// DirtyOnly mode can emit, though never the read-only ones.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 255u;
		}
		/// <summary>
		/// There is no setter, so this and the other getter-only fields change only through
		/// LoadFromXml.
		/// </summary>
		public ushort AddressWidth
		{
			get
			{
				return this.addressWidth;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			// Each setter ORs in its own bit before storing the value, and no code shown clears
			// bits, so a field stays marked after being set back to its old value.
			set
			{
				this.dirtyMask0 |= 16u;
				this.childAction = value;
			}
		}
		public ushort DataWidth
		{
			get
			{
				return this.dataWidth;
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
				this.dirtyMask0 |= 32u;
				this.descr = value;
			}
		}
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public float MaxSpeed
		{
			get
			{
				return this.maxSpeed;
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
				this.dirtyMask0 |= 64u;
				this.name = value;
			}
		}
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
				this.dirtyMask0 |= 128u;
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
		/// The argument is cast to UcsBase, so an object of another ManagedObject type throws
		/// InvalidCastException here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		/// <summary>
		/// Uses the fixed element name; the overload below allows another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			this.WriteXml(w, "equipmentProcessorUnitDef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// In DirtyOnly mode a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// The read-only fields (addressWidth, dataWidth, intId, maxSpeed, policyLevel, sacl)
			// are written only with AllConfig; other attributes appear in every mode except
			// DirtyOnly, where they need their bit. Example: with dirtyMask0 = 96 (32 | 64),
			// DirtyOnly writes only descr and name.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("addressWidth", XmlConvert.ToString(this.addressWidth));
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 16u) != 0u)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("dataWidth", XmlConvert.ToString(this.dataWidth));
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 32u) != 0u)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0u)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("maxSpeed", XmlConvert.ToString(this.maxSpeed));
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 64u) != 0u)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 128u) != 0u)
			{
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0u)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", this.status);
			}
			// One bit covers all extra properties as a group; each key is written with its first
			// letter lowered, undoing the upper-casing done on load.
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(current), this.xtraProperty[current]);
				}
			}
			// Children go after every attribute, since attributes can no longer be added to the
			// element once child content starts.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop because once the reader sits on an attribute
			// node, XmlReader reports IsEmptyElement as false.
			bool isEmptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			// Each attribute's value overwrites the matching field; the string fields take the
			// text as is, with no check against the patterns in the meta objects.
			while (r.MoveToNextAttribute())
			{
				try
				{
					string name = r.Name;
					if (name != null)
					{
						if (!(name == "addressWidth"))
						{
							if (!(name == "childAction"))
							{
								if (!(name == "dataWidth"))
								{
									if (!(name == "descr"))
									{
										if (!(name == "dn"))
										{
											if (!(name == "intId"))
											{
												if (!(name == "maxSpeed"))
												{
													if (!(name == "name"))
													{
														if (!(name == "policyLevel"))
														{
															if (!(name == "policyOwner"))
															{
																if (!(name == "rn"))
																{
																	if (!(name == "sacl"))
																	{
																		if (name == "status")
																		{
																			this.status = r.Value;
																			continue;
																		}
																		// An unknown attribute name is kept in xtraProperty
																		// under its name with the first letter raised, so
																		// WriteXml can write it back.
																		this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
																		continue;
																	}
																	else
																	{
																		this.sacl = r.Value;
																		continue;
																	}
																}
																else
																{
																	this.rn = r.Value;
																	continue;
																}
															}
															else
															{
																this.policyOwner = r.Value;
																continue;
															}
														}
														else
														{
															// The numeric fields are parsed with XmlConvert,
															// which throws on malformed or out-of-range text,
															// such as 70000 for a ushort field.
															this.policyLevel = XmlConvert.ToUInt32(r.Value);
															continue;
														}
													}
													else
													{
														this.name = r.Value;
														continue;
													}
												}
												else
												{
													this.maxSpeed = XmlConvert.ToSingle(r.Value);
													continue;
												}
											}
											else
											{
												this.intId = r.Value;
												continue;
											}
										}
										else
										{
											this.dn = r.Value;
											continue;
										}
									}
									else
									{
										this.descr = r.Value;
										continue;
									}
								}
								else
								{
									this.dataWidth = XmlConvert.ToUInt16(r.Value);
									continue;
								}
							}
							else
							{
								this.childAction = r.Value;
								continue;
							}
						}
						else
						{
							this.addressWidth = XmlConvert.ToUInt16(r.Value);
							continue;
						}
					}
					// Reached only when the name is null.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
				catch (Exception)
				{
					// A value that fails to parse leaves the typed field unchanged and keeps the
					// raw text as an extra property instead.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag, so reading further would consume the
			// parent's nodes.
			if (isEmptyElement)
			{
				return;
			}
            // Stops at the first EndElement at this level, since each child's LoadFromXml reads
            // through its own end tag before returning; text and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class, and the child is added before it loads,
                    // so it is in the list even if its own load throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
		/// <summary>
		/// The relative name is the fixed string "cpu", the same string given to Meta below, so it
		/// does not vary between instances.
		/// </summary>
		public static string MakeRn()
		{
			return "cpu";
		}
		public EquipmentProcessorUnitDef()
		{
		}
		static EquipmentProcessorUnitDef()
		{
			// Each meta gets the property name, the XML attribute name, the CLR type, a version
			// constant and an access type, followed by optional bounds, a pattern, allowed values
			// and a range list.
			EquipmentProcessorUnitDef.AddressWidthMeta = new UcsPropertyMeta("AddressWidth", "addressWidth", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.DataWidthMeta = new UcsPropertyMeta("DataWidth", "dataWidth", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[]
			{
				"0-4294967295"
			});
			// Dn and Rn are the only properties given explicit bounds, 0 and 256.
			EquipmentProcessorUnitDef.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.MaxSpeedMeta = new UcsPropertyMeta("MaxSpeed", "maxSpeed", typeof(float), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// PolicyOwner is the only property here with a fixed value list instead of a pattern.
			EquipmentProcessorUnitDef.PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
			{
				"local",
				"pending-policy",
				"policy"
			}, new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// The pattern accepts up to five comma-separated names from the listed set, including
			// the empty string.
			EquipmentProcessorUnitDef.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentProcessorUnitDef.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			// The array must list the property metas already assigned above, since a null entry
			// would be stored if this ran first.
			EquipmentProcessorUnitDef.Meta = new UcsMoMeta("EquipmentProcessorUnitDef", "equipmentProcessorUnitDef", "cpu", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[]
			{
				""
			}, new UcsPropertyMeta[]
			{
				EquipmentProcessorUnitDef.AddressWidthMeta,
				EquipmentProcessorUnitDef.DataWidthMeta,
				EquipmentProcessorUnitDef.DescrMeta,
				EquipmentProcessorUnitDef.DnMeta,
				EquipmentProcessorUnitDef.MaxSpeedMeta,
				EquipmentProcessorUnitDef.NameMeta,
				EquipmentProcessorUnitDef.PolicyLevelMeta,
				EquipmentProcessorUnitDef.PolicyOwnerMeta,
				EquipmentProcessorUnitDef.RnMeta,
				EquipmentProcessorUnitDef.SaclMeta,
				EquipmentProcessorUnitDef.StatusMeta
			});
			// Holds one empty string, the same value as the array passed to Meta above.
			EquipmentProcessorUnitDef.AccessPrivilege = new string[]
			{
				""
			};
		}
	}
}
