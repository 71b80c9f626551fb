/*
 * Represents a chassis discovery policy as a managed object that records which of its settable
 * properties have changed and converts itself to and from XML. Each property setter ORs a
 * per-field bit into dirtyMask0. WriteXml in Dirty mode uses those bits to emit only changed
 * attributes, while Normal mode emits every attribute, including the read-only ones. LoadFromXml
 * assigns the backing fields directly, so loading never touches dirtyMask0; it keeps unknown or
 * unparsable attributes in xtraProperty and builds child objects through ClassFactory. Static meta
 * objects describe each property's allowed values, patterns and version, and MarkDirty sets every
 * bit at once.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// This is FI-D: Chassis discovery policy that provides information about Calranex UCS Manager connectivity to Calranex Unified Computing System (UCS) 5108 Blade Server Chassis.
	/// </summary> 
	public partial class ComputeChassisDiscPolicy : FenvezoManagedObject
    {
		/// <summary>
		/// Allowed values for PolicyOwner, repeated as the value list of PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// Allowed values for Action, listed in ActionMeta; two of them are the same strings as the
		/// Rebalance values.
		/// </summary>
		public const string ACTION_1_LINK = "1-link";
		public const string ACTION_2_LINK = "2-link";
		public const string ACTION_4_LINK = "4-link";
		public const string ACTION_8_LINK = "8-link";
		public const string ACTION_IMMEDIATE = "immediate";
		public const string ACTION_PLATFORM_MAX = "platform-max";
		public const string ACTION_USER_ACKNOWLEDGED = "user-acknowledged";
		public const string REBALANCE_IMMEDIATE = "immediate";
		public const string REBALANCE_USER_ACKNOWLEDGED = "user-acknowledged";
		/// <summary>
		/// Allowed values for BackplaneSpeedPref, listed in BackplaneSpeedPrefMeta.
		/// </summary>
		public const string BACKPLANE_SPEED_PREF_40_G = "40G";
		public const string BACKPLANE_SPEED_PREF_4X10_G = "4x10G";
		public const string INT_ID_NONE = "none";
		public const string LINK_AGGREGATION_PREF_NONE = "none";
		public const string LINK_AGGREGATION_PREF_PORT_CHANNEL = "port-channel";
		public const string MULTICAST_HW_HASH_DISABLED = "disabled";
		public const string MULTICAST_HW_HASH_ENABLED = "enabled";

		#region Constructors
		public ComputeChassisDiscPolicy() {}
		#endregion

		#region Property Getters
		/// <summary>
		/// Every writable setter marks its bit before storing the value, so assigning the same
		/// value again still counts as a change for a Dirty write.
		/// </summary>
		public string Action
		{
			get { return action; }
			set { dirtyMask0 |= FLD_MASK0_ACTION; action = value; }
		}
		public string BackplaneSpeedPref
		{
			get { return backplaneSpeedPref; }
			set { dirtyMask0 |= FLD_MASK0_BACKPLANESPEEDPREF; backplaneSpeedPref = value; }
		}
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public string Descr
		{
			get { return descr; }
			set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
		}
		/// <summary>
		/// There is no setter and no dirty bit, so this value only arrives through LoadFromXml and
		/// is written only in Normal mode.
		/// </summary>
		protected internal string IntId { get { return intId; } }
		public string LinkAggregationPref
		{
			get { return linkAggregationPref; }
			set { dirtyMask0 |= FLD_MASK0_LINKAGGREGATIONPREF; linkAggregationPref = value; }
		}
		public string MulticastHwHash
		{
			get { return multicastHwHash; }
			set { dirtyMask0 |= FLD_MASK0_MULTICASTHWHASH; multicastHwHash = value; }
		}
		public string Name
		{
			get { return name; }
			set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}
		/// <summary>
		/// Read-only; it is filled by parsing the policyLevel attribute in LoadFromXml.
		/// </summary>
		public uint PolicyLevel { get { return policyLevel; } }
		public string PolicyOwner
		{
			get { return policyOwner; }
			set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
		}
		public string Qualifier { get { return qualifier; } }
		public string Rebalance
		{
			get { return rebalance; }
			set { dirtyMask0 |= FLD_MASK0_REBALANCE; rebalance = value; }
		}
		public string Sacl { get { return sacl; } }
		#endregion

		#region Methods
		/// <summary>
		/// Adds a child <see cref="ManagedObject"/> to the this instance.
		/// </summary>
		/// <param name="mo">The <see cref="ManagedObject"/> object to be added as a child.</param>
		public void AddChild(ManagedObject mo)
		{
			// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException
			// instead of being added.
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Writes out the properties and child objects in xml format, required by managed object.
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> object to write to.</param>
		/// <param name="option">A value from the <see cref="WriteXmlOption"/> enumeration.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Delegates with the fixed element name used for this class.
            WriteXml(w, "computeChassisDiscPolicy", option);
        }

		/// <summary>
		/// Write out the specified XML format with localname
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> object to write to.</param>
		/// <param name="localName">Xml localname to use.</param>
		/// <param name="option">A value from the <see cref="WriteXmlOption"/> enumeration.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
            w.WriteStartElement(localName);

			// Each attribute follows the same test: any option other than Dirty always writes it,
			// and Dirty writes it only when its bit is set. For example, after setting only Name,
			// bit 10 (0x400) is set and Dirty writes name plus any of the low four bits that are
			// set.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ACTION) != 0))
				w.WriteAttributeString("action", action);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BACKPLANESPEEDPREF) != 0))
				w.WriteAttributeString("backplaneSpeedPref", backplaneSpeedPref);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
				w.WriteAttributeString("childAction", childAction);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
				w.WriteAttributeString("descr", descr);

			// Bits 0 to 3 (0x1, 0x2, 0x4, 0x8) cover dn, rn, status and the extra properties,
			// which is why the class's own field bits start at bit 4.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000001) != 0))
				w.WriteAttributeString("dn", dn);

			// This test requires exactly Normal, so intId, policyLevel, qualifier and sacl are
			// left out for Dirty and for any other option.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("intId", intId);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LINKAGGREGATIONPREF) != 0))
				w.WriteAttributeString("linkAggregationPref", linkAggregationPref);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MULTICASTHWHASH) != 0))
				w.WriteAttributeString("multicastHwHash", multicastHwHash);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
				w.WriteAttributeString("name", name);

			if (option == WriteXmlOption.Normal)
			{
				// XmlConvert gives a culture-independent decimal string, the form that
				// XmlConvert.ToUInt32 parses back in LoadFromXml.
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
				w.WriteAttributeString("policyOwner", policyOwner);

			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("qualifier", qualifier);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REBALANCE) != 0))
				w.WriteAttributeString("rebalance", rebalance);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000002) != 0))
				w.WriteAttributeString("rn", rn);

			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004) != 0))
				w.WriteAttributeString("status", status);
			// Extra attributes get their first letter lowered again, which undoes the
			// FirstCharUpper applied when they were stored on load.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008) != 0))
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
            // Children go after all attributes because an XmlWriter cannot add attributes once
            // element content has started; the same option is passed down to them.
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Loads Object properties from <see cref="XmlReader"/> stream
		/// </summary>
		/// <param name="r">The <see cref="XmlReader"/> object to use as a source.</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {

			// This must be read before MoveToNextAttribute, because while the reader sits on an
			// attribute IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);//setting ref to handle, But not adding to it yet(Atomic operation)
			while (r.MoveToNextAttribute()) {
				// XmlConvert.ToUInt32 throws for policyLevel text that is not a number or falls
				// outside 0 to 4294967295, such as "-1". The catch then keeps the raw text as an
				// extra property and leaves policyLevel unchanged.
				try{
					switch(r.Name)
		            {
					case "action":
						action = r.Value;
						break;
					case "backplaneSpeedPref":
						backplaneSpeedPref = r.Value;
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "intId":
						intId = r.Value;
						break;
					case "linkAggregationPref":
						linkAggregationPref = r.Value;
						break;
					case "multicastHwHash":
						multicastHwHash = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "policyLevel":
						policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner":
						policyOwner = r.Value;
						break;
					case "qualifier":
						qualifier = r.Value;
						break;
					case "rebalance":
						rebalance = r.Value;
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
						// Attribute names this class does not know are kept with their first
						// letter raised, so WriteXml can emit them again.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                        break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			// A self-closing element has no content, so reading further would consume the nodes
			// that follow it.
			if (empty) return;

			// Reads until this element's end tag. Each child element is created by name through
			// ClassFactory, added to child, and loaded with the same handle; that load reads
			// through the child's own content. Text and whitespace nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase uCSBase = ClassFactory.CreateObject(r.Name);
					child.Add(uCSBase);
					uCSBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Returns a constant relative name because the naming pattern in Meta has no property
		/// placeholders.
		/// </summary>
		public static string MakeRn() 
		{
			string RnPattern = @"chassis-discovery";
			return RnPattern;
		}
		#endregion

		#region Constants
		/// <summary>
		/// Field bits run from bit 4 (0x10) to bit 12 (0x1000), above the four low bits.
		/// </summary>
		private const uint FLD_MASK0_ACTION = 0x1 << 4;
		private const uint FLD_MASK0_BACKPLANESPEEDPREF = 0x1 << 5;
		private const uint FLD_MASK0_CHILDACTION = 0x1 << 6;
		private const uint FLD_MASK0_DESCR = 0x1 << 7;
		private const uint FLD_MASK0_LINKAGGREGATIONPREF = 0x1 << 8;
		private const uint FLD_MASK0_MULTICASTHWHASH = 0x1 << 9;
		private const uint FLD_MASK0_NAME = 0x1 << 10;
		private const uint FLD_MASK0_POLICYOWNER = 0x1 << 11;
		private const uint FLD_MASK0_REBALANCE = 0x1 << 12;
		/// <summary>
		/// Combining 0xF with bits 4 to 12 gives 0x1FFF, the full set of bits that MarkDirty
		/// assigns.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F | FLD_MASK0_ACTION | FLD_MASK0_BACKPLANESPEEDPREF | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_LINKAGGREGATIONPREF | FLD_MASK0_MULTICASTHWHASH | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_REBALANCE;

		/// <summary>
		/// The string array lists the only accepted Action values, and the version marks when the
		/// property appeared. BackplaneSpeedPref, LinkAggregationPref and MulticastHwHash carry
		/// later versions.
		/// </summary>
		public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ACTION_1_LINK, ACTION_2_LINK, ACTION_4_LINK, ACTION_8_LINK, ACTION_IMMEDIATE, ACTION_PLATFORM_MAX, ACTION_USER_ACKNOWLEDGED }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta BackplaneSpeedPrefMeta = new UcsPropertyMeta("BackplaneSpeedPref", "backplaneSpeedPref", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { BACKPLANE_SPEED_PREF_40_G, BACKPLANE_SPEED_PREF_4X10_G }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern allows up to 256 characters from the listed punctuation, letters and digits.
		/// Name and Qualifier use a narrower 16-character set.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LinkAggregationPrefMeta = new UcsPropertyMeta("LinkAggregationPref", "linkAggregationPref", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { LINK_AGGREGATION_PREF_NONE, LINK_AGGREGATION_PREF_PORT_CHANNEL }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MulticastHwHashMeta = new UcsPropertyMeta("MulticastHwHash", "multicastHwHash", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MULTICAST_HW_HASH_DISABLED, MULTICAST_HW_HASH_ENABLED }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RebalanceMeta = new UcsPropertyMeta("Rebalance", "rebalance", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { REBALANCE_IMMEDIATE, REBALANCE_USER_ACKNOWLEDGED }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Sacl is a comma-joined list of up to five of the listed words; Status accepts up to four
		/// of its own words in the same form.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties together the relative name "chassis-discovery", the privileges "admin" and
		/// "pn-policy" (also in AccessPrivilege) and all fourteen property metas.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeChassisDiscPolicy", "computeChassisDiscPolicy", "chassis-discovery", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { ActionMeta, BackplaneSpeedPrefMeta, DescrMeta, DnMeta, LinkAggregationPrefMeta, MulticastHwHashMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RebalanceMeta, RnMeta, SaclMeta, StatusMeta });
		#endregion

		#region Fields
		private string action;
		private string backplaneSpeedPref;
		private string childAction;
		private string descr;
		private string intId;
		private string linkAggregationPref;
		private string multicastHwHash;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string qualifier;
		private string rebalance;
		private string sacl;

		/// <summary>
		/// Declared with new so it hides the base class member of the same name for this type.
		/// </summary>
		new public static string[] AccessPrivilege = { "admin", "pn-policy" };
		/// <summary>
		/// <see cref="FenvezoManagedObject.MarkDirty"/>
		/// </summary>
		public override void MarkDirty()
		{
			// Setting every bit makes the next Dirty write emit all writable attributes and extra
			// properties. The Normal-only attributes are still left out.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
	}
}
