/*
 * Holds one managed object with one writable setting, vpIntelVirtualizationTechnology, whose
 * allowed values are four fixed strings, plus the read-only attributes propAcl, sacl and
 * supportedByDefault. LoadFromXml fills the fields straight from an element's attributes. It then
 * builds each nested element as a child through ClassFactory, passing down the same handle.
 * Setters on writable members OR a bit into dirtyMask0, and WriteXml in Dirty mode uses those bits
 * to send only the changed attributes. The static constructor builds the property and object
 * metadata, with allowed values and access privileges.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class BiosVfIntelVirtualizationTechnology : FenvezoManagedObject
	{
		/// <summary>
		/// The two values that SupportedByDefaultMeta lists; the field itself only comes from
		/// loaded XML, since its property has no setter.
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		/// <summary>
		/// The four values that VpIntelVirtualizationTechnologyMeta allows; the setter does not
		/// check against them, so any string is stored and written out.
		/// </summary>
		public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_DISABLED = "disabled";
		public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_ENABLED = "enabled";
		public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_PLATFORM_DEFAULT = "platform-default";
		public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_PLATFORM_RECOMMENDED = "platform-recommended";
	
		#region READ ONLY PROPERTIES
		public ulong PropAcl { get { return propAcl; } }
		public string Sacl { get { return sacl;} }
		public string SupportedByDefault { get { return supportedByDefault;} }
		#endregion
	
		#region READ WRITE PROPERTIES
		/// <summary>
		/// Setting flags bit 5 (0x20) in dirtyMask0 so a Dirty write includes this attribute;
		/// assigning the value it already holds still flags it.
		/// </summary>
		public string VpIntelVirtualizationTechnology { get { return vpIntelVirtualizationTechnology; } set { vpIntelVirtualizationTechnology = value; dirtyMask0 |= FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY; } }
		#endregion
	
		/// <summary>
		/// WriteXml tests bits 0 to 3 of dirtyMask0 with literals for dn, rn, status and the extra
		/// attributes, so this class's own flags start at bit 4; FLD_MASK0 works out to 0x10 | 0x20
		/// = 0x30.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1U << 4;
		private const uint FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY = (uint)1U << 5;
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY;
		protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
		private string childAction;
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpIntelVirtualizationTechnology;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta PropAclMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SupportedByDefaultMeta;
		public static readonly UcsPropertyMeta VpIntelVirtualizationTechnologyMeta;
		public static readonly UcsMoMeta Meta;
		/// <summary>
		/// Holds the same six privileges passed to Meta, but as a separate mutable array, so
		/// changing one leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
		
		public void AddChild(ManagedObject mo) 
		{ 
			child.Add(mo); 
		}
	
		/// <summary>
		/// Assigns rather than ORs: afterwards dirtyMask0 is exactly 0x30, so childAction and the
		/// setting are flagged while bits 0 to 3 for dn, rn, status and extras are cleared.
		/// </summary>
		public override void MarkDirty()
		{				
			dirtyMask0 = FLD_MASK0;			
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "biosVfIntelVirtualizationTechnology", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{	
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
			{	
				w.WriteAttributeString("dn", dn);
			}
			// The read-only attributes have no dirty bit and are written only under All, never in
			// Dirty or any other mode.
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0)
			{	
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0)
			{	
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("supportedByDefault", supportedByDefault);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY) != 0)
			{	
				w.WriteAttributeString("vpIntelVirtualizationTechnology", vpIntelVirtualizationTechnology);
			}
			// The block closes on the same line as the foreach, so childWriteXml below runs for
			// every option; only the extra attributes depend on bit 3.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0) 
			{
				// Keys pass through CoreUtils.FirstCharLower, the counterpart of the
				// FirstCharUpper call LoadFromXml uses when storing them.
				foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);}
				base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute it no longer reports the element as empty; a self-closing element then
			// skips the child loop.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Fields are assigned directly, not through the setters, so loading leaves dirtyMask0
			// as it was.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "childAction":
						{
							try { childAction = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "dn":
						{
							try { dn = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "propAcl":
						{
							// XmlConvert.ToUInt64 throws on text such as "abc", "-1" or anything
							// above 18446744073709551615; the raw text then goes into xtraProperty
							// under "PropAcl" and propAcl keeps its earlier value.
							try { propAcl = XmlConvert.ToUInt64(r.Value); } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "rn":
						{
							try { rn = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "sacl":
						{
							try { sacl = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "status":
						{
							try { status = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "supportedByDefault":
						{
							try { supportedByDefault = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "vpIntelVirtualizationTechnology":
						{
							try { vpIntelVirtualizationTechnology = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					// Unrecognised attributes are kept so WriteXml can send them back out.
					default:
						{
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}
			}
			if (empty)
				return;
			// Reads up to this element's end tag and skips text, whitespace and comments; each
			// element is created by name, added to child, then handed the reader on its start tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				UcsBase t = ClassFactory.CreateObject(r.Name);
				child.Add(t);
				t.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// Fixed relative name, the same string given to Meta as its third argument.
		/// </summary>
		public static string MakeRn()
		{
			return "Intel-Virtualization-Technology";
		}
		
		static BiosVfIntelVirtualizationTechnology()
		{
			// Dn and Rn take 0 and 256 in the slots that the other properties leave null.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{ @"0-4294967295" });
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{ @"0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{ @"0-4294967295" });
			// The Sacl pattern accepts up to five comma-separated entries from none, del, mod,
			// addchild and cascade, for example "del,mod"; the Status pattern accepts up to four
			// from removed, created, modified and deleted.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{} , new string[]{ @"0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{} , new string[]{ @"0-4294967295" });
			SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes" }, new string[]{ @"0-4294967295" });
			VpIntelVirtualizationTechnologyMeta = new UcsPropertyMeta("VpIntelVirtualizationTechnology", "vpIntelVirtualizationTechnology", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[]{ @"0-4294967295" });
			Meta = new UcsMoMeta("BiosVfIntelVirtualizationTechnology", "biosVfIntelVirtualizationTechnology", "Intel-Virtualization-Technology" , _VersionMeta.Version111j, UcsMoMeta.AccessType.Implicit, new string[]{}, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntelVirtualizationTechnologyMeta });
		}
	}
}
