/*
 * Converts an apeAttribute XML element to an object holding an id, an ip and a value, and back.
 * Each setter ORs a bit into dirtyMask0, so WriteXml with DirtyOnly emits only the changed
 * attributes; editing Ip and Value, for example, writes just those two plus any base bits already
 * set. LoadFromXml fills the fields directly, without touching dirtyMask0, then creates nested
 * elements through ClassFactory and loads each one recursively with the same handle.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is Auto-Generated")]
	public class ApeAttribute : FenvezoManagedObject
	{
		private string childAction;
		private uint id;
		private string ip;
		private string sacl;
		private string value;
		public ApeAttribute() {	}
		/// <summary>
		/// Sets bits 0 through 7 at once (255). That covers the four field bits below plus bits 1,
		/// 2, 4 and 8, which WriteXml tests for dn, rn, status and the extra properties.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public uint Id { get { return id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; }  }
		public string Ip { get { return ip; } set { dirtyMask0 |= FLD_MASK0_IP; ip = value; }  }
		/// <summary>
		/// Has no setter, so it changes only through LoadFromXml and never sets a dirty bit.
		/// </summary>
		public string Sacl { get { return sacl; } }
		public string Value { get { return value; } set { dirtyMask0 |= FLD_MASK0_VALUE; this.value = value; }  }
		public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
		const uint FLD_MASK0_CHILDACTION = 16u;
		const uint FLD_MASK0_ID = 32u;
		const uint FLD_MASK0_IP = 64u;
		const uint FLD_MASK0_VALUE = 128u;
		/// <summary>
		/// Must stay the OR of every bit WriteXml tests: 16|32|64|128 plus 1|2|4|8 gives 255.
		/// </summary>
		const uint FLD_MASK0 = 255u;

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "apeAttribute", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In DirtyOnly mode an unchanged object writes nothing, not even its start element.
			if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty())) return;
			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) w.WriteAttributeString("id", XmlConvert.ToString(id));
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_IP) != 0)) w.WriteAttributeString("ip", ip);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", rn);
			// Sacl is written only for the All option, while every other attribute is written for
			// any option except DirtyOnly.
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_VALUE) != 0)) w.WriteAttributeString("value", value);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) != 0))
			{
				foreach (string xtraAttr in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute node.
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
						// A value that is not a valid uint, such as "abc" or one above 4294967295,
						// throws here and is caught below.
						case "id" : id = XmlConvert.ToUInt32(r.Value); break;
						case "ip" : ip = r.Value; break;
						case "rn" : rn = r.Value; break;
						case "sacl" : sacl = r.Value; break;
						case "status" : status = r.Value; break;
						case "value" : value = r.Value; break;
						default:
							// Unknown names are stored with an upper-cased first letter, and
							// WriteXml lowers it again when writing them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Keeps an unparseable value as text: id="abc" lands in xtraProperty under
					// "Id", and id keeps its previous value.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no children or end tag to consume.
			if (recurse) return;
			while (r.Read())
			{
				// Each child's load stops on its own end tag, so an EndElement seen here belongs
				// to this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{ var crn = ClassFactory.CreateObject(r.Name); child.Add(crn); crn.LoadFromXml(r, handle); }
			}
		}
		/// <summary>
		/// Follows the rn pattern in Meta: id 7 gives "attribute-7".
		/// </summary>
		public static string MakeRn(uint id) { return (string.Format("attribute-{0}", id.ToString())); }

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta IpMeta = new UcsPropertyMeta("Ip", "ip", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Create, 0u, 256u, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Create, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Create, 0u, 510u, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeAttribute", "apeAttribute", "attribute-[Id]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" }, 
			new UcsPropertyMeta[] {
				DnMeta, IdMeta, IpMeta, RnMeta, SaclMeta, StatusMeta, ValueMeta
	 });
		public static string[] AccessPrivilege = new string[] { "read-only" };
	}
}
