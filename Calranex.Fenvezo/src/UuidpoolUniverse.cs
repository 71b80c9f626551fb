/*
 * Models the uuid container object, read from and written to XML elements named uuidpoolUniverse.
 * Apart from its children, it carries only dn, rn, sacl, status, childAction and any unknown
 * attributes. LoadFromXml copies known attributes into fields, keeps the rest in xtraProperty and
 * builds nested elements through ClassFactory. WriteXml writes either everything, or, under the
 * Dirty option, just the attributes whose dirtyMask0 bits MarkDirty or the ChildAction setter have
 * set. MakeRn returns the fixed text "uuid" that Meta also uses as its rn.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Uuidpool Universe entity definition. 
    /// </summary>
    public class UuidpoolUniverse : FenvezoManagedObject
    {
        /// <summary>Uuidpool Universe ChildAction Mask</summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>Uuidpool Universe Mask</summary>
        private const uint FLD_MASK0 = 0x1fu;
    
        // Beginning of Definition
    
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// The dn and rn metas both pass 0 and 256 in the slots where SaclMeta and StatusMeta pass
        /// null.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Sacl uses Version302a, while the other three properties use Version101e. Its pattern
        /// allows up to five comma-separated words taken from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// The rn here is the fixed text uuid with no naming property. The array before the
        /// privilege list names UuidpoolAddr and UuidpoolFormat.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("UuidpoolUniverse", "uuidpoolUniverse", "uuid", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[]{ "UuidpoolAddr", "UuidpoolFormat"}, new string[]{ "read-only"}, new UcsPropertyMeta[] { DnMeta ,RnMeta ,SaclMeta ,StatusMeta});
    
        // End of Definition

        private string childAction;
        /// <summary>
        /// Like childAction, this field is filled by LoadFromXml. Sacl exposes it through a getter
        /// only.
        /// </summary>
        private string sacl;
    
        // Access Privilege definition
        public static string[] AccessPrivilege = {"read-only"};
    
        #region Constructor

        /// <summary>
        /// Uuidpool Universe definition.
        /// </summary>
        public UuidpoolUniverse()
        {
        }
    
        #endregion /Constructor
    
        #region Methods

        /// <summary>
        /// Marks the Uuidpool Universe as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Five bits, 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 childAction,
            // add up to 0x1f. Plain assignment replaces any earlier mask.
            dirtyMask0 =  FLD_MASK0;
        }

        #endregion /Methods
    
        #region Properties render method

        protected internal string ChildAction
        {
            set 
            { 
                // ORs in only the 0x10 bit. For example, a mask of 0x4 becomes 0x14, so a Dirty
                // write then emits status and childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value; 
            }
            get 
            { 
                return this.childAction;
            }
        }

        public string Sacl
        {
            get 
            { 
                return this.sacl;
            }
        }
    
        /// <summary>
        /// The object is cast to UcsBase before it is added, so a ManagedObject of another kind
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the fixed tag uuidpoolUniverse.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Write Output
            this.WriteXml(w, "uuidpoolUniverse" , option);
        }        
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // if the flags are not set just return from here.
            if (option == WriteXmlOption.Dirty &&
                !this.IsDirty()) {
                // When Dirty is requested and IsDirty reports false, no element is written at all.
                return; 
            }

            // Write Output
            w.WriteStartElement(localName);
    
            // Under Dirty, only attributes with their bit set pass. Under any other option, every
            // one of these is written. sacl alone waits for Default.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)) { 
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1u)) { 
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2u)) { 
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4u)) { 
                w.WriteAttributeString("status", this.status);
            }

            // The 0x8 bit gates all unknown attributes as one group. Each is written back with its
            // first letter lowered, for example FooBar as fooBar.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8u)) {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }        
        
        #endregion /Properties render method
    
        #region Load Method
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute walk, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isNonEmpty = !r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "childAction":
                        {
                            try {
                                // Each known attribute is copied as raw text, with no check
                                // against the meta patterns. If the copy throws, the catch puts
                                // the pair in xtraProperty.
                                this.childAction = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "dn":
                        {
                            try {
                                this.dn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "rn":
                        {
                            try {
                                this.rn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "sacl":
                        {
                            try {
                                this.sacl = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "status":
                        {
                            try {
                                this.status = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;
    
                    default:
                        {
                            // Unknown names are stored with the first letter upper-cased, for
                            // example fooBar as FooBar.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                }
            }
    
            // If the tag is closed by "/>"
            if (!isNonEmpty)
                return;
    
            // Each element found is created by ClassFactory from its tag name and loads its own
            // subtree with the same handle. The first end tag reached is this element's own and
            // stops the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
    
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
    
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    
        #endregion /Load Method
    
        #region Static Methods
    
        public static string MakeRn()
        {
            // Takes no argument, because the rn is the constant uuid named in Meta.
            return @"uuid";
        }
    
        #endregion /Static Methods
    }
}
