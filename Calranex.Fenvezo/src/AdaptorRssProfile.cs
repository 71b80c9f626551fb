/*
 * Models a managed object holding one editable receive-side-scaling setting ("disabled" or
 * "enabled") and reads and writes it as an adaptorRssProfile XML element. Setters record each edit
 * as a bit in dirtyMask0, and WriteXml checks those bits under the Dirty option so that only
 * changed attributes are emitted. LoadFromXml assigns fields straight from attributes without
 * touching the mask, then builds nested children through ClassFactory and passes the reader to
 * each. Meta and MakeRn share the relative name "rss".
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;
	
	public class AdaptorRssProfile : FenvezoManagedObject
	{
		public const string RECEIVE_SIDE_SCALING_DISABLED = "disabled";
		public const string RECEIVE_SIDE_SCALING_ENABLED = "enabled";
		/// <summary>
		/// Bits 16 and 32 sit above the low bits 1, 2, 4 and 8, which WriteXml tests for dn, rn,
		/// status and the extra attributes, so each flag maps to one attribute.
		/// </summary>
		private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)1 << 4;
		private const UInt32 FLD_MASK0_RECEIVESIDESCALING = (UInt32)1 << 5;
		/// <summary>
		/// 16 | 32 | 15 = 63, which covers every bit that WriteXml tests.
		/// </summary>
		private const UInt32 FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_RECEIVESIDESCALING | (UInt32)15;
		
        #region Property Metadata

        // Property Meta for Dn.
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for ReceiveSideScaling.
        public static readonly UcsPropertyMeta ReceiveSideScalingMeta = new UcsPropertyMeta("ReceiveSideScaling", "receiveSideScaling", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{RECEIVE_SIDE_SCALING_DISABLED, RECEIVE_SIDE_SCALING_ENABLED}, new string[]{"0-4294967295"});

        // Property Meta for Rn.
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for Sacl.
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        // Property Meta for Status.
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        #endregion
        
		
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorRssProfile", "adaptorRssProfile", "rss", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "ls-config-policy", "ls-network", "ls-server-policy"}, new UcsPropertyMeta[]{DnMeta, ReceiveSideScalingMeta, RnMeta, SaclMeta, StatusMeta});
		
		private string childAction;
		private string receiveSideScaling;
		private string sacl;
		
		public static string[] AccessPrivilege = new string[]{"admin", "ls-config-policy", "ls-network", "ls-server-policy"};
		
		/// <summary>
		/// Sets all six bits, so a following Dirty write emits every attribute except sacl, which
		/// has no bit.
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
		/// Assigning ORs in bit 32. For example, from a clear mask, setting "enabled" leaves the
		/// mask at 32, and a Dirty write then emits receiveSideScaling but not dn, rn or status.
		/// </summary>
		public string ReceiveSideScaling {
			get { return receiveSideScaling; }
			set {
				dirtyMask0 |= FLD_MASK0_RECEIVESIDESCALING;
				receiveSideScaling = value;
			}
		}
		
		public string Sacl {
			get { return sacl; }
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. Added
		/// children are written inside this element by childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo)  {
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "adaptorRssProfile", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
				w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
				w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RECEIVESIDESCALING) != 0))
				w.WriteAttributeString("receiveSideScaling", receiveSideScaling);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
				w.WriteAttributeString("rn", rn);
			// sacl has no dirty bit, so only the All option writes it.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
				w.WriteAttributeString("status", status);
			// Attributes kept in xtraProperty get their first letter lowered again, which reverses
			// the raise done in LoadFromXml.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
				foreach (var pair in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
				}
			}
			// Children come after every attribute, because XmlWriter accepts attributes only
			// before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving onto the attributes, because once the reader sits on an
			// attribute it no longer reports the element's emptiness.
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
						case "receiveSideScaling":
							receiveSideScaling = r.Value;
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
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag, so reading on would consume the
			// parent's nodes.
			if (isEmpty) return;
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element. Text and other node kinds are skipped.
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
		/// Takes no naming properties, so every instance has the same "rss" that Meta declares.
		/// </summary>
		public static string MakeRn() {
			return "rss";
		}
	}
}
