/*
 * Maps the "adaptorRssProfile" XML element, named "rss", to an object whose one settable value is
 * receiveSideScaling. LoadFromXml fills fields from attributes, keeps unknown attributes in
 * xtraProperty and builds child objects through ClassFactory. WriteXml writes the same attribute
 * names back, then the children. Setters and MarkDirty set bits in dirtyMask0, and in DirtyOnly
 * mode WriteXml emits only the attributes whose bits are set.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AdaptorRssProfile : ZalveroManagedObject
	{
		/// <summary>
		/// Bit for receiveSideScaling, the first above 0x01, 0x02, 0x04 and 0x08, which WriteXml
		/// tests for dn, rn, status and the extra properties.
		/// </summary>
		internal const uint FLD_MASK0_RECEIVESIDESCALING = 0x10;
		/// <summary>
		/// All five bits together: 0x01|0x02|0x04|0x08|0x10 = 0x1f.
		/// </summary>
		internal const uint FLD_MASK0 = 0x1f;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta ReceiveSideScalingMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;
		private String childAction;
		private String receiveSideScaling;
		/// <summary>
		/// Sets every bit, so a DirtyOnly write emits dn, receiveSideScaling, rn, status and all
		/// extra properties; childAction stays out because it is written only in Normal mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal String ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public String ReceiveSideScaling
		{
			get
			{
				return receiveSideScaling;
			}
			set
			{
				// The value is not checked here against ReceiveSideScalingMeta, whose list holds
				// both capitalized and lowercase spellings.
				dirtyMask0 |= FLD_MASK0_RECEIVESIDESCALING;
				receiveSideScaling = value;
			}
		}
		public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "adaptorRssProfile", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// When IsDirty reports false, DirtyOnly writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.DirtyOnly
			    && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Any option other than DirtyOnly writes these attributes unconditionally; DirtyOnly
			// writes each one only when its bit is set.
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & FLD_MASK0_RECEIVESIDESCALING) != 0)
			{
				w.WriteAttributeString("receiveSideScaling", receiveSideScaling);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x02) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.DirtyOnly
			    || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string name in xtraProperty.Keys)
				{
					// LoadFromXml stored these names with the first letter capitalized, and
					// lowering it here gives back the attribute name that was read.
					w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
				}
			}
			// Children come after every attribute, because XmlWriter needs attributes written
			// before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before walking the attributes, since once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle (handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "receiveSideScaling": receiveSideScaling = r.Value; break;
						case "rn": rn = r.Value; break;
						case "status": status = r.Value; break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty) return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ManagedObjectDme : ((ZalveroHandle) handle).ModelType);
				child.Add(obj);
				obj.LoadFromXml(r, handle);
			}
		}
		public static string MakeRn()
		{
			
			// Constant, matching the "rss" naming pattern given to Meta, so no key is needed.
			return "rss";
		}
		public AdaptorRssProfile()
		{
		}
		static AdaptorRssProfile()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
			ReceiveSideScalingMeta = new UcsPropertyMeta("ReceiveSideScaling", "receiveSideScaling", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", }, new string[]{"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed", }, new string[]{"0-4294967295"});
			Meta = new UcsMoMeta("AdaptorRssProfile", "adaptorRssProfile", "rss", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] {DnMeta, ReceiveSideScalingMeta, RnMeta, StatusMeta});
			ModularMeta = AdaptorRssProfileModular.Meta;
		}
	}
}
