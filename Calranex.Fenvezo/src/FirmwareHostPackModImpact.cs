/*
 * Holds a set of DN and policy strings keyed by KeyDn, mapped to and from XML as a read-only
 * object. LoadFromXml fills fields from attributes, keeps unknown attributes in xtraProperty and
 * loads child elements created by ClassFactory. WriteXml writes the same data back; for DirtyOnly
 * output it uses dirtyMask0 bits set by the ChildAction and KeyDn setters or by MarkDirty. KeyDn
 * is the naming value: Meta's rn pattern and MakeRn both append it to fw-sys-HostPackModImpact-.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
    public class FirmwareHostPackModImpact : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// KeyDn is the only property here marked Internal, and it fills the [KeyDn] slot in the rn
		/// pattern.
		/// </summary>
		public static readonly UcsPropertyMeta KeyDnMeta = new UcsPropertyMeta("KeyDn", "keyDn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal	, 1	, 0x1fe		, null, new string[] {}, new string[] {"0-4294967295"});	
		public static readonly UcsPropertyMeta MaintPolicyDnMeta = new UcsPropertyMeta("MaintPolicyDn", "maintPolicyDn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RebootPolicyMeta = new UcsPropertyMeta("RebootPolicy", "rebootPolicy", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x1fe		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Sacl carries Version302a while the rest use Version211a. Its regex allows up to five
		/// comma-separated values from none, del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, null							, null	, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ServiceProfileDnMeta = new UcsPropertyMeta("ServiceProfileDn", "serviceProfileDn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status allows up to four comma-separated values from removed, created, modified and
		/// deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit	, null			    , null			, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});	
        /// <summary>
        /// Class metadata whose rn pattern fw-sys-HostPackModImpact-[KeyDn] agrees with MakeRn. Its
        /// privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareHostPackModImpact", "firmwareHostPackModImpact", "fw-sys-HostPackModImpact-[KeyDn]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-config-policy", "ls-server-policy"}, new [] { DnMeta, KeyDnMeta, MaintPolicyDnMeta, PnDnMeta, RebootPolicyMeta, RnMeta, SaclMeta, ServiceProfileDnMeta, StatusMeta });

		public static string[] AccessPrivilege = new string[] {"admin", "ls-config-policy", "ls-server-policy"};

		private string childAction;
		private string keyDn;
		private string maintPolicyDn;
		private string pnDn;
		private string rebootPolicy;
		private string sacl;
		private string serviceProfileDn;

		private const UInt32 FLD_MASK0_CHILDACTION     =             0x10u ;
		private const UInt32 FLD_MASK0_KEYDN     =                    0x20u ;
		/// <summary>
		/// Bits are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10 childAction and 0x20
		/// keyDn, together 0x3F. The four policy and DN strings and sacl have no bit.
		/// </summary>
		private const UInt32 FLD_MASK0     =              0x3Fu ;	
        #region Constructors


        /// <summary>
        /// Replaces the mask with all six bits, so a later DirtyOnly write includes every masked
        /// attribute and all extra properties.
        /// </summary>
        public override void MarkDirty()	
        {
          dirtyMask0 = FLD_MASK0;
        }


        #endregion

        #region Destructors


        #endregion

        #region Properties
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }


            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
						
        }
		
        public string KeyDn
        {
            get
            {
				return keyDn;
            }

            // Setting the key marks bit 0x20 so DirtyOnly output carries the new key. The rn field
            // is not recomputed from it here.
            set
            {
      				this.dirtyMask0 |= FLD_MASK0_KEYDN;
                this.keyDn = value;
            }
        }
		
        /// <summary>
        /// This getter and the four below have no setter. Only LoadFromXml assigns their fields,
        /// and only Blank output writes them.
        /// </summary>
        public string MaintPolicyDn
        {
            get
            {
				return maintPolicyDn;
            }
        }

        public string PnDn
        {
            get
            {
				return pnDn;
            }
        }

        public string RebootPolicy
        {
            get
            {
				return rebootPolicy;
            }
        }

        public string Sacl
        {
            get
            {
				return sacl;
            }
        }

        public string ServiceProfileDn
        {
            get
            {
				return serviceProfileDn;
            }
        }
		


        #endregion

        #region Methods

        /// <summary>
        /// Appends with no checks. Children added here are later written by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
		}
						
		
		
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Blank)
        {
           WriteXml(w, "firmwareHostPackModImpact", option);
        }

        /// <summary>
        /// Blank writes all ten named attributes plus extras. DirtyOnly returns early when
        /// IsDirty() is false, else writes only attributes whose bit is set. Other options write
        /// the masked attributes but drop the five that have no bit. Example: with only 0x20 set
        /// and IsDirty() true, DirtyOnly writes just keyDn, followed by the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Blank)
        {
            if(option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
	        w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
	            w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1u) != 0))
	            w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_KEYDN) != 0))
	            w.WriteAttributeString("keyDn", keyDn);
            // maintPolicyDn, pnDn, rebootPolicy, sacl and serviceProfileDn have no dirty bit, so
            // only Blank writes them.
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("maintPolicyDn", maintPolicyDn);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("pnDn", pnDn);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("rebootPolicy", rebootPolicy);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2u) != 0))
	            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("serviceProfileDn", serviceProfileDn);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4u) != 0))
	            w.WriteAttributeString("status", status);
			
            // All extra properties share bit 0x8. Each key's first letter is lowered, reversing
            // the upper-casing done in LoadFromXml; e.g. stored FooBar is written as fooBar.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                   w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();			
        }							  


        /// <summary>
        /// Assigns fields directly, so dirtyMask0 is unchanged by loading. Unless the element is
        /// empty, it then loads child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// Read while the reader is still on the element node, before MoveToNextAttribute moves
			// it onto the attributes.
			var isEmptyElement = r.IsEmptyElement;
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
                        case "keyDn":
                        			keyDn = r.Value;
                        			break;
                        case "maintPolicyDn":
                        			maintPolicyDn = r.Value;
                        			break;
                        case "pnDn":
                        			pnDn = r.Value;
                        			break;
                        case "rebootPolicy":
                        			rebootPolicy = r.Value;
                        			break;
                        case "rn":
                        			rn = r.Value;
                        			break;
                        case "sacl":
                        			sacl = r.Value;
                        			break;
                        case "serviceProfileDn":
                        			serviceProfileDn = r.Value;
                        			break;
                        case "status":
                        			status = r.Value;
                        			break;
                        // Unknown attributes are kept with an upper-cased first letter, so
                        // WriteXml can emit them again.
                        default:
                                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                    break;
                    }
                }
                catch
                {
                    // An attribute whose handling throws is stored as an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children or end tag. Stopping here keeps the read loop from
            // consuming the parent's following nodes.
            if (isEmptyElement)
                return;
                
            while (r.Read())
            {
                // The first EndElement is taken as this element's end, so each child's LoadFromXml
                // must consume its own subtree, end tag included.
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if ((r.NodeType == XmlNodeType.Element))
				{
					// The child's class is chosen from the element name. The child is attached
					// before loading and shares this object's handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);					
					child.LoadFromXml(r, handle);
				}
            }
        }


        #endregion

		#region Utility Methods
		
        /// <summary>
        /// Builds the rn by inserting the key DN as given; e.g. key k1 gives
        /// fw-sys-HostPackModImpact-k1.
        /// </summary>
        public static string MakeRn(string keyDn)
		 {
		
		    return string.Format("fw-sys-HostPackModImpact-{0}", keyDn);}
		 		 
		 	
		#endregion     
    }

}
