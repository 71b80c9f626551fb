/*
 * Represents the port-profiles object, whose attributes are only read from XML and cannot be set
 * through this class. LoadFromXml copies known attributes into fields, keeps unknown ones in
 * xtraProperty and loads nested elements as children. WriteXml echoes the attributes back only in
 * Normal mode. In any other mode that passes the dirty check, it writes the bare element with its
 * children.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero{
	public class AdaptorPortProfiles : ZalveroManagedObject{
		/// <summary>
		/// 0xf sets the four low bits, but WriteXml here never tests individual bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// Every property uses AccessType.Implicit and Meta uses AccessType.IO, whereas the other
		/// adaptor objects use Read and RW.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The count is held as a string like every other property here, and this class never
		/// parses it as a number.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortProfilesCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortProfilesCount", "portProfilesCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortProfilesNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortProfilesName", "portProfilesName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorPortProfiles", "adaptorPortProfiles", "port-profiles", _VersionMeta.Version151f, UcsMoMeta.AccessType.IO, new string[]{}, new string[]{"admin","read-only","user"}, new UcsPropertyMeta[]{ DnMeta,PortProfilesCountMeta,PortProfilesNameMeta,RnMeta,StatusMeta} );
		public static readonly UcsMoMeta ModularMeta = AdaptorPortProfilesModular.Meta;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		protected internal string ChildAction {
			get { return childAction; }
		} private string portProfilesCount;
		/// <summary>
		/// This property has only a getter: the value is set solely by LoadFromXml, so no dirty bit
		/// is ever recorded for it.
		/// </summary>
		public string PortProfilesCount {
			get { return portProfilesCount; }
		} private string portProfilesName;
		public string PortProfilesName {
			get { return portProfilesName; }
		}

		public static string[] AccessPrivilege = new string[] {"admin","user","read-only"};
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
			WriteXml(w, "adaptorPortProfiles", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
			if ((option == WriteXmlOption.Dirty)&&(!this.IsDirty())) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction", childAction);
			// Every attribute, dn and rn included, depends on Normal mode alone. A Dirty write
			// that passes the IsDirty check therefore produces an element with no attributes.
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("portProfilesCount", portProfilesCount);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("portProfilesName", portProfilesName);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("status", status);
			// Children are written after the attributes, because XmlWriter requires attributes to
			// come before any child content of an element.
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
						// Fields are assigned directly, since the properties have no setters and
						// no dirty bits exist for them.
						childAction = r.Value;
					break;
					case "dn":
						dn = r.Value;
					break;
					case "portProfilesCount":
						portProfilesCount = r.Value;
					break;
					case "portProfilesName":
						portProfilesName = r.Value;
					break;
					case "rn":
						rn = r.Value;
					break;
					case "status":
						status = r.Value;
					break;
					default:
						// Unknown attributes are kept under an upper-cased name, but WriteXml here
						// never writes xtraProperty back out, so they are kept without being
						// echoed.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch(Exception) {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty) return;
			while(r.Read()) {
				// The loop returns at the first end tag. That tag is this element's own only if
				// each child's LoadFromXml consumes its subtree through its own end tag.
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
			string rn = "port-profiles";
			return rn;
		}
	}
}
