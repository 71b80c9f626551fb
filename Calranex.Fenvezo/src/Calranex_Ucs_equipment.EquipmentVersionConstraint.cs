/*
 * Holds one read-only version-constraint object and converts it to and from XML. LoadFromXml fills
 * the fields from the element's attributes, keeps unknown attributes in xtraProperty, then builds
 * child objects through ClassFactory. WriteXml writes the fields back; with the Dirty option it
 * writes only the fields whose bit is set in dirtyMask0. Setting ChildAction or calling MarkDirty
 * sets those bits, so either must happen before a Dirty write for it to have any effect.
 */
using System.Xml;
using Calranex.Ucs.Core;

using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
	public class EquipmentVersionConstraint : FenvezoManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MinVer1Meta = new UcsPropertyMeta("MinVer1", "minVer1", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Class metadata: the rn prefix "ver-constr" is the same string MakeRn returns, and the
		/// property list names five properties, with no entry for childAction.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentVersionConstraint", "equipmentVersionConstraint", "ver-constr", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, MinVer1Meta, RnMeta, SaclMeta, StatusMeta });

		private string childAction;
		private string minVer1;
		private string sacl;

		/// <summary>
		/// Sets all five tracked bits (31 is binary 11111): dn is bit 0, rn bit 1, status bit 2,
		/// extra properties bit 3 and childAction bit 4, so the next Dirty write emits all of them.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal new string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION;  childAction = value; } }
		public string MinVer1 { get { return minVer1; } }
		public string Sacl { get { return sacl; } }

		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0 = 31u;

		public static string[] AccessPrivilege = new string[] {""};

		public new void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentVersionConstraint", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object with nothing flagged writes no element at all, not even an
			// empty one, and its children are skipped too because childWriteXml is never reached.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 4)) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 0)) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}

			// minVer1 and sacl have no dirty bit, so they appear only under All and a Dirty write
			// never carries them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("minVer1", minVer1);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 1)) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 2)) != 0))
			{
				w.WriteAttributeString("status", status);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 3)) != 0))
			{
				// Keys were stored through FirstCharUpper on load and are passed through
				// FirstCharLower here before being written.
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false, and a self-closing element would then fall into
			// the Read loop below.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);

			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "minVer1": minVer1 = r.Value; break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "status": status = r.Value; break;
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch
				{
					// Any exception while storing a value sends the raw attribute into
					// xtraProperty instead.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if (isEmpty) { return; }

			// Each nested element becomes a child made by ClassFactory from its tag name and is
			// added to child before it loads itself from the same reader and handle. The loop
			// stops at the first end tag it meets, which is this element's own only if every child
			// has read through its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase child0 = ClassFactory.CreateObject(r.Name);
					child.Add(child0);
					child0.LoadFromXml(r, handle);
				}
			}
		}

		public static string MakeRn()
		{
			return "ver-constr";
		}
	}
}
