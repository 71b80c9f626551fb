/*
 * Holds one managed object's attributes and converts them to and from an XML element, using its
 * asic value in the relative name. Setters on writable properties set bits in dirtyMask0, and
 * WriteXml reads that mask when asked for a Dirty write so that only changed attributes are sent.
 * LoadFromXml assigns fields directly from attributes without touching the mask, sends unparseable
 * or unknown attributes to xtraProperty, and builds child elements recursively through
 * ClassFactory. Static UcsPropertyMeta and UcsMoMeta instances describe each property's XML name,
 * type, version, access kind and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Security.Cryptography;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Only Asic, Descr, Name and PolicyOwner are publicly writable, along with the protected
	/// internal ChildAction, and each has its own dirty bit; all other fields are filled only by
	/// LoadFromXml.
	/// </summary>
	public class EquipmentPortGroupSwComplexDef : FenvezoManagedObject
	{
		/// <summary>
		/// These four strings are the allowed values listed for the asic property in AsicMeta.
		/// </summary>
		public const string ASIC_CARMEL = "carmel";
		public const string ASIC_GATOS = "gatos";
		public const string ASIC_TRIDENT2 = "trident2";
		public const string ASIC_UNKNOWN = "unknown";
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// These three strings are the allowed values listed for policyOwner in PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
 
		/// <summary>
		/// Each writable field owns one bit of dirtyMask0; WriteXml uses the lower bits 0x01, 0x02,
		/// 0x04 and 0x08 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ASIC = 0x10;
		private const uint FLD_MASK0_CHILDACTION = 0x20;
		private const uint FLD_MASK0_DESCR = 0x40;
		private const uint FLD_MASK0_NAME = 0x80;
		private const uint FLD_MASK0_POLICYOWNER = 0x100;
		/// <summary>
		/// 0x1FF sets all nine bits from 0x01 to 0x100, so it covers every mask-gated attribute
		/// that WriteXml can write.
		/// </summary>
		private const uint FLD_MASK0 = 0x1FF;

		/// <summary>
		/// The read-only fields below (intId, policyLevel, portCapacity, sacl and the capacities)
		/// have no setters and no dirty bits; only LoadFromXml assigns them.
		/// </summary>
		private string asic;
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private uint portCapacity;
		private string sacl;
		private ushort swComplexCapacity;
		private ushort vifCapacity;

		/// <summary>
		/// Setting every bit makes a later Dirty write emit all mask-gated attributes, as if each
		/// had been set.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }




		#region Managed Object Properties




		#region Asic 


		/// <summary>
		///<para>
		///Information that identifies a particular piece of hardware.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public string Asic 
		{
        	get { return asic; }
            // The bit is set on every assignment, even when the new value equals the old one, so
            // reassigning a value still marks the attribute for a Dirty write.
            set { dirtyMask0 |= FLD_MASK0_ASIC; asic = value; }
		}

		#endregion



		#region ChildAction 

        protected internal string ChildAction 
		{
        	get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
		}

		#endregion



		#region Descr 


		/// <summary>
		///<para>
		///The description of this managed object. We recommend including any information that helps users
		///identify the purpose of this managed object.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public string Descr 
		{
        	get { return descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
		}

		#endregion



		#region IntId 


		/// <summary>
		///<para>
		///Internal identification for a managed object.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        protected internal string IntId 
		{
        	// There is no setter, so the value comes only from a loaded intId attribute, and
        	// WriteXml writes it back only when option is All.
        	get { return intId; }
		}

		#endregion



		#region Name 


		/// <summary>
		///<para>
		///The name of the object.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public string Name 
		{
        	get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}

		#endregion



		#region PolicyLevel 


		/// <summary>
		///<para>
		///The number of levels of policies that are relied upon by this object.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public uint PolicyLevel 
		{
        	get { return policyLevel; }
		}

		#endregion



		#region PolicyOwner 


		/// <summary>
		///<para>
		///The owner of this managed object.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public string PolicyOwner 
		{
        	get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
		}

		#endregion



		#region PortCapacity 


		/// <summary>
		///<para>
		///The number of ports currently available on the port group.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public uint PortCapacity 
		{
        	get { return portCapacity; }
		}

		#endregion



		#region Sacl 


		/// <summary>
		///<para>
		///Sacl (Security Access Control List) for this managed object that defines the privileges for roles.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public string Sacl 
		{
        	get { return sacl; }
		}

		#endregion



		#region SwComplexCapacity 


		/// <summary>
		///<para>
		///The number of switching complexes currently available on the port group.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public ushort SwComplexCapacity 
		{
        	get { return swComplexCapacity; }
		}

		#endregion



		#region VifCapacity 


		/// <summary>
		///<para>
		///The number of virtual interfaces currently available on the port group.
		///</para>	
		///
		///
		///<para>
		///Range: [0-4294967295]
		///</para>
		/// </summary>

        public ushort VifCapacity 
		{
        	get { return vifCapacity; }
		}

		#endregion



		#region Meta IntDef for Asic

		/// <summary>
		/// AccessType.Naming marks asic as the value that fills the [Asic] part of the relative
		/// name pattern in Meta and in MakeRn.
		/// </summary>
		public static readonly UcsPropertyMeta AsicMeta = new UcsPropertyMeta("Asic", "asic", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ASIC_CARMEL, ASIC_GATOS, ASIC_TRIDENT2, ASIC_UNKNOWN }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Asic

		#region Meta IntDef for Descr

		/// <summary>
		/// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Descr

		#region Meta IntDef for Dn

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Dn

		#region Meta IntDef for Name

		/// <summary>
		/// The pattern allows up to 16 characters, each a letter, a digit, or one of '-', '.', ':'
		/// and '_'.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Name

		#region Meta IntDef for PolicyLevel

		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for PolicyLevel

		#region Meta IntDef for PolicyOwner

		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for PolicyOwner

		#region Meta IntDef for PortCapacity

		public static readonly UcsPropertyMeta PortCapacityMeta = new UcsPropertyMeta("PortCapacity", "portCapacity", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for PortCapacity

		#region Meta IntDef for Rn

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Rn

		#region Meta IntDef for Sacl

		/// <summary>
		/// The pattern matches a comma-separated list of up to five tokens from none, del, mod,
		/// addchild and cascade, for example "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Sacl

		#region Meta IntDef for Status

		/// <summary>
		/// The pattern matches up to four comma-separated tokens from removed, created, modified
		/// and deleted, for example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for Status

		#region Meta IntDef for SwComplexCapacity

		public static readonly UcsPropertyMeta SwComplexCapacityMeta = new UcsPropertyMeta("SwComplexCapacity", "swComplexCapacity", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for SwComplexCapacity

		#region Meta IntDef for VifCapacity

		public static readonly UcsPropertyMeta VifCapacityMeta = new UcsPropertyMeta("VifCapacity", "vifCapacity", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		#endregion Meta IntDef for VifCapacity
		#endregion


		#region Child Management
		
		/// <summary>
		/// The cast to UcsBase throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
	    {
	        this.child.Add((UcsBase)mo);
	    }
		#endregion		


		#region Constructors 

		public EquipmentPortGroupSwComplexDef() : base()
        {
        }

		#endregion

	
		#region WriteXml (Generates xml for attributes)

		/// <summary>
		/// The element name used here is the same XML class name that Meta records.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentPortGroupSwComplexDef", option);
		}

		public override void WriteXml(XmlWriter         w,
                             string            localName,
                             WriteXmlOption    option = WriteXmlOption.All)
		{
			// When a Dirty write finds nothing changed, no element is written at all, not even an
			// empty one, and its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);


            // For any option other than Dirty, every writable attribute is written. For Dirty,
            // each attribute is written only if its bit is set; for example, if only Name was
            // assigned, dirtyMask0 & FLD_MASK0_NAME is 0x80 and name is the sole writable
            // attribute emitted.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ASIC) != 0) w.WriteAttributeString("asic", this.asic);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", this.dn);
            // Read-only attributes are written only for option All, so a Dirty write never sends
            // values that LoadFromXml filled in.
            if (option == WriteXmlOption.All) w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            // XmlConvert formats the number without culture-specific separators, which matches the
            // XmlConvert.ToUInt32 parse in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option == WriteXmlOption.All) w.WriteAttributeString("portCapacity", XmlConvert.ToString(this.portCapacity));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("swComplexCapacity", XmlConvert.ToString(this.swComplexCapacity));
            if (option == WriteXmlOption.All) w.WriteAttributeString("vifCapacity", XmlConvert.ToString(this.vifCapacity));
            // Keys were stored with their first letter raised by LoadFromXml, and lowering it here
            // restores the attribute name, so "fooBar" is read as "FooBar" and written out again
            // as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
		    // Children are written before WriteEndElement so that they appear nested inside this
		    // element.
		    childWriteXml(w, option);
            w.WriteEndElement();

		}
		#endregion


		#region CreateFromXml (Populates attributes from xml)

		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read now, while the reader is on the element; once
			// MoveToNextAttribute has moved it to an attribute node, the check no longer reflects
			// the element.
			bool empty = r.IsEmptyElement;
            
            SetHandle(handle);
            // dirtyMask0 is not changed during loading, so a freshly loaded object has no dirty
            // bits set for the fields assigned here.
            while (r.MoveToNextAttribute())
            {
    	        // A value that fails to convert, such as "abc" for policyLevel or "70000" for the
    	        // ushort swComplexCapacity, throws inside the switch; the catch then keeps the raw
    	        // text as an extra property, and the typed field stays unchanged.
    	        try {
                	switch(r.Name)
                	{
                	    case "asic":
                	    {
                	    	asic = r.Value;
                	    }
                	    break;
                		case "childAction":
                		{
                		    childAction = r.Value;
                		}
                		break;
            	    	case "descr":
            	    	{
            	    		descr = r.Value;
            	    	}
            	    	break;
                		case "dn":
                		{
                		    dn = r.Value;
                		}
                		break;
            	    	case "intId":
            	    	{
            	    		intId = r.Value;
            	    	}
            	    	break;
            	    	case "name":
            	    	{
            	    		name = r.Value;
            	    	}
            	    	break;
            	    	case "policyLevel":
            	    	{
            	    		policyLevel = XmlConvert.ToUInt32(r.Value);
            	    	}
            	    	break;
            	    	case "policyOwner":
            	    	{
            	    		policyOwner = r.Value;
            	    	}
            	    	break;
            	    	case "portCapacity":
            	    	{
            	    		portCapacity = XmlConvert.ToUInt32(r.Value);
            	    	}
            	    	break;
            	    	case "rn":
            	    	{
            	    		rn = r.Value;
            	    	}
            	    	break;
            	    	case "sacl":
            	    	{
            	    		sacl = r.Value;
            	    	}
            	    	break;
            	    	case "status":
            	    	{
            	    		status = r.Value;
            	    	}
            	    	break;
            	    	case "swComplexCapacity":
            	    	{
            	    		swComplexCapacity = XmlConvert.ToUInt16(r.Value);
            	    	}
            	    	break;
            	    	case "vifCapacity":
            	    	{
            	    		vifCapacity = XmlConvert.ToUInt16(r.Value);
            	    	}
            	    	break;
                	    default:
                	    {
							// Any attribute not named above is kept in xtraProperty under its name
							// with the first letter raised, so WriteXml can still emit it.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                	    }
                	    break;
                	
                	}
                }
                catch (Exception) {
                	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
    	    }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if(empty) return;
            // Each child element is created from its element name and then loads itself, reading
            // through its own end tag. Text and other non-element nodes are skipped, and the first
            // EndElement reached here is this element's own.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;

                if(r.NodeType == XmlNodeType.Element)
				{
					UcsBase b = ClassFactory.CreateObject(r.Name);
					child.Add(b);
					b.LoadFromXml(r, handle);
		        }
				
            }
		}
		#endregion CreateFromXml

		/// <summary>
		/// The asic value is appended with no separator, so "gatos" gives
		/// "port-group-sw-complex-defgatos", matching the [Asic] pattern in Meta.
		/// </summary>
		public static string MakeRn(string asic) {
			return string.Format("port-group-sw-complex-def{0}", asic);
		}

		public static string[] AccessPrivilege = new[] {
			""
		};

		/// <summary>
		/// The property metas use these values to record the version in which each property first
		/// appears; for example, Sacl is tied to 3.0(2a).
		/// </summary>
		class _VersionMeta {
			public static readonly UcsVersion Version201m = new UcsVersion("2.0(1m)");
			public static readonly UcsVersion Version211a = new UcsVersion("2.1(1a)");
			public static readonly UcsVersion Version302a = new UcsVersion("3.0(2a)");
		}

		/// <summary>
		/// Ties the class name, XML name and relative name pattern to the twelve property metas,
		/// and lists EquipmentPortSwComplexRef as the only named child class.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPortGroupSwComplexDef", "equipmentPortGroupSwComplexDef", "port-group-sw-complex-def[Asic]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Server, new [] { "EquipmentPortSwComplexRef" }, new [] { "" }, new UcsPropertyMeta[] {AsicMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortCapacityMeta, RnMeta, SaclMeta, StatusMeta, SwComplexCapacityMeta, VifCapacityMeta, });
	}
}
