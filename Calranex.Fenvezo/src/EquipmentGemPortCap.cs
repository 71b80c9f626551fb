/*
 * Models one port-capability record as a managed object that records which settable fields a
 * caller changed and can be written to XML and rebuilt from it. Each setter ORs a bit into the
 * inherited dirtyMask0. WriteXml checks that mask when the option is Dirty, so only changed
 * attributes are sent. LoadFromXml assigns the backing fields directly and never sets dirty bits,
 * and it builds nested children through ClassFactory. The static meta objects give each
 * attribute's XML name, type, access and allowed values, and Meta ties them to the rn pattern that
 * MakeRn produces.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
    /// This class represents the Fc-gem port capabilities.
	/// </summary>
	public class EquipmentGemPortCap : FenvezoManagedObject
	{
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// The MAX_FC_SPEED values make up the allowed-value list of MaxFcSpeedMeta.
		/// </summary>
		public const string MAX_FC_SPEED_16GBPS = "16gbps";
		public const string MAX_FC_SPEED_1GBPS = "1gbps";
		public const string MAX_FC_SPEED_2GBPS = "2gbps";
		public const string MAX_FC_SPEED_4GBPS = "4gbps";
		public const string MAX_FC_SPEED_8GBPS = "8gbps";
		public const string MAX_FC_SPEED_AUTO = "auto";
		public const string MAX_FC_SPEED_INDETERMINATE = "indeterminate";
		/// <summary>
		/// The POLICY_OWNER values make up the allowed-value list of PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
        
		/// <summary>
		///  This method is helpful if user wants to set all mutable properties in one shot.
		/// </summary>
		public override void MarkDirty()
		{
			// Sets every bit from 0 to 8, including the unnamed bits 0-3 for dn, rn, status and
			// extra properties. A Dirty write then emits every attribute except the All-only ones:
			// intId, maxFcSpeed, policyLevel and sacl.
			dirtyMask0 = FLD_MASK0;
		}

		#region Property - ChildAction

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				// Records bit 4 so a Dirty write includes childAction, even when the value set is
				// unchanged.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
        #endregion Property ChildAction
		
        #region Property - Descr

		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
        #endregion Property Descr
		
        #region Property - IntId

		/// <summary>
		/// Has no setter; only LoadFromXml assigns it, and WriteXml emits it only under the All
		/// option.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return intId;
			}
		}

		#endregion Property IntId

		#region Property - MaxFcSpeed

		/// <summary>
		/// Read-only, like IntId: filled from XML and written only under All.
		/// </summary>
		public string MaxFcSpeed
		{
			get
			{
				return maxFcSpeed;
			}
		}
        #endregion Property MaxFcSpeed

        #region Property - Name
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		#endregion Property Name
		
        #region Property - PolicyLevel

		/// <summary>
		/// Filled by XmlConvert.ToUInt32 during load. A value that fails to parse, such as "-1", is
		/// kept in xtraProperty as "PolicyLevel" instead.
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return policyLevel;
			}
		}
        #endregion Property PolicyLevel
		
        #region Property - PolicyOwner

		public string PolicyOwner
		{
			get
			{
				return policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}
        #endregion Property PolicyOwner
		
        #region Property - PortNumber

		/// <summary>
		/// The naming property, since MakeRn builds the rn from it. Setting it does not update rn
		/// or dn.
		/// </summary>
		public uint PortNumber
		{
			get
			{
				return portNumber;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_PORTNUMBER;
				portNumber = value;
			}
		}
        #endregion Property PortNumber]

		#region Property - Sacl

		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		#endregion Property Sacl

		#region Bookkeeping
		
		/// <summary>
		/// Bits 4-8 belong to the five settable properties, and WriteXml uses bits 0-3 directly for
		/// dn, rn, status and extra properties. FLD_MASK0 is the union of bits 0-8, which is 511.
		/// </summary>
		const uint FLD_MASK0_CHILDACTION = (1U << 4);
		const uint FLD_MASK0_DESCR = (1U << 5);
		const uint FLD_MASK0_NAME = (1U << 6);
		const uint FLD_MASK0_POLICYOWNER = (1U << 7);
		const uint FLD_MASK0_PORTNUMBER = (1U << 8);
		const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_PORTNUMBER;

		private string childAction;
		private string descr;
		private string intId;
		private string maxFcSpeed;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private uint portNumber;
		private string sacl;

		#endregion bookkeeping

		public static string[] AccessPrivilege = { "" };
		
	    #region ManagedObject Members
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the same element name that Meta registers, so written output loads back into
			// this class.
			WriteXml(w, "equipmentGemPortCap", option);
		}
		
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When nothing is dirty, no element is written at all, not even an empty one, so the
			// parent's output leaves this object out.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
				return;

			w.WriteStartElement(localName);
			// Each settable attribute is written unless the option is Dirty and its bit is clear.
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) { w.WriteAttributeString("childAction", childAction); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR))) { w.WriteAttributeString("descr", descr); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (1U << 0)))) { w.WriteAttributeString("dn", dn); }
			// Read-only attributes are written only for the All option, never for Dirty.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("intId", intId); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("maxFcSpeed", maxFcSpeed); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME))) { w.WriteAttributeString("name", name); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel)); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))) { w.WriteAttributeString("policyOwner", policyOwner); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_PORTNUMBER))) { w.WriteAttributeString("portNumber", XmlConvert.ToString(portNumber)); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (1U << 1)))) { w.WriteAttributeString("rn", rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (1U << 2)))) { w.WriteAttributeString("status", status); }
			// Keys were upper-cased on their first character when loaded and are lowered here, so
			// an attribute "foo" stored as "Foo" is written back as "foo".
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (1U << 3)))) { foreach(string k in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]); } }
            
			// Children are written inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before moving to the attributes, because on an attribute node
			// XmlReader.IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) 
			{
				try {
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value; break;
						case "descr":
							descr = r.Value; break;
						case "dn":
							dn = r.Value; break;
						case "intId":
							intId = r.Value; break;
						case "maxFcSpeed":
							maxFcSpeed = r.Value; break;
						case "name":
							name = r.Value; break;
						case "policyLevel":
							// An XmlConvert failure here jumps to the catch block below.
							policyLevel = XmlConvert.ToUInt32(r.Value); break;
						case "policyOwner":
							policyOwner = r.Value; break;
						case "portNumber":
							portNumber = XmlConvert.ToUInt32(r.Value); break;
						case "rn":
							rn = r.Value; break;
						case "sacl":
							sacl = r.Value; break;
						case "status":
							status = r.Value; break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					// Catches parse failures from the two uint attributes, so one bad value does
					// not abort the load. The raw string is kept under the upper-cased name.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children, so the method returns without reading
			// further.
			if (isEmpty) { return; }

			// The loop stops at the first EndElement it sees. That is this element's end tag only
			// if each child's LoadFromXml reads through its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the class, and the child is added before it loads, so
					// it keeps its document order.
					UcsBase child_ = ClassFactory.CreateObject(r.Name);
					child.Add(child_);
					child_.LoadFromXml(r, handle);
				}
			}
		}
		#endregion ManagedObject Members

		/// <summary>
		/// For example, portNumber 3 gives "gem-port-cap-3", matching Meta's
		/// "gem-port-cap-[PortNumber]" pattern.
		/// </summary>
		public static string MakeRn(uint portNumber)
		{
			return string.Format("gem-port-cap-{0}", portNumber.ToString());
		}

		/// <summary>
		/// Descr accepts 0 to 256 characters from the listed set of punctuation, letters and
		/// digits.
		/// </summary>
		public static new readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// DnMeta and RnMeta both pass FLD_MASK0_PORTNUMBER, the bit of the property that names
		/// this object.
		/// </summary>
		public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_PORTNUMBER, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static new readonly UcsPropertyMeta MaxFcSpeedMeta = new UcsPropertyMeta("MaxFcSpeed", "maxFcSpeed", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ MAX_FC_SPEED_16GBPS, MAX_FC_SPEED_1GBPS, MAX_FC_SPEED_2GBPS, MAX_FC_SPEED_4GBPS, MAX_FC_SPEED_8GBPS, MAX_FC_SPEED_AUTO, MAX_FC_SPEED_INDETERMINATE }, new string[]{ @"0-4294967295" });
		public static new readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// PolicyLevel and PolicyOwner use Version211a and Sacl uses Version302a, while the other
		/// properties use Version141i.
		/// </summary>
		public static new readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static new readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[]{ @"0-4294967295" });
		/// <summary>
		/// Naming access marks this as the value substituted into the bracketed part of the rn
		/// pattern.
		/// </summary>
		public static new readonly UcsPropertyMeta PortNumberMeta = new UcsPropertyMeta("PortNumber", "portNumber", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_PORTNUMBER, null, new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// Sacl is a comma-separated list of up to five of the listed words.
		/// </summary>
		public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// Status is a comma-separated list of up to four of the listed states.
		/// </summary>
		public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ @"0-4294967295" });

		
		/// <summary>
		/// Class-level descriptor holding the class and XML names, the rn pattern, read-only access
		/// and every property meta above, including Status, which has no property here but is
		/// written by WriteXml.
		/// </summary>
		public static new readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentGemPortCap", "equipmentGemPortCap", "gem-port-cap-[PortNumber]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{ @"" }, new UcsPropertyMeta[]{ DescrMeta, DnMeta, MaxFcSpeedMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortNumberMeta, RnMeta, SaclMeta, StatusMeta });
	}
}
