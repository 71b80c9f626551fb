/*
 * Models a SAN image path boot object as string attributes that round-trip through XML, with
 * static metadata describing each attribute's allowed values. Setting childAction, lun, type or
 * wwn flips a bit in dirtyMask0, and WriteXml with the Dirty option emits only attributes whose
 * bits are set, so an update carries just the changed fields. LoadFromXml fills the fields
 * directly from attributes without touching the mask, keeps unknown or failing attributes in
 * xtraProperty, and recursively builds child objects through ClassFactory. MakeRn yields the
 * relative name that the metadata's path-[Type] pattern describes.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;	
	using Calranex.Ucs.Core;

 public class LsbootSanImagePath : FenvezoManagedObject 
	{

		#region Constants

		public const string LUN_UNSPECIFIED = @"unspecified";
		public const string TYPE_PRIMARY = @"primary";
		public const string TYPE_SECONDARY = @"secondary";

		#endregion // Constants

		#region Constructors

        public LsbootSanImagePath() { }

		#endregion // Constructors

		#region Metadata

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LUN_UNSPECIFIED}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdWr, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Type is the naming property: its value, primary or secondary, becomes part of the rn
		/// through the path-[Type] pattern, e.g. path-secondary.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {TYPE_PRIMARY, TYPE_SECONDARY}, new string[] {"0-4294967295"});
		/// <summary>
		/// vnicName allows at most 16 characters drawn from letters, digits, hyphen, dot, colon and
		/// underscore, so an empty name also matches.
		/// </summary>
		public static readonly UcsPropertyMeta VnicNameMeta = new UcsPropertyMeta("VnicName", "vnicName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RdWr, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Wwn accepts eight colon-separated hex pairs such as 20:00:00:25:b5:00:00:01, or the
		/// single value 0.
		/// </summary>
		public static readonly UcsPropertyMeta WwnMeta = new UcsPropertyMeta("Wwn", "wwn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootSanImagePath", "lsbootSanImagePath", @"path-[Type]", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new[] {"LsbootUEFIBootParam"}, new[] {@"admin", @"ls-compute", @"ls-config", @"ls-config-policy", @"ls-server", @"ls-server-policy", @"ls-storage", @"ls-storage-policy"},new UcsPropertyMeta[] {DnMeta, LunMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VnicNameMeta, WwnMeta});

		#endregion // Metadata

		#region Fields

		/// <summary>
		/// LoadFromXml assigns these fields directly rather than through the setters, so loading
		/// never marks anything dirty.
		/// </summary>
		string childAction;
		string lun;
		string sacl;
		string type;
		string vnicName;
		string wwn;

		#endregion // Fields

		#region Properties

		/// <summary>
		/// An internal use property for Lookup.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
		/// <summary>
		/// Setting Lun records bit 5 in dirtyMask0 so a Dirty write includes lun; sacl and vnicName
		/// have no setter and no mask bit, so they change only through LoadFromXml.
		/// </summary>
		public string Lun { get { return lun; } set { lun = value; dirtyMask0 |= FLD_MASK0_LUN; } }
		/// <summary>
		/// Security Access Control List. This property captures the privileges that are inherited from the parent and assigned to this object. (read-only)
		/// </summary>
		public string Sacl { get { return sacl; } }
		/// <summary>
		/// Path Definition
		/// </summary>
		public string Type { get { return type; } set { type = value; dirtyMask0 |= FLD_MASK0_TYPE; } }
		/// <summary>
		/// SAN Definition
		/// </summary>
		public string VnicName { get { return vnicName; } }
		/// <summary>
		/// SAN WWN Override
		/// </summary>
		public string Wwn { get { return wwn; } set { wwn = value; dirtyMask0 |= FLD_MASK0_WWN; } }

		#endregion // Properties

		#region Methods

		public void AddChild(ManagedObject mo)
		{ child.Add((UcsBase)mo); }

        /// <summary>
        /// Sets all eight low bits, which include the childAction, lun, type and wwn bits declared
        /// below (bits 4 to 7).
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{  WriteXml(w, "lsbootSanImagePath", option); }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Under Dirty an unchanged object writes nothing at all, not even its start tag.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Any option other than Dirty writes the attribute unconditionally; Dirty writes it
			// only when its mask bit is set.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))	w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))	w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LUN) != 0))	w.WriteAttributeString("lun", lun);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))	w.WriteAttributeString("rn", rn);
			// sacl and vnicName have no mask bit here, so they are written only under Default and
			// are left out by Dirty and by any other option.
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))	w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))	w.WriteAttributeString("type", type);
			if (option == WriteXmlOption.Default)	w.WriteAttributeString("vnicName", vnicName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_WWN) != 0))	w.WriteAttributeString("wwn", wwn);
			// LoadFromXml stored extra attribute names with an upper-case first letter; lowering
			// it restores the name, e.g. key FooBar is written as fooBar.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) { foreach(string key in xtraProperty.Keys) {w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);}}

			// Children are written inside this element, before its end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before MoveToNextAttribute moves the reader off the element node, after
			// which IsEmptyElement no longer describes the element.
			bool mt = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lun": lun = r.Value; break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "status": status = r.Value; break;
						case "type": type = r.Value; break;
						case "vnicName": vnicName = r.Value; break;
						case "wwn": wwn = r.Value; break;

						// Unrecognised attributes are kept rather than dropped so WriteXml can
						// emit them again.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (!mt) {
				// Reads until this element's end tag, skipping text and other non-element nodes;
				// each child element is created by tag name, attached, then loaded, and the loop
				// relies on the child's load leaving the reader at that child's end so the next
				// Read moves on to its siblings.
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

		public static string MakeRn(string type)
		{
			// For type primary this gives path-primary, matching the rn pattern in Meta.
			return string.Format(@"path-{0}",type);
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
		/// Bits 4 to 7 flag this class's settable properties; FLD_MASK0 at 0xff spans bits 0
		/// through 7.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 4;
		private const uint FLD_MASK0_LUN = (uint) 1 << 5;
		private const uint FLD_MASK0_TYPE = (uint) 1 << 6;
		private const uint FLD_MASK0_WWN = (uint) 1 << 7;
		private const uint FLD_MASK0 = (uint) 0xff;

		#endregion
	}

}
