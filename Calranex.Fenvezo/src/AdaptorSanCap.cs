/*
 * Represents a managed object with one editable host-NVRAM setting ("full" or "none") and converts
 * it to and from an adaptorSanCap XML element. Edits through setters flag bits in dirtyMask0, and
 * WriteXml uses them to limit Dirty output to changed attributes. LoadFromXml sets fields straight
 * from attributes without marking them, keeps unrecognised ones in xtraProperty, and recursively
 * loads nested elements built by ClassFactory. Meta and MakeRn share the fixed relative name
 * "san".
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;
	
	public class AdaptorSanCap : FenvezoManagedObject
	{
		public const string HOST_NVRAM_FULL = "full";
		public const string HOST_NVRAM_NONE = "none";
		/// <summary>
		/// Bits 16 and 32 do not overlap the bits 1, 2, 4 and 8 that WriteXml checks for dn, rn,
		/// status and extra attributes.
		/// </summary>
		private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)1 << 4;
		private const UInt32 FLD_MASK0_HOSTNVRAM = (UInt32)1 << 5;
		/// <summary>
		/// 16 | 32 | 15 evaluates to 63, every bit WriteXml reads.
		/// </summary>
		private const UInt32 FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_HOSTNVRAM | (UInt32)15;
		
        #region Property Metadata

        // Property Meta for Dn.
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for HostNvram.
        public static readonly UcsPropertyMeta HostNvramMeta = new UcsPropertyMeta("HostNvram", "hostNvram", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{HOST_NVRAM_FULL, HOST_NVRAM_NONE}, new string[]{"0-4294967295"});

        // Property Meta for Rn.
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for Sacl.
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for Status.
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        #endregion
        
		
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorSanCap", "adaptorSanCap", "san", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"read-only"}, new UcsPropertyMeta[]{DnMeta, HostNvramMeta, RnMeta, SaclMeta, StatusMeta});
		
		private string childAction;
		private string hostNvram;
		private string sacl;
		
		public static string[] AccessPrivilege = new string[]{"read-only"};
		
		/// <summary>
		/// Overwrites rather than ORs the mask, so all six attributes count as changed. sacl is
		/// still skipped under Dirty.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction {
			get { return childAction; }
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		
		/// <summary>
		/// Assignment sets bit 32 even when the value is unchanged. Setting "none" on a clean
		/// object makes the mask 32, so a Dirty write carries only hostNvram among the masked
		/// attributes.
		/// </summary>
		public string HostNvram {
			get { return hostNvram; }
			set {
				dirtyMask0 |= FLD_MASK0_HOSTNVRAM;
				hostNvram = value;
			}
		}
		
		public string Sacl {
			get { return sacl; }
		}
		
		public void AddChild(ManagedObject mo)  {
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "adaptorSanCap", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty emits no element at all.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
				w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
				w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HOSTNVRAM) != 0))
				w.WriteAttributeString("hostNvram", hostNvram);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
				w.WriteAttributeString("rn", rn);
			// With no dirty bit for sacl, it appears only under All.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
				w.WriteAttributeString("status", status);
			// Names in xtraProperty are written with a lowered first letter, matching how
			// LoadFromXml raised it.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
				foreach (var pair in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read first, because moving to attributes repositions the reader off the element
			// node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "hostNvram":
							hostNvram = r.Value;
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
						default:
							// Any attribute not named above is kept with its first letter raised,
							// so WriteXml can write it back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element ends here; continuing would read nodes that belong to the
			// parent.
			if (isEmpty) return;
			// Nested elements load through their own LoadFromXml, which consumes their end tags,
			// so the EndElement seen here is this element's.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				} else if (r.NodeType == XmlNodeType.Element) {
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					child.Add(ucsBase);
					ucsBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Has no naming parameters, so the result is always "san", the same prefix that Meta
		/// declares.
		/// </summary>
		public static string MakeRn() {
			return "san";
		}
	}
}
