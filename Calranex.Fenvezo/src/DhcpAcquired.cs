/*
 * Holds a read-only set of string attributes under the fixed relative name "lease" and converts
 * them to and from XML. The attributes are an IPv4-style address, a MAC address, two timestamps, a
 * cookie and a system id. LoadFromXml copies known attributes into the fields and the inherited
 * dn, rn and status, keeps any other attribute in the extra-property map, and loads nested
 * elements as children. WriteXml writes the attributes back, child elements included. Only
 * childAction can be set from code, so the dirty bitmask tracks that, the inherited attributes and
 * the extra properties. The read-only values are written only under AllConfig.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class DhcpAcquired : FenvezoManagedObject
	{
	
	    #region MO Constructors

	
	    public DhcpAcquired()
	    {    
	    }
	
	    #endregion 

        #region Type and Value Classes

	    #region Constants

		/// <summary>
		/// Only childAction has a setter here, so it alone gets a named bit, 16; WriteXml tests
		/// bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		/// <summary>
		/// 1+2+4+8+16 = 31 sets all five tracked bits.
		/// </summary>
		private const uint FLD_MASK0= 31u;

	    #endregion

	    #region Fields

		/// <summary>
		/// Apart from childAction, these fields are assigned only by LoadFromXml and have no dirty
		/// bit, so they reach the output only under AllConfig.
		/// </summary>
		private string acqts;
		private string childAction;
		private string cookie;
		private string ends;
		private string ip;
		private string mac;
		private string sacl;
		private string sysId;

	    #endregion

	    #region Properties

		public string Acqts { get { return acqts; } }

		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		public string Cookie { get { return cookie; } }

		public string Ends { get { return ends; } }

		public string Ip { get { return ip; } }

		public string Mac { get { return mac; } }

		public string Sacl { get { return sacl; } }

		public string SysId { get { return sysId; } }
	    #endregion

        #endregion

        #region Meta

        /// <summary>
        /// Acqts and Ends share one timestamp pattern: YYYY-MM-DDTHH:MM:SS, with an optional dot
        /// followed by three digits.
        /// </summary>
        public static readonly UcsPropertyMeta AcqtsMeta = new UcsPropertyMeta("Acqts", "acqts", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(510), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta EndsMeta = new UcsPropertyMeta("Ends", "ends", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Four dot-separated groups of one to three digits each.
		/// </summary>
		public static readonly UcsPropertyMeta IpMeta = new UcsPropertyMeta("Ip", "ip", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Six colon-separated pairs of hex digits, or the single value "0".
		/// </summary>
		public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// A comma-separated list built from none, del, mod, addchild and cascade: up to four
		/// entries each followed by a comma, then at most one more, such as "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The same shape over removed, created, modified and deleted, such as "created,modified";
		/// status is the only attribute here with ReadWrite_mask access.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite_mask, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta SysIdMeta = new UcsPropertyMeta("SysId", "sysId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(510), null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The relative name is the constant "lease", so MakeRn takes no argument.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("DhcpAcquired", "dhcpAcquired", "lease", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read_only, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { AcqtsMeta, CookieMeta, DnMeta, EndsMeta, IpMeta, MacMeta, RnMeta, SaclMeta, StatusMeta, SysIdMeta });

		static DhcpAcquired()
		{
		}
		
		public static string[] AccessPrivilege = { "read-only" };
		
		#endregion
		
		#region Get and Set Methods

        /// <summary>
        /// With all five bits set, a DirtyOnly write includes childAction, dn, rn, status and the
        /// extra properties, but still none of the read-only fields.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {            
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "dhcpAcquired", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			// A clean object under DirtyOnly writes nothing, so an unchanged record adds no
			// element to a change set.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			      return;
			w.WriteStartElement(localName);
			// This and the other read-only values are written only under AllConfig; any other
			// option leaves them out even when they were loaded.
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("acqts", acqts);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			    w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("cookie", cookie);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
			    w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("ends", ends);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("ip", ip);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("mac", mac);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
			    w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
			    w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("sysId", sysId);
			// The if controls only the foreach; keys are written with a lowered first letter to
			// undo the upper-casing in LoadFromXml.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
			foreach (string x in xtraProperty.Keys)
			    w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
			// Children are written with the same option, so DirtyOnly filtering reaches the whole
			// subtree.
			childWriteXml(w, option);
			w.WriteEndElement();        

        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// This is read before the attribute loop, because IsEmptyElement stops describing the
			// element once the reader moves to an attribute.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				     // Each known attribute is copied as raw text with no conversion, so values
				     // are not checked here against the patterns in the metadata.
				     switch(r.Name)
				     {
				         case "acqts":
				
				            this.acqts = r.Value;
				            break;
				
				
				         case "childAction":
				
				            this.childAction = r.Value;
				            break;
				
				
				         case "cookie":
				
				            this.cookie = r.Value;
				            break;
				
				
				         case "dn":
				
				            this.dn = r.Value;
				            break;
				
				
				         case "ends":
				
				            this.ends = r.Value;
				            break;
				
				
				         case "ip":
				
				            this.ip = r.Value;
				            break;
				
				         case "mac":
				
				             this.mac = r.Value;
				             break;
				
				         case "rn":
				
				            this.rn = r.Value;
				            break;
				
				
				         case "sacl":
				
				            this.sacl = r.Value;
				            break;
				
				
				         case "status":
				
				            this.status = r.Value;
				            break;
				
				
				         case "sysId":
				
				            this.sysId = r.Value;
				            break;
				
				         default:
				            
				            // Unknown attribute names are kept with an upper-cased first letter,
				            // so WriteXml can write them again.
				            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				            break;
				
				     }
				 }
				 catch
				{
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}

			}
			if (isEmpty)
			{
			    return;
			}
			// Each nested element creates a child by its element name; the child is added to the
			// list first and then consumes its own subtree from the shared reader. The first end
			// tag met at this level belongs to this element and ends the load.
			while(r.Read())
			{
			    if (r.NodeType == XmlNodeType.EndElement)
			    {
			        return;
			    }
			    if (r.NodeType == XmlNodeType.Element)
			    {
			        UcsBase child = ClassFactory.CreateObject(r.Name);
			        this.child.Add(child);
			        child.LoadFromXml(r, handle);
			    }
			}
        }
        #endregion

        #region MO meta data functions

        /// <summary>
        /// Always "lease", the fixed naming pattern declared in Meta.
        /// </summary>
        public static string MakeRn()
        {
			return "lease";
        }
        #endregion
    }
}
