/*
 * Holds one read-only managed object whose rn is fixed, and converts it to and from XML. A dirty
 * bitmask records which attributes were changed. In Dirty mode WriteXml emits only those
 * attributes, while Normal mode emits every attribute, including sacl and the stored extra
 * properties. LoadFromXml fills the known attributes, keeps unknown ones in xtraProperty and
 * builds child objects by tag name through ClassFactory. The static constructor builds the
 * property and class metadata once for the type.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo {
public class MgmtAccessPolicy : FenvezoManagedObject {
		// Property Meta
		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;

		/// <summary>
		/// WriteXml tests 1, 2, 4 and 8 for dn, rn, status and the extra properties, and
		/// childAction takes bit 4 (16), so FLD_MASK0 is 0xF | 0x10 = 0x1F.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;

		private const uint FLD_MASK0 = (0xF | FLD_MASK0_CHILDACTION);

		private string sacl;

		/// <summary>
		/// Sets every tracked bit, so a later Dirty write emits the same attributes as a full write
		/// except sacl, which has no bit.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		protected internal string ChildAction {
			get {
				return childAction;
			}
			set {
				// Setting the bit before storing the value makes the next Dirty write include
				// childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
					childAction = value;
			}
		}

		public string Sacl {
			get {
				return sacl;
			}
		}

		public static string[] AccessPrivilege = new string[] 
		{
			"read-only",
		};

		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, XmlTags.mgmtAccessPolicy, option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object produces no element at all, and so none of its children
			// are written either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Each guarded attribute is written in any mode other than Dirty; in Dirty mode it is
			// written only when its bit is set.
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			// sacl has no dirty bit, so it is written only in Normal mode and never in a Dirty
			// write.
			if (option == WriteXmlOption.Normal)
			{

				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}

			if (option != WriteXmlOption.Dirty || 
				(dirtyMask0 & 8) != 0)
			{
				// LoadFromXml stores extra properties with an upper-cased first letter, so
				// FirstCharLower turns a key such as Foo back into the attribute name foo.
				foreach (string pn in xtraProperty.Keys)
				{
					w.WriteAttributeString(pn.FirstCharLower(), xtraProperty[pn]);
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool empty = r.IsEmptyElement;
			SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				// If handling a known attribute throws, the catch keeps the raw value in
				// xtraProperty under the upper-cased name rather than aborting the load.
				try
				{
					switch (r.Name)
					{
							case "childAction":
								childAction = r.Value;
								break;
							case "dn":
								dn = r.Value;
								break;
							case "rn":
								rn = r.Value;
								break;
							case "sacl":
								sacl = r.Value;
								break;
							case "status":
								status = r.Value;
								break;
						default:
							// Attributes without a field are kept with an upper-cased first
							// letter, so they can be written back out later.
							xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
							break;
					}
				}
				catch
					{
						xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
					}
			}
			if (empty)
			{
				return;
			}

			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child element becomes an object whose class is chosen by its tag name;
					// it is added to the list before it reads its own subtree. The loop relies on
					// that read ending on the child's end tag, so that the next EndElement seen is
					// this element's own.
					UcsBase lChild = ClassFactory.CreateObject(r.Name);
					child.Add(lChild);
					lChild.LoadFromXml(r, handle);
				}
			}
		}

		public static string MakeRn()
		{
			// The fixed rn matches the rn pattern given to Meta.
			return "ext-access-policy";
		}
		static MgmtAccessPolicy()
		{
				DnMeta = new UcsPropertyMeta("Dn", XmlTags.dn, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

				RnMeta = new UcsPropertyMeta("Rn", XmlTags.rn, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

				SaclMeta = new UcsPropertyMeta("Sacl", XmlTags.sacl, typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

				StatusMeta = new UcsPropertyMeta("Status", XmlTags.status, typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

			// Class metadata: the tag, the fixed rn, read access, the string array naming
			// MgmtAccessPolicyItem, the read-only privilege and the four property metas.
			Meta = new UcsMoMeta("MgmtAccessPolicy", XmlTags.mgmtAccessPolicy, "ext-access-policy", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[]{"MgmtAccessPolicyItem"}, new string[]{"read-only"}, new UcsPropertyMeta[]{		DnMeta,
		RnMeta,
		SaclMeta,
		StatusMeta}
);

				}
	}
}
