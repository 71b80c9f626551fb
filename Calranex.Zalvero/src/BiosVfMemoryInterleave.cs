/*
 * Models the memory-interleave BIOS setting as a managed object that holds three string options
 * (channel, memory and rank interleave) and converts to and from XML. Property setters record
 * changes as bits in dirtyMask0. WriteXml reads those bits to emit either every attribute or only
 * the changed ones. LoadFromXml fills the fields straight from the reader's attributes without
 * touching the mask, so loading alone sets no dirty bits. Unknown attributes go to xtraProperty,
 * and nested elements become child objects built by ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	public class BiosVfMemoryInterleave : ZalveroManagedObject {
		/// <summary>
		/// Allowed values for VpChannelInterLeave; they match the value list in
		/// VpChannelInterLeaveMeta.
		/// </summary>
		public const string VP_CHANNEL_INTER_LEAVE_1_WAY = "1-way";
		public const string VP_CHANNEL_INTER_LEAVE_2_WAY = "2-way";
		public const string VP_CHANNEL_INTER_LEAVE_3_WAY = "3-way";
		public const string VP_CHANNEL_INTER_LEAVE_4_WAY = "4-way";
		public const string VP_CHANNEL_INTER_LEAVE_AUTO = "auto";
		public const string VP_CHANNEL_INTER_LEAVE_PLATFORM_DEFAULT = "platform-default";
		public const string VP_MEMORY_INTER_LEAVE_1_WAY_NODE_INTERLEAVE = "1 Way Node Interleave";
		public const string VP_MEMORY_INTER_LEAVE_2_WAY_NODE_INTERLEAVE = "2 Way Node Interleave";
		public const string VP_MEMORY_INTER_LEAVE_4_WAY_NODE_INTERLEAVE = "4 Way Node Interleave";
		public const string VP_MEMORY_INTER_LEAVE_8_WAY_NODE_INTERLEAVE = "8 Way Node Interleave";
		public const string VP_MEMORY_INTER_LEAVE_DISABLED = "Disabled";
		public const string VP_MEMORY_INTER_LEAVE_ENABLED = "Enabled";
		/// <summary>
		/// The underscore-prefixed constants hold the lower-case spellings, which
		/// VpMemoryInterLeaveMeta accepts alongside the capitalized Disabled and Enabled.
		/// </summary>
		public const string _VP_MEMORY_INTER_LEAVE_DISABLED = "disabled";
		public const string _VP_MEMORY_INTER_LEAVE_ENABLED = "enabled";
		public const string VP_MEMORY_INTER_LEAVE_PLATFORM_DEFAULT = "platform-default";
		public const string VP_RANK_INTER_LEAVE_1_WAY = "1-way";
		public const string VP_RANK_INTER_LEAVE_2_WAY = "2-way";
		public const string VP_RANK_INTER_LEAVE_4_WAY = "4-way";
		public const string VP_RANK_INTER_LEAVE_8_WAY = "8-way";
		public const string VP_RANK_INTER_LEAVE_AUTO = "auto";
		public const string VP_RANK_INTER_LEAVE_PLATFORM_DEFAULT = "platform-default";
		/// <summary>
		/// LoadFromXml assigns these fields directly and bypasses the setters. childAction has no
		/// public setter and is written out only under WriteXmlOption.All.
		/// </summary>
		private string childAction;
		private string vpChannelInterLeave;
		private string vpMemoryInterLeave;
		private string vpRankInterLeave;
		
		/// <summary>
		/// WriteXml already uses bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and xtraProperty, so
		/// the three settings take 0x10, 0x20 and 0x40.
		/// </summary>
		private const uint FLD_MASK0_VPCHANNELINTERLEAVE = 0x10;
		private const uint FLD_MASK0_VPMEMORYINTERLEAVE = 0x20;
		private const uint FLD_MASK0_VPRANKINTERLEAVE = 0x40;
		/// <summary>
		/// Union of all seven bits from 0x01 to 0x40, which is 0x7F; MarkDirty uses it.
		/// </summary>
		private const uint FLD_MASK0 = 0x7F;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta VpChannelInterLeaveMeta = new UcsPropertyMeta("VpChannelInterLeave", "vpChannelInterLeave", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "3-way", "4-way", "auto", "platform-default" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Unlike the other settings, this property is tagged with _VersionMeta.Version201a and
		/// accepts nine values, including both casings of Disabled and Enabled.
		/// </summary>
		public static readonly UcsPropertyMeta VpMemoryInterLeaveMeta = new UcsPropertyMeta("VpMemoryInterLeave", "vpMemoryInterLeave", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1 Way Node Interleave", "2 Way Node Interleave", "4 Way Node Interleave", "8 Way Node Interleave", "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta VpRankInterLeaveMeta = new UcsPropertyMeta("VpRankInterLeave", "vpRankInterLeave", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "4-way", "8-way", "auto", "platform-default" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Registers the XML name biosVfMemoryInterleave, the rn Memory-Interleave (the same string
		/// MakeRn returns), read-write access, the admin privilege and the six property metas.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfMemoryInterleave", "biosVfMemoryInterleave", "Memory-Interleave", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpChannelInterLeaveMeta, VpMemoryInterLeaveMeta, VpRankInterLeaveMeta });
		
		public static readonly UcsMoMeta ModularMeta = BiosVfMemoryInterleaveModular.Meta;

		/// <summary>
		/// Sets every bit, so a Dirty-mode write emits dn, rn, status, the three settings and
		/// xtraProperty; childAction still appears only under All.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } }
		public string VpChannelInterLeave {
			get { return vpChannelInterLeave; }
			// Each setter ORs in its own bit and never clears the others. For example, setting
			// VpRankInterLeave on a mask of 0 leaves 0x40, so a Dirty write emits only the
			// vpRankInterLeave attribute plus whatever the children write.
			set { dirtyMask0 |= FLD_MASK0_VPCHANNELINTERLEAVE; vpChannelInterLeave = value; }
		}
		public string VpMemoryInterLeave {
			get { return vpMemoryInterLeave; }
			set { dirtyMask0 |= FLD_MASK0_VPMEMORYINTERLEAVE; vpMemoryInterLeave = value; }
		}
		public string VpRankInterLeave {
			get { return vpRankInterLeave; }
			set { dirtyMask0 |= FLD_MASK0_VPRANKINTERLEAVE; vpRankInterLeave = value; }
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Uses this class's own element name; the overload below takes a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "biosVfMemoryInterleave", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, an object that IsDirty reports as unchanged writes no element at all,
			// so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);

			// Each attribute is written when the mode is anything other than Dirty, or when its
			// bit is set. childAction alone is limited to All mode.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
				w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
				w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCHANNELINTERLEAVE) != 0)
				w.WriteAttributeString("vpChannelInterLeave", vpChannelInterLeave);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPMEMORYINTERLEAVE) != 0)
				w.WriteAttributeString("vpMemoryInterLeave", vpMemoryInterLeave);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPRANKINTERLEAVE) != 0)
				w.WriteAttributeString("vpRankInterLeave", vpRankInterLeave);
			// Bit 0x8 gates all extra attributes together. Keys were stored with an upper-case
			// first letter and are written back with a lower-case one.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}

			// Children are written inside this element, with the same option, before the element
			// is closed.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) { 
			// Captured before moving onto the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			
			// Known attribute names map to fields. Any other name is stored in xtraProperty with
			// its first character upper-cased, so foo becomes Foo.
			while(r.MoveToNextAttribute()) {
			try {
			switch(r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "rn":
					rn = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "vpChannelInterLeave":
					vpChannelInterLeave = r.Value;
					break;
				case "vpMemoryInterLeave":
					vpMemoryInterLeave = r.Value;
					break;
				case "vpRankInterLeave":
					vpRankInterLeave = r.Value;
					break;
				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch (Exception) {
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
			}
			// A self-closing element has no children and no end tag to consume, so reading stops
			// after its attributes.
			if (isEmpty) return;
			// Relies on each child's LoadFromXml consuming through its own end tag, so the first
			// EndElement seen here belongs to this element; text and other non-element nodes are
			// skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child's type comes from the element name. When a handle is given it is cast
				// to ZalveroHandle to get the model type; without one, ModelType.UCS is used.
				UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.UCS));
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// Returns the fixed rn that is also registered in Meta.
		/// </summary>
		public static string MakeRn() {
			return "Memory-Interleave";		
		}
		
		public static string[] AccessPrivilege = new string[] {"admin"};
	};
}
