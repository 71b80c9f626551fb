/*
 * Represents a read-only firmware host object whose relative name is the constant fw-host, mapped
 * between XML and fields. LoadFromXml copies known attributes into fields, collects unknown ones
 * in xtraProperty and recursively builds children through ClassFactory. WriteXml writes the same
 * data back, using dirtyMask0 to filter DirtyOnly output. Among the properties here, only
 * ChildAction has a setter that sets a bit. MarkDirty sets all five bits at once.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
    public class FirmwareHost : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0					    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Readable	, 0					    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike the other metas here, Sacl carries Version302a. Its regex allows up to five
		/// comma-separated values from none, del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, null					, null	, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),	_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit	, null			    , null			, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});	
        /// <summary>
        /// Class metadata with the fixed rn fw-host, matching MakeRn, and the admin privilege. It
        /// also lists FirmwareBlade and FirmwareRack.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareHost", "firmwareHost", "fw-host", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"FirmwareBlade", "FirmwareRack"}, new string[] {"admin"}, new [] { DnMeta, RnMeta, SaclMeta, StatusMeta });

		public static string[] AccessPrivilege = new string[] {"admin"};

		private string childAction;
		private string sacl;

		private const UInt32 FLD_MASK0_CHILDACTION     =             0x10u ;
		/// <summary>
		/// Bits are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 childAction; 0x1F
		/// covers all five.
		/// </summary>
		private const UInt32 FLD_MASK0     =              0x1Fu ;	
        #region Constructors


        /// <summary>
        /// Replaces the mask with every bit, so later DirtyOnly output includes all masked
        /// attributes and extra properties.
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
		
        /// <summary>
        /// Only LoadFromXml assigns sacl, and WriteXml emits it for the Blank option alone.
        /// </summary>
        public string Sacl
        {
            get
            {
				return sacl;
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
           WriteXml(w, "firmwareHost", option);
        }

        /// <summary>
        /// DirtyOnly returns without writing when IsDirty() is false; otherwise it writes only the
        /// attributes whose bit is set. Blank writes all attributes. Any other option writes the
        /// masked ones but drops sacl, which has no bit.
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
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2u) != 0))
	            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4u) != 0))
	            w.WriteAttributeString("status", status);
			
            // All extra properties hang on bit 0x8. Their first letter is lowered to undo the
            // upper-casing applied when they were read.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                   w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element, before the end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();			
        }							  


        /// <summary>
        /// Fills fields without touching dirtyMask0, then reads child elements until this element's
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// Read while the reader is still on the element node; after MoveToNextAttribute it
			// sits on an attribute.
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
                        case "rn":
                        			rn = r.Value;
                        			break;
                        case "sacl":
                        			sacl = r.Value;
                        			break;
                        case "status":
                        			status = r.Value;
                        			break;
                        // Unknown names are kept with an upper-cased first letter for writing back
                        // later.
                        default:
                                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                    break;
                    }
                }
                catch
                {
                    // An attribute whose handling throws is kept as an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Empty elements have no children or end tag, so returning here leaves the parent's
            // nodes unread.
            if (isEmptyElement)
                return;
                
            while (r.Read())
            {
                // The first end tag ends this element, which holds only if each child consumes its
                // own subtree.
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if ((r.NodeType == XmlNodeType.Element))
				{
					// Created by element name, attached before loading, and given the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);					
					child.LoadFromXml(r, handle);
				}
            }
        }


        #endregion

		#region Utility Methods
		
        /// <summary>
        /// Takes no key because the rn is always the constant fw-host, as in Meta.
        /// </summary>
        public static string MakeRn()
		 {
		
		    return "fw-host";}
		 		 
		 	
		#endregion     
    }

}
