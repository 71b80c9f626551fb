/*
 * Represents a read-only managed object with the fixed relative name "dhcp" and converts it to and
 * from XML. Besides the inherited dn, rn and status, its only own attributes are childAction and
 * sacl. LoadFromXml reads attributes first, keeping unknown ones in the extra-property map, and
 * then loads each nested element as a child through ClassFactory. WriteXml writes attributes and
 * children, and DirtyOnly output depends on the dirty bits set by MarkDirty and the ChildAction
 * setter.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class DhcpInst : FenvezoManagedObject
	{
	
	    #region MO Constructors

	
	    public DhcpInst()
	    {    
	    }
	
	    #endregion 

        #region Type and Value Classes

	    #region Constants

		/// <summary>
		/// WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and the extra properties; this
		/// class adds 16 for childAction.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		/// <summary>
		/// 1+2+4+8+16 = 31, every tracked bit.
		/// </summary>
		private const uint FLD_MASK0= 31u;

	    #endregion

	    #region Fields

		private string childAction;
		/// <summary>
		/// Only LoadFromXml assigns this, and it has no dirty bit, so DirtyOnly never writes it.
		/// </summary>
		private string sacl;

	    #endregion

	    #region Properties

		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		public string Sacl { get { return sacl; } }
	    #endregion

        #endregion

        #region Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite_mask, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The constant relative name "dhcp" is what MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("DhcpInst", "dhcpInst", "dhcp", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read_only, new string[] {"DhcpLease"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

		/// <summary>
		/// An explicit static constructor, even an empty one, makes C# run the static field
		/// initializers above only just before the class is first used.
		/// </summary>
		static DhcpInst()
		{
		}
		
		public static string[] AccessPrivilege = { "read-only" };
		
		#endregion
		
		#region Get and Set Methods

        /// <summary>
        /// Marks every tracked attribute, so the next DirtyOnly write includes everything except
        /// sacl.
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
            WriteXml(w, "dhcpInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			// Under DirtyOnly a clean object writes no element at all.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			      return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			    w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
			    w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
			    w.WriteAttributeString("rn", rn);
			// Sacl is written only under AllConfig, because it is neither settable nor
			// dirty-tracked.
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
			    w.WriteAttributeString("status", status);
			// Only the foreach depends on bit 8; keys are written with a lowered first letter.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
			foreach (string x in xtraProperty.Keys)
			    w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
			childWriteXml(w, option);
			w.WriteEndElement();        

        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// This is captured before the attribute loop, because IsEmptyElement no longer reports
			// on the element once the reader is on an attribute.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				     switch(r.Name)
				     {
				         case "childAction":
				
				            this.childAction = r.Value;
				            break;
				
				
				         case "dn":
				
				            this.dn = r.Value;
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
				
				         default:
				            
				            // Unknown attributes are kept with an upper-cased first letter for
				            // WriteXml to write again.
				            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				            break;
				
				     }
				 }
				 catch
				{
				    // If handling an attribute throws, its raw value is still kept in the extra
				    // properties under the upper-cased name.
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}

			}
			if (isEmpty)
			{
			    return;
			}
			// Nested elements become children that read their own subtrees; the first end tag at
			// this level closes this element.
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
        /// Always "dhcp", matching the naming pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
			return "dhcp";
        }
        #endregion
    }
}
