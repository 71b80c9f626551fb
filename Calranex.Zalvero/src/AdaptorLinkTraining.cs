/*
 * Maps the link-training state object to and from XML and tracks changed attributes in dirtyMask0.
 * LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty and loads
 * child elements recursively. The ChildAction and LinkTraining setters mark bits, and WriteXml
 * emits all attributes, or only the marked ones in Dirty mode.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero{
	public class AdaptorLinkTraining : ZalveroManagedObject{
		/// <summary>
		/// These are the three values that LinkTrainingMeta accepts.
		/// </summary>
		public const string LINK_TRAINING_N__A = "n/a";
		public const string LINK_TRAINING_OFF = "off";
		public const string LINK_TRAINING_ON = "on";
		/// <summary>
		/// WriteXml tests bits 0x1 to 0x8 inline for dn, rn, status and the extra properties. These
		/// constants give childAction and linkTraining their own bits, and 0x3f covers all six.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		private const uint FLD_MASK0_LINKTRAINING = 0x20u;
		private const uint FLD_MASK0 = 0x3fu;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta LinkTrainingMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkTraining", "linkTraining", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"n/a", "off", "on"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Only admin and user are listed here and in AccessPrivilege; read-only is absent.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorLinkTraining", "adaptorLinkTraining", "link-training", _VersionMeta.Version204c, UcsMoMeta.AccessType.RW, new string[]{}, new string[]{"admin","user"}, new UcsPropertyMeta[]{ DnMeta,LinkTrainingMeta,RnMeta,StatusMeta} );
		public static readonly UcsMoMeta ModularMeta = AdaptorLinkTrainingModular.Meta;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		protected internal string ChildAction {
			get { return childAction; }
			// Because childAction has a setter and bit 0x10, it is sent in Dirty mode whenever it
			// has been set, not only in Normal mode.
			set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
		} private string linkTraining;
		public string LinkTraining {
			get { return linkTraining; }
			// Setting the value marks 0x20 without checking it against n/a, off or on.
			set { dirtyMask0 |= FLD_MASK0_LINKTRAINING; linkTraining = value; }
		}

		public static string[] AccessPrivilege = new string[] {"admin","user"};
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
			// The cast throws InvalidCastException if mo is not a UcsBase.
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
			WriteXml(w, "adaptorLinkTraining", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
			// In Dirty mode the whole element, children included, is skipped unless IsDirty
			// reports a change.
			if ((option == WriteXmlOption.Dirty)&&(!this.IsDirty())) return;
			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LINKTRAINING) != 0)) w.WriteAttributeString("linkTraining", linkTraining);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status);
			// One bit, 0x8, controls all extra properties together, so in Dirty mode they are
			// written all or none.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)){
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
			// This is read before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
					case "childAction":
						// Fields are assigned directly rather than through the setters, so loading
						// sets no dirty bits.
						childAction = r.Value;
					break;
					case "dn":
						dn = r.Value;
					break;
					case "linkTraining":
						linkTraining = r.Value;
					break;
					case "rn":
						rn = r.Value;
					break;
					case "status":
						status = r.Value;
					break;
					default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch(Exception) {
					// An exception inside the switch falls back to storing the attribute as an
					// extra property under its upper-cased name.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty) return;
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Without a handle the child type is resolved for the Classic model; otherwise the
				// handle's model type is used, so a non-null handle must be a ZalveroHandle or the
				// cast throws.
				UcsBase c = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Classic : ((ZalveroHandle)handle).ModelType);
				child.Add(c);
				c.LoadFromXml(r, handle);
			}
		}

		public static string MakeRn() {
			string rn = "link-training";
			return rn;
		}
	}
}
