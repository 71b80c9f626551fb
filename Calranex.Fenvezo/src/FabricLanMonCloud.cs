/*
 * Converts a LAN monitoring cloud object between XML and typed properties, and it offers no public
 * setters. Mode and Sacl are read-only, and only the protected internal ChildAction setter sets a
 * mask bit. LoadFromXml fills fields from attributes and builds children through ClassFactory.
 * WriteXml emits either everything or, under DirtyOnly, only the flagged attributes. The static
 * constructor builds the metadata and privileges once.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class FabricLanMonCloud : FenvezoManagedObject
	{
		public const string MODE_END_HOST = "end-host";
		public const string MODE_SWITCH = "switch";
		private const uint FLD_MASK0_CHILDACTION = 16U;
		/// <summary>
		/// The value 31 covers the four lower bits that gate dn, rn, status and the extra
		/// attributes, plus bit 16 for childAction.
		/// </summary>
		private const uint FLD_MASK0 = 31U;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta ModeMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege;
		private string childAction;
		private string mode;
		private string sacl;
		/// <summary>
		/// After this call a DirtyOnly write emits childAction, dn, rn, status and every extra
		/// attribute, but still not mode or sacl, which have no mask bit.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 31U;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				this.dirtyMask0 |= 16U;
				this.childAction = value;
			}
		}
		/// <summary>
		/// There is no setter, so mode is set only by LoadFromXml and written back only under the
		/// Default option.
		/// </summary>
		public string Mode
		{
			get
			{
				return this.mode;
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
			this.child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			this.WriteXml(w, "fabricLanMonCloud", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Under DirtyOnly a clean object writes nothing, not even the element.
			if (option == WriteXmlOption.DirtyOnly && !(this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 16U) != 0U)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1U) != 0U)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			// Because mode and sacl have no mask bit, only Default writes them.
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("mode", this.mode);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2U) != 0U)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4U) != 0U)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Bit 8 gates all extra attributes at once, and their keys go back through
			// CoreUtils.FirstCharLower.
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8U) != 0U)
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// IsEmptyElement is captured before the reader moves to the attributes. Known attributes
		/// set fields without touching dirtyMask0, and unknown or failing ones go to xtraProperty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "mode":
						this.mode = r.Value;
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
					{
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
					}
				}
				catch
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reading stops at the first EndElement, which relies on each child's LoadFromXml
			// consuming its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else
				{
					if (r.NodeType != XmlNodeType.Element)
					{
						continue;
					}
					// Each child's type comes only from its element name through ClassFactory, and
					// the child shares this object's handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		/// <summary>
		/// The fixed relative name is the same text as the third argument of Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "lanmon";
		}
		static FabricLanMonCloud()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{
			}, new string[]{
				"0-4294967295"
			});
			// The metadata is ReadOnly and lists "end-host" and "switch", which match the MODE_
			// constants.
			ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
				"end-host",
				"switch"
			}, new string[]{
				"0-4294967295"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{
			}, new string[]{
				"0-4294967295"
			});
			// Sacl carries Version302a, while the other properties carry Version141i.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			// Here Meta's first string array names three classes, and its privileges match
			// AccessPrivilege.
			Meta = new UcsMoMeta("FabricLanMonCloud", "fabricLanMonCloud", "lanmon", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[]{
				"FabricEthLanFlowMonitoring",
				"FabricEthMonLan",
				"StatsThresholdPolicy"
			}, new string[]{
				"admin",
				"ext-lan-config",
				"ext-lan-policy"
			}, new UcsPropertyMeta[]{
				DnMeta,
				ModeMeta,
				RnMeta,
				SaclMeta,
				StatusMeta
			});
			AccessPrivilege = new string[]{
				"admin",
				"ext-lan-config",
				"ext-lan-policy"
			};
		}
	}
}
