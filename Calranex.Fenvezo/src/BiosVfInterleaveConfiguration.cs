/*
 * Holds one managed object with three writable settings, vpChannelInterleaving,
 * vpMemoryInterleaving and vpRankInterleaving, each limited by its metadata to a fixed list of
 * strings. It also carries the read-only attributes propAcl, sacl and supportedByDefault.
 * LoadFromXml copies attributes into fields, keeps unknown ones in xtraProperty, and builds nested
 * elements as children through ClassFactory. Each setter flags its own bit in dirtyMask0, and
 * WriteXml reads those bits in Dirty mode to send only what changed. The static constructor
 * records allowed values, patterns and access privileges in metadata.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class BiosVfInterleaveConfiguration : FenvezoManagedObject
	{
		/// <summary>
		/// The two values that SupportedByDefaultMeta lists; the field is filled only from loaded
		/// XML, since its property has no setter.
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		/// <summary>
		/// Channel values, matching VpChannelInterleavingMeta; the string "1-way" is also a rank
		/// value and "platform-default" occurs in all three lists, so one string can be valid for
		/// several settings.
		/// </summary>
		public const string VP_CHANNEL_INTERLEAVING_1_WAY = "1-way";
		public const string VP_CHANNEL_INTERLEAVING_2_WAY = "2-way";
		public const string VP_CHANNEL_INTERLEAVING_3_WAY = "3-way";
		public const string VP_CHANNEL_INTERLEAVING_4_WAY = "4-way";
		public const string VP_CHANNEL_INTERLEAVING_AUTO = "auto";
		public const string VP_CHANNEL_INTERLEAVING_PLATFORM_DEFAULT = "platform-default";
		public const string VP_CHANNEL_INTERLEAVING_PLATFORM_RECOMMENDED = "platform-recommended";
		/// <summary>
		/// Memory values, matching VpMemoryInterleavingMeta; they must match character for
		/// character, including the three hyphens in the NUMA entry.
		/// </summary>
		public const string VP_MEMORY_INTERLEAVING_2_WAY_NODE_INTERLEAVE = "2-way-node-interleave";
		public const string VP_MEMORY_INTERLEAVING_4_WAY_NODE_INTERLEAVE = "4-way-node-interleave";
		public const string VP_MEMORY_INTERLEAVING_8_WAY_INTERLEAVING_INTER_SOCKET = "8-way-interleaving-inter-socket";
		public const string VP_MEMORY_INTERLEAVING_NUMA_1_WAY_NODE_INTERLEAVE = "numa---1-way-node-interleave";
		public const string VP_MEMORY_INTERLEAVING_PLATFORM_DEFAULT = "platform-default";
		public const string VP_MEMORY_INTERLEAVING_PLATFORM_RECOMMENDED = "platform-recommended";
		/// <summary>
		/// Rank values, matching VpRankInterleavingMeta; unlike channel there is no 3-way but there
		/// is 8-way.
		/// </summary>
		public const string VP_RANK_INTERLEAVING_1_WAY = "1-way";
		public const string VP_RANK_INTERLEAVING_2_WAY = "2-way";
		public const string VP_RANK_INTERLEAVING_4_WAY = "4-way";
		public const string VP_RANK_INTERLEAVING_8_WAY = "8-way";
		public const string VP_RANK_INTERLEAVING_AUTO = "auto";
		public const string VP_RANK_INTERLEAVING_PLATFORM_DEFAULT = "platform-default";
		public const string VP_RANK_INTERLEAVING_PLATFORM_RECOMMENDED = "platform-recommended";
	
		#region READ ONLY PROPERTIES
		public ulong PropAcl { get { return propAcl; } }
		public string Sacl { get { return sacl;} }
		public string SupportedByDefault { get { return supportedByDefault;} }
		#endregion
	
		#region READ WRITE PROPERTIES
		/// <summary>
		/// Each setter ORs its own bit and keeps bits set earlier: channel 0x20, memory 0x40, rank
		/// 0x80. Setting memory then rank gives 0xC0, so a Dirty write sends vpMemoryInterleaving
		/// and vpRankInterleaving but not vpChannelInterleaving. No setter checks the value against
		/// the allowed list.
		/// </summary>
		public string VpChannelInterleaving { get { return vpChannelInterleaving; } set { vpChannelInterleaving = value; dirtyMask0 |= FLD_MASK0_VPCHANNELINTERLEAVING; } }
		public string VpMemoryInterleaving { get { return vpMemoryInterleaving; } set { vpMemoryInterleaving = value; dirtyMask0 |= FLD_MASK0_VPMEMORYINTERLEAVING; } }
		public string VpRankInterleaving { get { return vpRankInterleaving; } set { vpRankInterleaving = value; dirtyMask0 |= FLD_MASK0_VPRANKINTERLEAVING; } }
		#endregion
	
		/// <summary>
		/// Bits 0 to 3 are tested with literals in WriteXml for dn, rn, status and the extra
		/// attributes, so this class's flags take bits 4 to 7.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1U << 4;
		private const uint FLD_MASK0_VPCHANNELINTERLEAVING = (uint)1U << 5;
		private const uint FLD_MASK0_VPMEMORYINTERLEAVING = (uint)1U << 6;
		private const uint FLD_MASK0_VPRANKINTERLEAVING = (uint)1U << 7;
		/// <summary>
		/// Works out to 0x10 | 0x20 | 0x40 | 0x80 = 0xF0, the value MarkDirty assigns.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_VPCHANNELINTERLEAVING | FLD_MASK0_VPMEMORYINTERLEAVING | FLD_MASK0_VPRANKINTERLEAVING;
		protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
		private string childAction;
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpChannelInterleaving;
		private string vpMemoryInterleaving;
		private string vpRankInterleaving;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta PropAclMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SupportedByDefaultMeta;
		public static readonly UcsPropertyMeta VpChannelInterleavingMeta;
		public static readonly UcsPropertyMeta VpMemoryInterleavingMeta;
		public static readonly UcsPropertyMeta VpRankInterleavingMeta;
		public static readonly UcsMoMeta Meta;
		/// <summary>
		/// Holds the same six privileges given to Meta, but as a separate mutable array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
		
		public void AddChild(ManagedObject mo) 
		{ 
			child.Add(mo); 
		}
	
		/// <summary>
		/// Assigns rather than ORs, so dirtyMask0 ends as exactly 0xF0. All three settings and
		/// childAction are flagged, while the bits for dn, rn, status and extras are cleared.
		/// </summary>
		public override void MarkDirty()
		{				
			dirtyMask0 = FLD_MASK0;			
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "biosVfInterleaveConfiguration", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object produces no element at all.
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
			// propAcl, sacl and supportedByDefault have no dirty bit and are written only under
			// All.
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
			// Each setting is written in any mode other than Dirty, or in Dirty mode when its own
			// bit is set; the order matches the attribute order used under All.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCHANNELINTERLEAVING) != 0)
			{	
				w.WriteAttributeString("vpChannelInterleaving", vpChannelInterleaving);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPMEMORYINTERLEAVING) != 0)
			{	
				w.WriteAttributeString("vpMemoryInterleaving", vpMemoryInterleaving);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPRANKINTERLEAVING) != 0)
			{	
				w.WriteAttributeString("vpRankInterleaving", vpRankInterleaving);
			}
			// The block closes on the same line as the foreach, so childWriteXml below runs for
			// every option; only the extra attributes depend on bit 3.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0) 
			{
				foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);}
				base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving onto attributes, because IsEmptyElement is only reported
			// while the reader is on the element itself.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Loading assigns fields directly, not through the setters, so no dirty bits are
			// raised and a Dirty write straight after a load is shaped only by bits set
			// beforehand.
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
							// If the text is not an unsigned 64-bit number, for example "-1" or
							// "12x", the parse throws; the raw text is stored under "PropAcl" in
							// xtraProperty and propAcl is left unchanged.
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
					case "vpChannelInterleaving":
						{
							try { vpChannelInterleaving = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "vpMemoryInterleaving":
						{
							try { vpMemoryInterleaving = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					case "vpRankInterleaving":
						{
							try { vpRankInterleaving = r.Value; } catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
							break;
						}
					// Unknown attributes are kept with their first letter raised, and WriteXml
					// lowers it again on output.
					default:
						{
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}
			}
			if (empty)
				return;
			// Stops at this element's end tag and skips non-element nodes; each child element is
			// built by name, added to child first, then loaded from its start tag with the same
			// handle.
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
		/// Fixed relative name, the same string Meta receives as its third argument.
		/// </summary>
		public static string MakeRn()
		{
			return "Interleave-Configuration";
		}
		
		static BiosVfInterleaveConfiguration()
		{
			// Dn and Rn take 0 and 256 in the slots that the other properties leave null.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{ @"0-4294967295" });
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{ @"0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{ @"0-4294967295" });
			// Sacl accepts up to five comma-separated entries from none, del, mod, addchild and
			// cascade; Status accepts up to four from removed, created, modified and deleted, for
			// example "created,modified".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{} , new string[]{ @"0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{} , new string[]{ @"0-4294967295" });
			SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes" }, new string[]{ @"0-4294967295" });
			// These lists repeat the public constants above, so adding a value means changing both
			// places.
			VpChannelInterleavingMeta = new UcsPropertyMeta("VpChannelInterleaving", "vpChannelInterleaving", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "3-way", "4-way", "auto", "platform-default", "platform-recommended" }, new string[]{ @"0-4294967295" });
			VpMemoryInterleavingMeta = new UcsPropertyMeta("VpMemoryInterleaving", "vpMemoryInterleaving", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "2-way-node-interleave", "4-way-node-interleave", "8-way-interleaving-inter-socket", "numa---1-way-node-interleave", "platform-default", "platform-recommended" }, new string[]{ @"0-4294967295" });
			VpRankInterleavingMeta = new UcsPropertyMeta("VpRankInterleaving", "vpRankInterleaving", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "4-way", "8-way", "auto", "platform-default", "platform-recommended" }, new string[]{ @"0-4294967295" });
			// Lists the property metadata in the same alphabetical order that WriteXml uses for
			// attributes; childAction has no entry here.
			Meta = new UcsMoMeta("BiosVfInterleaveConfiguration", "biosVfInterleaveConfiguration", "Interleave-Configuration" , _VersionMeta.Version222c, UcsMoMeta.AccessType.Implicit, new string[]{}, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpChannelInterleavingMeta, VpMemoryInterleavingMeta, VpRankInterleavingMeta });
		}
	}
}
