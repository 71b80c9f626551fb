/*
 * Maps an apeControllerChassis XML element, identified by a uint index, to an object and back.
 * Setters record changes as bits in dirtyMask0, which WriteXml consults in DirtyOnly mode to send
 * only modified attributes. LoadFromXml assigns fields without marking them dirty, files
 * unrecognised or unparseable attributes into xtraProperty, and builds nested elements through
 * ClassFactory, loading each one recursively with the same handle. MakeRn and the static metadata
 * describe the "Chassis-[Index]" naming and each property's type, access and pattern.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is Auto-Generated")]
	public class ApeControllerChassis : FenvezoManagedObject
	{
		private string childAction;
		private uint index;
		private string sacl;
		public ApeControllerChassis() {	}
		/// <summary>
		/// 63 sets bits 0 through 5: the dn, rn, status and extra-property bits (1, 2, 4, 8) plus
		/// childAction (16) and index (32).
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public uint Index { get { return index; } set { dirtyMask0 |= FLD_MASK0_INDEX; index = value; }  }
		/// <summary>
		/// Read-only: set only by LoadFromXml, so it never appears in a DirtyOnly write.
		/// </summary>
		public string Sacl { get { return sacl; } }
		public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
		const uint FLD_MASK0_CHILDACTION = 16u;
		const uint FLD_MASK0_INDEX = 32u;
		const uint FLD_MASK0 = 63u;

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "apeControllerChassis", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A DirtyOnly write of an object with no dirty bits emits no element at all.
			if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty())) return;
			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_INDEX) != 0)) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", rn);
			// Unlike the other attributes, sacl is written only when the option is All.
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) != 0))
			{
				foreach (string xtraAttr in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read while the reader is still on the element; on an attribute node
			// IsEmptyElement is false.
			var recurse = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction" : childAction = r.Value; break;
						case "dn" : dn = r.Value; break;
						// A non-numeric or out-of-range index throws here, and the catch stores
						// the raw text in xtraProperty under "Index".
						case "index" : index = XmlConvert.ToUInt32(r.Value); break;
						case "rn" : rn = r.Value; break;
						case "sacl" : sacl = r.Value; break;
						case "status" : status = r.Value; break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Parse failures fall back to the same store as unknown attributes, so the
					// text survives and WriteXml writes it back with a lower-case first letter.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has nothing more to read.
			if (recurse) return;
			while (r.Read())
			{
				// Returns on this element's end tag; each nested element's own load stops on that
				// child's end tag first.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{ var crn = ClassFactory.CreateObject(r.Name); child.Add(crn); crn.LoadFromXml(r, handle); }
			}
		}
		/// <summary>
		/// Index 2 yields "Chassis-2", matching the rn pattern in Meta.
		/// </summary>
		public static string MakeRn(uint index) { return (string.Format("Chassis-{0}", index.ToString())); }

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta IndexMeta = new UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to four comma-separated words from removed, created, modified and deleted,
		/// such as "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeControllerChassis", "apeControllerChassis", "Chassis-[Index]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "ApeControllerEeprom" }, new string[] { "read-only" }, 
			new UcsPropertyMeta[] {
				DnMeta, IndexMeta, RnMeta, SaclMeta, StatusMeta
	 });
		public static string[] AccessPrivilege = new string[] { "read-only" };
	}
}
