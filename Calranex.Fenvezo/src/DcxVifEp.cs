/*
 * Represents a read-only managed object named by a numeric id, with the relative name "vif-<id>",
 * and converts it to and from XML. LoadFromXml fills the private fields and the inherited dn, rn
 * and status from attributes. It keeps unknown or unparsable attributes in the extra-property map
 * and builds child objects recursively from nested elements. WriteXml writes the same attributes
 * back, filtered by the write option and by the dirty bitmask that MarkDirty and the ChildAction
 * and Id setters update.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class DcxVifEp : FenvezoManagedObject
	{
	
	    #region MO Constructors

	
	    public DcxVifEp()
	    {    
	    }
	
	    #endregion 

        #region Type and Value Classes

	    #region Constants

		/// <summary>
		/// Dirty bits: WriteXml tests 1, 2, 4 and 8 for dn, rn, status and the extra properties;
		/// this class adds 16 for childAction and 32 for id.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_ID = 32u;
		/// <summary>
		/// The union of all six bits, 1+2+4+8+16+32 = 63, so MarkDirty flags every tracked
		/// attribute at once.
		/// </summary>
		private const uint FLD_MASK0= 63u;

	    #endregion

	    #region Fields

		private string childAction;
		private uint id;
		private string sacl;

	    #endregion

	    #region Properties

		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		/// <summary>
		/// Setting Id raises bit 32 so that a DirtyOnly write includes the id attribute; rn is not
		/// recomputed here, and MakeRn builds it from the id.
		/// </summary>
		public uint Id { get { return id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; } }

		/// <summary>
		/// Only LoadFromXml assigns this, and it has no dirty bit, so WriteXml writes it only under
		/// AllConfig.
		/// </summary>
		public string Sacl { get { return sacl; } }
	    #endregion

        #endregion

        #region Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_only, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite_mask, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The relative-name pattern "vif-[Id]" matches the string MakeRn builds from the Id naming
		/// property.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("DcxVifEp", "dcxVifEp", "vif-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read_only, new string[] {"SwVsan"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta });

		static DcxVifEp()
		{
		}
		
		public static string[] AccessPrivilege = { "read-only" };
		
		#endregion
		
		#region Get and Set Methods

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
            WriteXml(w, "dcxVifEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			// Under DirtyOnly a clean object writes no element at all, not even an empty one;
			// otherwise each attribute is written unconditionally, or only when its dirty bit is
			// set.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			      return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			    w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
			    w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ID) != 0)
			    w.WriteAttributeString("id", XmlConvert.ToString(id));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
			    w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.AllConfig)
			    w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
			    w.WriteAttributeString("status", status);
			// The if governs only the foreach; extra properties go out with their first letter
			// lowered, undoing the upper-casing in LoadFromXml.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
			foreach (string x in xtraProperty.Keys)
			    w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
			// Children get the same option, so a DirtyOnly write applies the same filtering all
			// the way down the tree.
			childWriteXml(w, option);
			w.WriteEndElement();        

        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// This is read before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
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
				
				
				         case "id":
				
				            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
				            // then stores the raw text in the extra properties under "Id" instead
				            // of failing the load.
				            this.id = XmlConvert.ToUInt32(r.Value);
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
				            
				            // Unknown attributes are kept under a key whose first letter is
				            // upper-cased, so WriteXml can write them again.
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
			// Each nested element becomes a child chosen by its element name, and that child reads
			// its own subtree from the same reader; the first end tag seen at this level closes
			// this element and ends the load.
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
        /// Builds the relative name from the id; for example, id 7 gives "vif-7".
        /// </summary>
        public static string MakeRn(uint id)
        {
			return string.Format("vif-{0}", id.ToString());
        }
        #endregion
    }
}
