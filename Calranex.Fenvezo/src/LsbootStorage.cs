/*
 * Models a boot-order storage entry whose access, order, type and ACL attributes round-trip
 * through XML, with static metadata recording the allowed access levels, boot types and order
 * range. Only childAction and order have setters, each flipping a bit in dirtyMask0; WriteXml with
 * the Dirty option emits only flagged attributes, while access, propAcl, sacl and type appear only
 * in a Default write. LoadFromXml assigns fields directly from attributes, parsing order and
 * propAcl as numbers, keeps unknown or unparsable attributes in xtraProperty, and builds nested
 * objects through ClassFactory. Its relative name is always the fixed string storage.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using System.Collections.Generic;	
	using Calranex.Ucs.Core;

 public class LsbootStorage : FenvezoManagedObject 
	{

		#region Constants

		public const string ACCESS_READ_ONLY = @"read-only";
		public const string ACCESS_READ_ONLY_LOCAL = @"read-only-local";
		public const string ACCESS_READ_ONLY_REMOTE = @"read-only-remote";
		public const string ACCESS_READ_ONLY_REMOTE_GARVILIA = @"read-only-remote-garvilia";
		public const string ACCESS_READ_WRITE = @"read-write";
		public const string ACCESS_READ_WRITE_DRIVE = @"read-write-drive";
		public const string ACCESS_READ_WRITE_LOCAL = @"read-write-local";
		public const string ACCESS_READ_WRITE_REMOTE = @"read-write-remote";
		public const string ACCESS_READ_WRITE_REMOTE_GARVILIA = @"read-write-remote-garvilia";
		public const string TYPE_EFI_SHELL = @"efi-shell";
		public const string TYPE_ISCSI = @"iscsi";
		public const string TYPE_LAN = @"lan";
		public const string TYPE_SAN = @"san";
		public const string TYPE_STORAGE = @"storage";
		public const string TYPE_VIRTUAL_MEDIA = @"virtual-media";

		#endregion // Constants

		#region Constructors

        public LsbootStorage() { }

		#endregion // Constructors

		#region Metadata

		/// <summary>
		/// Access is limited to the nine read-only and read-write levels listed above, and Type
		/// below to the six boot kinds.
		/// </summary>
		public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, null, null, null, new string[] {ACCESS_READ_ONLY, ACCESS_READ_ONLY_LOCAL, ACCESS_READ_ONLY_REMOTE, ACCESS_READ_ONLY_REMOTE_GARVILIA, ACCESS_READ_WRITE, ACCESS_READ_WRITE_DRIVE, ACCESS_READ_WRITE_LOCAL, ACCESS_READ_WRITE_REMOTE, ACCESS_READ_WRITE_REMOTE_GARVILIA}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Order is a ushort limited to 1 through 16; a newly constructed object holds 0 until
		/// Order is set or loaded.
		/// </summary>
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-16"});
		/// <summary>
		/// propAcl is held as a 64-bit unsigned value and is serialised as a decimal string.
		/// </summary>
		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdWr, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdWr, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, null, null, null, new string[] {TYPE_EFI_SHELL, TYPE_ISCSI, TYPE_LAN, TYPE_SAN, TYPE_STORAGE, TYPE_VIRTUAL_MEDIA}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern is the constant storage with no property substituted, the same value
		/// MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootStorage", "lsbootStorage", @"storage", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new[] {@"LsbootLocalStorage", @"LsbootSanImage"}, new[] {@"admin", @"ls-compute", @"ls-config", @"ls-config-policy", @"ls-server", @"ls-server-policy", @"ls-storage", @"ls-storage-policy"},new UcsPropertyMeta[] {AccessMeta, DnMeta, OrderMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta});

		#endregion // Metadata

		#region Fields

		/// <summary>
		/// LoadFromXml writes these fields directly, so loading leaves dirtyMask0 unchanged.
		/// </summary>
		string access;
		string childAction;
		ushort order;
		ulong propAcl;
		string sacl;
		string type;

		#endregion // Fields

		#region Properties

		/// <summary>
		/// Access Level Configuration
		/// </summary>
		public string Access { get { return access; } }
		/// <summary>
		/// An internal use property for Lookup.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
		/// <summary>
		/// Boot Order
		/// </summary>
		public ushort Order { get { return order; } set { order = value; dirtyMask0 |= FLD_MASK0_ORDER; } }
		/// <summary>
		/// Changed Classes Access Control List. This property captures the actual privileges that are added to the managed object. (read-only)
		/// </summary>
		public ulong PropAcl { get { return propAcl; } }
		/// <summary>
		/// Security Access Control List. This property captures the privileges that are inherited from the parent and assigned to this object. (read-only)
		/// </summary>
		public string Sacl { get { return sacl; } }
		/// <summary>
		/// Boot Type
		/// </summary>
		public string Type { get { return type; } }

		#endregion // Properties

		#region Methods

		public void AddChild(ManagedObject mo)
		{ child.Add((UcsBase)mo); }

        /// <summary>
        /// Sets bits 0 through 5, which include the childAction and order bits (4 and 5) declared
        /// below.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{  WriteXml(w, "lsbootStorage", option); }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Under Dirty an object with no flagged changes writes nothing, not even its start
			// tag.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// access, propAcl, sacl and type have no dirty bit, so only a Default write includes
			// them; Dirty and any other option leave them out.
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("access", access);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))	w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))	w.WriteAttributeString("dn", dn);
			// order goes through XmlConvert, so a value of 3 is written as the string 3; a Dirty
			// write omits it unless its bit is set.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ORDER) != 0))	w.WriteAttributeString("order", XmlConvert.ToString(order));
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))	w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))	w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("type", type);
			// Extra attribute names get their first letter lowered again, e.g. key FooBar is
			// written as fooBar.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) { foreach(string key in xtraProperty.Keys) {w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);}}

			// Children are written inside this element with the same option, before the end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement stops describing
			// the element once the reader sits on an attribute.
			bool mt = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "access": access = r.Value; break;
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						// XmlConvert.ToUInt16 throws on text that is not an unsigned integer or
						// exceeds 65535, e.g. 70000; the catch below then stores the raw text as
						// an extra property and order keeps its previous value.
						case "order": order = XmlConvert.ToUInt16(r.Value); break;
						// propAcl is parsed as a 64-bit unsigned integer; a parse failure takes
						// the same catch path as order.
						case "propAcl": propAcl = XmlConvert.ToUInt64(r.Value); break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "status": status = r.Value; break;
						case "type": type = r.Value; break;

						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (!mt) {
				// Reads until this element's end tag, skipping non-element nodes; each child
				// element is built by tag name, attached, then loaded with the same handle, and
				// the loop relies on that load stopping at the child's own end so the next Read
				// continues with its siblings.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement) break;
					if (r.NodeType != XmlNodeType.Element) continue;
					UcsBase dtc = ClassFactory.CreateObject(r.Name);
					child.Add(dtc);
					dtc.LoadFromXml(r, handle);
				}
			} else return;

		}


		#endregion // Methods

		#region Utility

		/// <summary>
		/// string.Format with no placeholders returns its format unchanged, so this always yields
		/// storage.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format(@"storage");
		}

		#endregion // Utility

		#region Master definition

		/// <summary>
		/// Lists the same eight privileges passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			@"admin", 
			@"ls-compute", 
			@"ls-config", 
			@"ls-config-policy", 
			@"ls-server", 
			@"ls-server-policy", 
			@"ls-storage", 
			@"ls-storage-policy" 
		};

		#endregion

		#region Property masks

		/// <summary>
		/// Bit 4 flags childAction and bit 5 order; FLD_MASK0 at 0x3f spans bits 0 through 5.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 4;
		private const uint FLD_MASK0_ORDER = (uint) 1 << 5;
		private const uint FLD_MASK0 = (uint) 0x3f;

		#endregion
	}

}
