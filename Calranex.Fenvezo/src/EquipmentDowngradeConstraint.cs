/*
 * Holds a mostly read-only record, identified by dn and rn, that LoadFromXml fills from XML
 * attributes and WriteXml writes back. Among its own fields only ChildAction has a setter.
 * ChildAction, dn, rn, status and the extra properties each own one bit of dirtyMask0, which
 * setters OR in and MarkDirty sets all at once. Under Dirty, WriteXml reads that mask to emit only
 * the flagged attributes, while MinVer and Sacl have no bit and are written only under All. Nested
 * elements are built through ClassFactory on load and written by childWriteXml after the
 * attributes.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class  EquipmentDowngradeConstraint : FenvezoManagedObject
{
    /// <summary>
    /// Bit in dirtyMask0 for childAction; WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 as literals for
    /// dn, rn, status and the extra properties.
    /// </summary>
    private  const  uint FLD_MASK0_CHILDACTION                    = 0x10;
    /// <summary>
    /// Union of all five tracked bits (0x1|0x2|0x4|0x8|0x10 = 0x1F); a newly tracked field needs
    /// its bit added here, or MarkDirty will not flag it.
    /// </summary>
    private  const  uint FLD_MASK0                                = 0x1F;

    public  static  readonly UcsPropertyMeta DnMeta               = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta MinVerMeta           = new UcsPropertyMeta("MinVer", "minVer", typeof(System.String), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta RnMeta               = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta SaclMeta             = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta StatusMeta           = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
    
    /// <summary>
    /// Type metadata with the class name, its XML element name and the fixed rn string that MakeRn
    /// also returns; it lists five property metas.
    /// </summary>
    public  static  readonly       UcsMoMeta Meta                 = new UcsMoMeta("EquipmentDowngradeConstraint", "equipmentDowngradeConstraint", "fw-dngrd-constr", _VersionMeta.Version213a, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{""}, new UcsPropertyMeta[] { DnMeta, MinVerMeta, RnMeta, SaclMeta, StatusMeta,  });
    
    private System.String childAction;
    private System.String minVer;
    private System.String sacl;

    public static string[] AccessPrivilege = {"",};
    

    /// <summary>
    /// Assigns the full mask rather than ORing it in, so the next Dirty write emits every tracked
    /// attribute.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// The setter flags bit 0x10 so the new value is included in a Dirty write; LoadFromXml assigns
    /// the field directly and sets no bit.
    /// </summary>
    protected internal System.String ChildAction
                    { get { return this.childAction;
                    } set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;} }
    public System.String MinVer
                    { get { return this.minVer;
                    }  }
    public System.String Sacl
                    { get { return this.sacl;
                    }  }
                    
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added
        /// to the collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

		/// <summary>
		/// Supplies this class's element name; the overload below does the writing.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "equipmentDowngradeConstraint", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that reports no changes writes nothing at all, neither an
            // element nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each tracked attribute is written for any option other than Dirty, and under Dirty
            // only when its bit is set; e.g. with dirtyMask0 = 0x14, only childAction and status
            // are written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // minVer has no setter and no dirty bit, so it is written only under All.
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("minVer", this.minVer );
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 covers all extra properties together; keys stored with an upper-case first
            // letter are lowered again, e.g. Foo is written as foo.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            
            // Children follow the attributes because XmlWriter accepts attributes only before
            // element content; the same option is passed down.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool IsEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "minVer":
                                this.minVer = r.Value;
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
                        // Unknown attributes are kept in xtraProperty with an upper-case first
                        // letter, e.g. fooBar as FooBar, so that WriteXml can echo them.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case stores the raw value as an extra property instead
                    // of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that follow this element.
            if (IsEmptyElement)
                return;
            // Stops at the first EndElement, which relies on each child's LoadFromXml consuming
            // its own subtree so that this end tag is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The local child shadows the field, so this.child on the next line is the
                    // collection; ClassFactory chooses the type from the element name.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same constant rn that Meta holds, with no naming value involved.
        /// </summary>
        public static string MakeRn() 
        { 
            return "fw-dngrd-constr";
        }
}
}
