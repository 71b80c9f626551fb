/*
 * Holds a power-management control object with a source of local, policy or pending-policy, and
 * reads and writes it as XML. Setting ChildAction or Source marks bit 4 or 5 in dirtyMask0, and
 * bits 0 to 3 cover dn, rn, status and the extra attributes. A Dirty WriteXml emits only flagged
 * attributes, while other options emit them all. Loading fills fields and children without
 * touching the dirty bits.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class PolicyPowerMgmt : FenvezoManagedObject
	{
		public const string SOURCE_LOCAL = "local";
		public const string SOURCE_PENDING_POLICY = "pending-policy";
		public const string SOURCE_POLICY = "policy";

		#region Properties

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_SOURCE = (uint)1 << 5;
		/// <summary>
		/// Combines to 63, i.e. bits 0 to 5; MarkDirty uses it to flag every tracked field at once.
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
				// Sets bit 4 (value 16), the bit that WriteXml tests for childAction.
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
				// Sets bit 5 (value 32); e.g. a mask of 1 becomes 33, and a Dirty write then emits
				// dn and source.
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

		public PolicyPowerMgmt() {}

		#endregion

		#region Writers

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "policyPowerMgmt", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A Dirty write of an unchanged object produces no element and no children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)
				w.WriteAttributeString("childAction", childAction);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) > 0)
				w.WriteAttributeString("dn", dn);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) > 0)
				w.WriteAttributeString("rn", rn);
			
			// Sacl is tied to no bit, so only the Normal option writes it.
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", sacl);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SOURCE) > 0)
				w.WriteAttributeString("source", source);
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) > 0)
				w.WriteAttributeString("status", status);
			
			// Extra attributes share bit 3 and are written as a group, with their keys turned back
			// to a lower-case first letter.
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
			// Must be read now; after MoveToNextAttribute the reader is on an attribute and
			// IsEmptyElement would be false.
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
							// Assigned to the field, not through the setter, so bit 5 is left as
							// it was.
							source = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						default:
							// Keys are stored with an upper-case first letter, e.g. powerState
							// becomes PowerState.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no children, and reading on would consume nodes that belong to
			// the parent.
			if (empty)
				return;
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase cl;
					// ClassFactory chooses the type from the element name; the new child loads its
					// own attributes and subtree with the same handle.
					cl = ClassFactory.CreateObject(r.Name);
					child.Add(cl);
					cl.LoadFromXml(r, handle);
				}
			}
		}

		#endregion



		#region MoMeta Implementation

		/// <summary>
		/// Rn is the fixed powermgmt-ctrl, and the privileges admin and power-mgmt match
		/// AccessPrivilege.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPowerMgmt", "policyPowerMgmt", "powermgmt-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[]{ "PolicyControlledInstance", "PolicyControlledType"}, new string[]{ "admin", "power-mgmt"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta});
		

		/// <summary>
		/// The rn has no variable part, so the placeholder-free format returns powermgmt-ctrl as
		/// is.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format("powermgmt-ctrl");
		}

		public static string[] AccessPrivilege = { "admin", "power-mgmt" };
#endregion

	}
}
