/*
 * Models a read-only firmware file unit record that moves between XML and object fields.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in xtraProperty, and
 * builds child objects through ClassFactory. WriteXml writes the same data back. For DirtyOnly
 * output, WriteXml consults dirtyMask0, whose bits are set by the ChildAction and Type setters or
 * all at once by MarkDirty. MakeRn builds the relative name in the same fileunit-[Type] form that
 * Meta declares.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
    public class FirmwareFileUnit : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PathNameMeta = new UcsPropertyMeta("PathName", "pathName", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x1fe		, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x100		, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The Sacl regex accepts up to four values each followed by a comma, then at most one more
		/// value, all taken from none, del, mod, addchild and cascade, e.g. "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, null							, null	, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status follows the same comma-separated form: up to four values drawn from removed,
		/// created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit	, null			    , null			, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Type allows up to three comma-separated values from defaultValue, unknown and
		/// init-config.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null			    , null			, @"((defaultValue|unknown|init-config),){0,2}(defaultValue|unknown|init-config){0,1}", new string[] {}, new string[] {"0-4294967295"});	
		public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string),	_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readable	, 0							    , 0x1fe		, null, new string[] {}, new string[] {"0-4294967295"});	
        /// <summary>
        /// Class metadata ties the XML name firmwareFileUnit and the rn pattern fileunit-[Type] to
        /// the seven property metas above. The rn pattern agrees with the string MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareFileUnit", "firmwareFileUnit", "fileunit-[Type]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new [] { DnMeta, PathNameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VersionMeta });

		/// <summary>
		/// The same privilege list that Meta carries.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"read-only"};

		private string childAction;
		private string pathName;
		private string sacl;
		private string type;
		private string version;

		/// <summary>
		/// WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties.
		/// These constants add childAction and type as the remaining bits.
		/// </summary>
		private const UInt32 FLD_MASK0_CHILDACTION     =             0x10u ;
		private const UInt32 FLD_MASK0_TYPE     =               0x20u ;
		/// <summary>
		/// The union of all six bits: 0x1|0x2|0x4|0x8|0x10|0x20 = 0x3F.
		/// </summary>
		private const UInt32 FLD_MASK0     =              0x3Fu ;	
        #region Constructors


        /// <summary>
        /// Replaces the mask with every bit, so a later DirtyOnly write emits every masked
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


            // The dirty bit is set even when the new value equals the old one.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
						
        }
		
        /// <summary>
        /// Only LoadFromXml assigns pathName, and WriteXml writes it only for the Blank option.
        /// </summary>
        public string PathName
        {
            get
            {
				return pathName;
            }
        }

        public string Sacl
        {
            get
            {
				return sacl;
            }
        }

        public string Type
        {
            get
            {
				return type;
            }

            // Type is the naming property, so a change is marked for DirtyOnly output. The rn
            // field is not recomputed here.
            set
            {
      				this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
		
        public string Version
        {
            get
            {
				return version;
            }
        }
		


        #endregion

        #region Methods

        /// <summary>
        /// Appends with no check on type or duplicates. Children added here are later written
        /// through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
		}
						
		
		
        /// <summary>
        /// Uses firmwareFileUnit as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Blank)
        {
           WriteXml(w, "firmwareFileUnit", option);
        }

        /// <summary>
        /// Blank writes every attribute. DirtyOnly returns without writing when IsDirty() is false;
        /// otherwise it writes only attributes whose dirtyMask0 bit is set. Any other option writes
        /// the masked attributes but drops pathName, sacl and version, which have no bit. Example:
        /// with only 0x20 set and IsDirty() true, DirtyOnly writes just the type attribute before
        /// the children.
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
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("pathName", pathName);
		    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2u) != 0))
	            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4u) != 0))
	            w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
	            w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.Blank)
	            w.WriteAttributeString("version", version);
			
            // All extra properties share bit 0x8, so they are written all or none. Each key gets
            // its first letter lowered, undoing the upper-casing LoadFromXml applied: a stored
            // FooBar is written as fooBar.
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
        /// Fills fields by direct assignment, so dirtyMask0 is left as it was. Unless the element
        /// is empty, it then loads each child element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// Read while the reader is still on the element node, before MoveToNextAttribute moves
			// it onto an attribute.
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
                        case "pathName":
                        			pathName = r.Value;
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
                        case "type":
                        			type = r.Value;
                        			break;
                        case "version":
                        			version = r.Value;
                        			break;
                        // Unknown attribute names are kept with their first letter upper-cased, so
                        // WriteXml can write them back.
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
            // An empty element has no children or end tag. Returning here keeps the loop below
            // from consuming the parent's following nodes.
            if (isEmptyElement)
                return;
                
            // The first EndElement seen is taken as this element's end, so each child's
            // LoadFromXml must consume its own subtree, end tag included.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if ((r.NodeType == XmlNodeType.Element))
				{
					// The child's type is chosen from the element name. The child is attached
					// before loading and receives the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);					
					child.LoadFromXml(r, handle);
				}
            }
        }


        #endregion

		#region Utility Methods
		
        /// <summary>
        /// Builds the relative name from the given type; e.g. init-config gives
        /// fileunit-init-config.
        /// </summary>
        public static string MakeRn(string type)
		 {
		
		    return string.Format("fileunit-{0}", type);}
		 		 
		 	
		#endregion     
    }

}
