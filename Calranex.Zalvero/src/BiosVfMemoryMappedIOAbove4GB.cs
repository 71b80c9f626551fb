/*
 * Models the memory-mapped-IO-above-4GB BIOS setting as a managed object with one string option,
 * following the same pattern as BiosVfMemoryInterleave. The setter marks bit 0x10 of dirtyMask0,
 * and WriteXml emits either every attribute or only the dirty ones depending on the option.
 * LoadFromXml reads attributes into fields, sends unknown ones to xtraProperty and hands nested
 * elements to ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	public class BiosVfMemoryMappedIOAbove4GB : ZalveroManagedObject {
		/// <summary>
		/// Accepted values. Both casings of Disabled and Enabled appear in
		/// VpMemoryMappedIOAbove4GBMeta, with the lower-case ones under the underscore-prefixed
		/// names.
		/// </summary>
		public const string VP_MEMORY_MAPPED_IOABOVE4_GB_DISABLED = "Disabled";
		public const string VP_MEMORY_MAPPED_IOABOVE4_GB_ENABLED = "Enabled";
		public const string _VP_MEMORY_MAPPED_IOABOVE4_GB_DISABLED = "disabled";
		public const string _VP_MEMORY_MAPPED_IOABOVE4_GB_ENABLED = "enabled";
		public const string VP_MEMORY_MAPPED_IOABOVE4_GB_PLATFORM_DEFAULT = "platform-default";
		private string childAction;
		private string vpMemoryMappedIOAbove4GB;
		/// <summary>
		/// With only one setting, its bit is 0x10, and the full mask 0x1F covers dn, rn, status,
		/// xtraProperty and this setting.
		/// </summary>
		private const uint FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB = 0x10;
		private const uint FLD_MASK0 = 0x1F;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta VpMemoryMappedIOAbove4GBMeta = new UcsPropertyMeta("VpMemoryMappedIOAbove4GB", "vpMemoryMappedIOAbove4GB", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The class meta uses UcsMoMeta.AccessType.ReadOnly and lists the admin, read-only and
		/// user privileges, while the property meta itself is ReadWrite.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfMemoryMappedIOAbove4GB", "biosVfMemoryMappedIOAbove4GB", "Memory-mapped-IO-above-4GB", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpMemoryMappedIOAbove4GBMeta });
		
		public static readonly UcsMoMeta ModularMeta = BiosVfMemoryMappedIOAbove4GBModular.Meta;

		/// <summary>
		/// After this call, a Dirty write emits the same attributes as a full write, except
		/// childAction.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } }
		public string VpMemoryMappedIOAbove4GB {
			get { return vpMemoryMappedIOAbove4GB; }
			// Only this setter marks the field dirty; loading from XML assigns the field directly.
			set { dirtyMask0 |= FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB; vpMemoryMappedIOAbove4GB = value; }
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "biosVfMemoryMappedIOAbove4GB", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Dirty mode with nothing dirty skips both the element and its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
				w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
				w.WriteAttributeString("status", status);
			// For example, after only VpMemoryMappedIOAbove4GB is set, dirtyMask0 is 0x10, so a
			// Dirty write produces just this attribute plus any children's output.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB) != 0)
				w.WriteAttributeString("vpMemoryMappedIOAbove4GB", vpMemoryMappedIOAbove4GB);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) { 
			// Read before walking the attributes; a self-closing element returns right after its
			// attributes are parsed.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			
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
				case "vpMemoryMappedIOAbove4GB":
					vpMemoryMappedIOAbove4GB = r.Value;
					break;
				default:
					// Unrecognized attribute names are kept with an upper-case first letter and
					// written back lower-cased when bit 0x8 allows.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch (Exception) {
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
			}
			if (isEmpty) return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// A handle, if given, is cast to ZalveroHandle for its model type; otherwise
				// ModelType.UCS is used. The child is added to the list before it loads itself
				// from the reader.
				UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.UCS));
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// Same fixed rn as the one registered in Meta.
		/// </summary>
		public static string MakeRn() {
			return "Memory-mapped-IO-above-4GB";		
		}
		
		/// <summary>
		/// The same three privileges as Meta, listed in a different order.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};
	};
}
