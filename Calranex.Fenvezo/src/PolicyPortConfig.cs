/*
 * Holds a port configuration control object whose source is local, policy or pending-policy, and
 * reads and writes it as XML with per-field dirty tracking. The ChildAction and Source setters
 * raise bits 4 and 5 of dirtyMask0. Bits 0 to 3 stand for dn, rn, status and the extra attributes,
 * and WriteXml in Dirty mode emits only the attributes whose bit is set. LoadFromXml assigns
 * fields directly, so the load itself raises no dirty bits, and then it builds children by element
 * name.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class PolicyPortConfig : FenvezoManagedObject
	{
		public const string SOURCE_LOCAL = "local";
		public const string SOURCE_PENDING_POLICY = "pending-policy";
		public const string SOURCE_POLICY = "policy";

		#region Properties

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof (string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_SOURCE = (uint)1 << 5;
		/// <summary>
		/// 16 | 32 | 15 = 63, every tracked bit; after MarkDirty a Dirty write emits every field
		/// except sacl.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_SOURCE | 15u;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		protected internal string ChildAction
		{
			set 
			{
				// The same bit as FLD_MASK0_CHILDACTION.
				dirtyMask0 |= (uint)1 << 4;
				childAction = value;
			}

			get
			{
				return childAction;
			}
		}

		private string sacl;
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		private string source;
		public string Source
		{
			set 
			{
				// The same bit as FLD_MASK0_SOURCE; e.g. if the mask was 0, setting Source to
				// local leaves 32, and a Dirty write then emits only source plus the children.
				dirtyMask0 |= (uint)1 << 5;
				source = value;
			}

			get
			{
				return source;
			}
		}

		#endregion


		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		#region Constructors

		public PolicyPortConfig() {}

		#endregion

		#region Writers

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "policyPortConfig", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Any option other than Dirty writes the attribute; Dirty writes it only when its bit
			// is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)
				w.WriteAttributeString("childAction", childAction);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) > 0)
				w.WriteAttributeString("dn", dn);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) > 0)
				w.WriteAttributeString("rn", rn);
			
			// Sacl has no dirty bit and is written only under Normal, so Dirty and any other
			// option leave it out.
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", sacl);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SOURCE) > 0)
				w.WriteAttributeString("source", source);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) > 0)
				w.WriteAttributeString("status", status);
			
			// Bit 3 governs all extra attributes together; each key goes back to a lower-case
			// first letter, the reverse of the loader's upper-casing.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) > 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion


		#region Loader

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Read before stepping onto the attributes, since IsEmptyElement is false on an
			// attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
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

						case "source":
							// Writing the field directly bypasses the Source setter, so loading
							// sets no dirty bit.
							source = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// An exception from the branch above sends the raw attribute to xtraProperty
					// instead.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (empty)
				return;
			// Children read their own subtrees, so the first EndElement reached is this element's
			// own.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase cl;
					cl = ClassFactory.CreateObject(r.Name);
					child.Add(cl);
					cl.LoadFromXml(r, handle);
				}
			}
		}

		#endregion



		#region MoMeta Implementation

		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPortConfig", "policyPortConfig", "portconfig-ctrl", _VersionMeta.Version227b, UcsMoMeta.AccessType.Implicit, new string[]{ "PolicyControlledInstance", "PolicyControlledType"}, new string[]{ "admin", "pn-equipment", "pn-policy"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta});
		

		/// <summary>
		/// Takes no argument because the rn is constant; the format string has no placeholders, so
		/// it returns portconfig-ctrl unchanged.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format("portconfig-ctrl");
		}

		public static string[] AccessPrivilege = { "admin", "pn-equipment", "pn-policy" };
#endregion

	}
}
