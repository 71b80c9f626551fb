/*
 * Holds one configurable setting, with a fixed set of allowed values, as a managed object that is
 * read from XML and written back to XML. Static metadata lists each property with its allowed
 * values or pattern, and private fields hold the data. The writable properties record changes as
 * bits in dirtyMask0, which WriteXml checks in Dirty mode to limit output to changed attributes.
 * LoadFromXml fills fields without touching those bits and then creates a child object for each
 * nested element.
 */
namespace Calranex.Fenvezo {
	using System.Linq;
	using System.Xml;
	using Calranex.Ucs.Core;

		public class BiosVfSBNVMe1OptionROM : FenvezoManagedObject
		{
			/// <summary>
			/// Allowed values of the writable setting, repeated in VpSBNVMe1OptionROMMeta; the
			/// setter does not enforce them.
			/// </summary>
			public const string VP_SBNVME1_OPTION_ROM_DISABLED = "disabled";
			public const string VP_SBNVME1_OPTION_ROM_ENABLED = "enabled";
			public const string VP_SBNVME1_OPTION_ROM_LEGACY_ONLY = "legacy-only";
			public const string VP_SBNVME1_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";
			public const string VP_SBNVME1_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";
			public const string VP_SBNVME1_OPTION_ROM_UEFI_ONLY = "uefi-only";
			/// <summary>
			/// Allowed values of the read-only SupportedByDefault property.
			/// </summary>
			public const string SUPPORTED_BY_DEFAULT_NO = "no";
			public const string SUPPORTED_BY_DEFAULT_YES = "yes";
			public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			/// <summary>
			/// The pattern allows a comma-separated list of up to five of none, del, mod, addchild
			/// and cascade.
			/// </summary>
			public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			/// <summary>
			/// The pattern allows a comma-separated list of up to four of removed, created,
			/// modified and deleted, for example "created,modified".
			/// </summary>
			public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
			public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES, }, new string[] {"0-4294967295"});
			public static readonly UcsPropertyMeta VpSBNVMe1OptionROMMeta = new UcsPropertyMeta("VpSBNVMe1OptionROM", "vpSBNVMe1OptionROM", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_SBNVME1_OPTION_ROM_DISABLED, VP_SBNVME1_OPTION_ROM_ENABLED, VP_SBNVME1_OPTION_ROM_LEGACY_ONLY, VP_SBNVME1_OPTION_ROM_PLATFORM_DEFAULT, VP_SBNVME1_OPTION_ROM_PLATFORM_RECOMMENDED, VP_SBNVME1_OPTION_ROM_UEFI_ONLY, }, new string[] {"0-4294967295"});

			/// <summary>
			/// Links the element name and the fixed rn returned by MakeRn to the seven property
			/// descriptors.
			/// </summary>
			public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSBNVMe1OptionROM", "biosVfSBNVMe1OptionROM", "SBNVMe1-OptionROM", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", }, new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSBNVMe1OptionROMMeta, });
			public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", };

			/// <summary>
			/// Bit meanings in dirtyMask0 as WriteXml uses them: 0 is dn, 1 is rn, 2 is status, 3
			/// covers extra properties, 4 is childAction and 5 is the option setting; 0x3f covers
			/// all six.
			/// </summary>
			private const uint FLD_MASK0 = 0x0000003f;
				private const uint FLD_MASK0_CHILDACTION = 1 << 4;
				private const uint FLD_MASK0_VPSBNVME1OPTIONROM = 1 << 5;

			private string childAction;
			private ulong propAcl;
			private string sacl;
			private string supportedByDefault;
			private string vpSBNVMe1OptionROM;
		
			/// <summary>
			/// With every bit set, a later Dirty write includes every guarded attribute.
			/// </summary>
			public override void MarkDirty() {
				dirtyMask0 = FLD_MASK0;
			}



			/// <summary>
			/// Bit 4 marks childAction for Dirty writes.
			/// </summary>
			protected internal string ChildAction
			{
				get { return childAction; }
				set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
			}

			/// <summary>
			/// These three read-only values have no setter and no dirty bit; they come only from
			/// LoadFromXml and are written only in All mode.
			/// </summary>
			public ulong PropAcl
			{
				get { return propAcl; }
			}

			public string Sacl
			{
				get { return sacl; }
			}

			public string SupportedByDefault
			{
				get { return supportedByDefault; }
			}

			/// <summary>
			/// Any string is stored as given; on an object whose mask is 0, this setter leaves
			/// dirtyMask0 at 0x20.
			/// </summary>
			public string VpSBNVMe1OptionROM
			{
				get { return vpSBNVMe1OptionROM; }
				set { dirtyMask0 |= FLD_MASK0_VPSBNVME1OPTIONROM; vpSBNVMe1OptionROM = value; }
			}

	
			/// <summary>
			/// Throws InvalidCastException when mo is not a UcsBase.
			/// </summary>
			public void AddChild(ManagedObject mo) {
				child.Add((UcsBase)mo);
			}


			public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
			{
				WriteXml(w, "biosVfSBNVMe1OptionROM", option);
			}
	
			public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
			{
				// A Dirty write of an object for which IsDirty is false produces no element at
				// all.
				if (option == WriteXmlOption.Dirty && !IsDirty())
					return;
	
				w.WriteStartElement(localName);
				// Outside Dirty mode every guarded attribute is written; in Dirty mode only those
				// whose bit is set are written.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				{
					w.WriteAttributeString("childAction", childAction);
				}
	
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1)) != 0)
				{
					w.WriteAttributeString("dn", dn);
				}
	
				// Skipped in Dirty mode and in any mode other than All.
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
				}
	
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1 << 1)) != 0)
				{
					w.WriteAttributeString("rn", rn);
				}
	
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("sacl", sacl);
				}
	
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1 << 2)) != 0)
				{
					w.WriteAttributeString("status", status);
				}
	
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("supportedByDefault", supportedByDefault);
				}
	
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSBNVME1OPTIONROM) != 0)
				{
					w.WriteAttributeString("vpSBNVMe1OptionROM", vpSBNVMe1OptionROM);
				}
	
				// A single bit controls all extra properties; lowering the first letter reverses
				// the upper-casing applied when they were loaded.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1 << 3)) != 0)
				foreach (string xtraProp in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
				// Children are nested inside this element, before the closing tag.
				childWriteXml(w, option);
				w.WriteEndElement();
			}


			public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
			{
				// This must be read while the reader is still on the element node, before it moves
				// to the attributes.
				bool isEmptyElement = r.IsEmptyElement;
				SetHandle(handle);
				// Direct field assignment here keeps parsing from changing dirtyMask0.
				while (r.MoveToNextAttribute())
				{
					try
					{

						switch(r.Name)
						{
							case "childAction":
								childAction = r.Value;
								break;
							case "dn":
								dn = r.Value;
								break;
							case "propAcl":
								propAcl = XmlConvert.ToUInt64(r.Value);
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
							case "supportedByDefault":
								supportedByDefault = r.Value;
								break;
							case "vpSBNVMe1OptionROM":
								vpSBNVMe1OptionROM = r.Value;
								break;
							default:
								// An unrecognised attribute is kept, with its first letter
								// upper-cased, so it can be written back later.
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
						}
					}
					catch
					{
						// Reached when XmlConvert rejects a propAcl value that is not an unsigned
						// 64-bit number; the raw text is kept as an extra property.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
				}
	
				// quit early
				if (isEmptyElement)
					return;
	
				// The loop ends at the first EndElement it meets, which relies on each child's
				// LoadFromXml consuming the child's own end tag.
				while (r.Read())
				{
					// end tag
					if (r.NodeType == XmlNodeType.EndElement)
						break;
	
					// child element
					if (r.NodeType == XmlNodeType.Element)
					{
						// The child's class is chosen by element name; it is added to the list
						// before it parses, and it shares this object's handle.
						UcsBase mObj = ClassFactory.CreateObject(r.Name);
						child.Add(mObj);
						mObj.LoadFromXml(r, handle);
					}
				}
			}
			/// <summary>
			/// Matches the rn declared in Meta.
			/// </summary>
			public static string MakeRn() 
			{
				return "SBNVMe1-OptionROM";
			}
	
		}
}
