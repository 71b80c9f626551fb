/*
 * Represents one managed object as named string fields, converts it to and from an XML element,
 * and carries static metadata that describes each of its properties. Setting Id or ChildAction
 * through its property turns on a bit in dirtyMask0; WriteXml then uses those bits in DirtyOnly
 * mode to decide which attributes to emit. LoadFromXml fills the fields straight from an element's
 * attributes and builds nested child objects through ClassFactory. Attributes it does not
 * recognize go into xtraProperty, and WriteXml writes them back out.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class StorageScsiLunRef : FenvezoManagedObject
	{
		public const string ID_UNSPECIFIED = "unspecified";
		
		/// <summary>
		/// Sets all six tracked bits: dn, rn, status and extra properties (bits 0 to 3), plus
		/// childAction and id. After this call, a DirtyOnly write includes every mask-guarded
		/// attribute.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		#region Managed Object Properties
		protected internal string ChildAction
		{
			get { return this.childAction; }
			// Turns on bit 4 so that a DirtyOnly write includes childAction.
			set { this.childAction = value; this.dirtyMask0 |= FLD_MASK0_CHILDACTION; }
		}
		public string Id
		{
			get { return this.id; }
			// Turns on bit 5 so that a DirtyOnly write includes id.
			set { this.id = value; this.dirtyMask0 |= FLD_MASK0_ID; }
		}
		/// <summary>
		/// These values have no setters and are filled only by LoadFromXml. They never set a dirty
		/// bit.
		/// </summary>
		public string LsDn { get { return this.lsDn; } }
		public string LunName { get { return this.lunName; } }
		public string PnDn { get { return this.pnDn; } }
		public string ProfileDn { get { return this.profileDn; } }
		public string Sacl { get { return this.sacl; } }
		
		#endregion
		
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_ID = 1u << 5;
		/// <summary>
		/// 0xF covers the inherited fields that WriteXml checks as bits 1u (dn), 2u (rn), 4u
		/// (status) and 8u (extra properties). The two named bits bring the full mask to 0x3F.
		/// </summary>
		private const uint FLD_MASK0 = 
		    0xFu
		    | FLD_MASK0_CHILDACTION
		    | FLD_MASK0_ID;
		private string childAction;
		private string id;
		private string lsDn;
		private string lunName;
		private string pnDn;
		private string profileDn;
		private string sacl;
		
		#region Constructors
		
		public StorageScsiLunRef()
		{
		}
		
		#endregion
		
		#region MetaData
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.InternalReadWrite, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Id is the naming property. Its value fills the "[Id]" slot in the object's relative-name
		/// pattern, and ID_UNSPECIFIED is listed as an allowed value.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  ID_UNSPECIFIED }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta LsDnMeta = new UcsPropertyMeta("LsDn", "lsDn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.InternalReadWrite, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta LunNameMeta = new UcsPropertyMeta("LunName", "lunName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.InternalReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.InternalReadWrite, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta ProfileDnMeta = new UcsPropertyMeta("ProfileDn", "profileDn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.InternalReadWrite, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.InternalReadWrite, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InternalReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.SysReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

		
		/// <summary>
		/// The "scsi-lun-ref-[Id]" pattern here matches the string that MakeRn builds.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageScsiLunRef", "storageScsiLunRef", "scsi-lun-ref-[Id]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "read-only"}, new UcsPropertyMeta[] { DnMeta, IdMeta, LsDnMeta, LunNameMeta, PnDnMeta, ProfileDnMeta, RnMeta, SaclMeta, StatusMeta });

		
		
		
		#endregion

		#region UcsMo child collection management
		
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}
		
		#endregion
		

		#region Writing As Xml
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "storageScsiLunRef", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In DirtyOnly mode, an object with nothing dirty writes no element at all, not even
			// an empty one.
			if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & 1u) != 0))
			w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
			w.WriteAttributeString("id", this.id);
			// lsDn, lunName, pnDn, profileDn and sacl have no dirty bit. They are written only in
			// Normal mode and never appear in a DirtyOnly write.
			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("lsDn", this.lsDn);
			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("lunName", this.lunName);
			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("pnDn", this.pnDn);
			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("profileDn", this.profileDn);
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & 2u) != 0))
			w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & 4u) != 0))
			w.WriteAttributeString("status", this.status);
			// Bit 8u guards every extra attribute as a group. Names stored with an upper first
			// letter are lowered again here, so a loaded "fooBar" is written back as "fooBar".
			if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & 8u) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element, after the attributes and before the end
			// tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		#endregion
		
		#region Reading From Xml
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read before moving to the attributes, because afterward the
			// reader is positioned on an attribute node rather than the element.
			bool isEmpty = r.IsEmptyElement;
		    this.SetHandle(handle);
			// Fields are assigned directly instead of through the setters, so loading leaves
			// dirtyMask0 unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{ 
				switch (r.Name)
				{
					case "childAction": this.childAction = r.Value; break;
					case "dn": this.dn = r.Value; break;
					case "id": this.id = r.Value; break;
					case "lsDn": this.lsDn = r.Value; break;
					case "lunName": this.lunName = r.Value; break;
					case "pnDn": this.pnDn = r.Value; break;
					case "profileDn": this.profileDn = r.Value; break;
					case "rn": this.rn = r.Value; break;
					case "sacl": this.sacl = r.Value; break;
					case "status": this.status = r.Value; break;
					// The attribute name is stored with its first letter upper-cased. WriteXml
					// reverses this when it writes the extra properties.
					default : xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
				}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			}
		    // A self-closing element has no content and no end tag, so reading further would move
		    // past this object.
		    if (isEmpty)
		    {
				return;
			}
			// Reading stops at the first end element reached at this level. Text and other
			// non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name selects the class to create. The child is added to the
					// collection before it loads itself with the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		
		#endregion
		
		#region Misc
		
		/// <summary>
		/// For example, an id of "3" gives "scsi-lun-ref-3". An id of ID_UNSPECIFIED gives
		/// "scsi-lun-ref-unspecified".
		/// </summary>
		public static string MakeRn(string id)
		{
			return string.Format("scsi-lun-ref-{0}", id);
		}
		
		/// <summary>
		/// This holds the same privilege list that Meta is given.
		/// </summary>
		public static string[] AccessPrivilege = { "read-only" };
		
		#endregion
		
	}
}
