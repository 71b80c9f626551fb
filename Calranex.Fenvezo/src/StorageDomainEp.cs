/*
 * Models the storage-ep endpoint as a managed object that loads from XML and writes back to XML
 * with per-attribute dirty tracking. LoadFromXml copies known attributes into fields, keeps
 * unknown ones in xtraProperty and builds child objects from nested elements. WriteXml then
 * chooses attributes by the option and by the bits in dirtyMask0. Setting ChildAction or calling
 * MarkDirty sets those bits, so under WriteXmlOption.Dirty only the flagged attributes are
 * written.
 */
namespace Calranex.Fenvezo
{   
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class StorageDomainEp :  FenvezoManagedObject
    {
          
        /// <summary>
        /// Sets all five bits of FLD_MASK0 (0x1f), so a Dirty write after this includes every
        /// attribute gated by a dirty bit, though sacl still stays out.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {

            get
            {
                return this.childAction;
            }

            // ORs in 0x10 so that a later Dirty write includes childAction, and leaves every other
            // bit as it was.
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit, so WriteXml emits sacl only under All. SaclMeta carries
        /// Version302a, while the other metas here use Version211a.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        #region ChildMethods
        
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any other runtime type, and nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        #endregion ChildMethods

        public override void WriteXml(XmlWriter w, 
                         
                      WriteXmlOption option = WriteXmlOption.All
                          
        ) {
            WriteXml(w, "storageDomainEp", option);
        }
        
        /// <summary>
        /// Under Dirty, a clean object writes nothing at all. Otherwise each attribute is written
        /// either when the option is not Dirty or when its bit in dirtyMask0 is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, 
                                 	WriteXmlOption option = WriteXmlOption.All
                            	) {
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", this.childAction);

            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            w.WriteAttributeString("dn", this.dn);

            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            w.WriteAttributeString("rn", this.rn);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);

            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            w.WriteAttributeString("status", this.status);


            // Extra attributes are written back under one shared bit. Keys stored through
            // FirstCharUpper on load pass through FirstCharLower here.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(string prop_key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop_key), xtraProperty[prop_key]);
                }
            }
                	// Children must follow the attributes, because XmlWriter rejects attributes
                	// once element content has been written.
                	base.childWriteXml(w, option);

                    w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r,
                                         BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(handle);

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
                        case "rn":
                            this.rn = r.Value;
                        break;
                        case "sacl":
                            this.sacl = r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        
                        // Unknown attributes are kept, keyed by FirstCharUpper of their name, and
                        // can be written back by WriteXml.
                        default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                }
            }
            
            // A self-closing element has no end tag, so reading further would consume the parent's
            // content.
            if (IsEmpty) return;
            // child elements

            while (r.Read())
            {
                // The first EndElement at this level is taken as this element's end tag. This
                // relies on each child's LoadFromXml leaving the reader after that child's
                // subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the concrete type from the element name, and the same
                    // handle is passed down.
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed rn "storage-ep", the same string given to Meta as its naming
        /// pattern, so the rn depends on no property.
        /// </summary>
        public static string MakeRn(
        ) {
            return "storage-ep";
        }

        public StorageDomainEp():base()
                { }
        
        /// <summary>
        /// Runs once before first use, filling the readonly metas, Meta and AccessPrivilege.
        /// </summary>
        static StorageDomainEp() {
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string) , _VersionMeta.Version211a , UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string) , _VersionMeta.Version211a , UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string) , _VersionMeta.Version211a , UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

                // Marks the class InputOutput, with "StorageSystem" as the only entry in its first
                // name list and "read-only" as its privilege.
                Meta = new UcsMoMeta("StorageDomainEp", "storageDomainEp", "storage-ep",
                               _VersionMeta.Version211a, 
                               UcsMoMeta.AccessType.InputOutput,
                               new string[] {  "StorageSystem"
                                    },
                               new string[] {  "read-only"}, 
                            new UcsPropertyMeta[] {
DnMeta ,
RnMeta ,
SaclMeta ,
 StatusMeta
                                }
                            );
            
                    AccessPrivilege = new string[] {
                        "read-only"
                        };
                            
        }
        
        public static string[] AccessPrivilege;
        #region MetaTypeDef

            #region MetaTypedef

                public static readonly UcsPropertyMeta DnMeta;
                
    public static readonly UcsPropertyMeta RnMeta;
                
    public static readonly UcsPropertyMeta SaclMeta;
                
    public static readonly UcsPropertyMeta StatusMeta;
                
            #endregion MetaTypedef

            #region TypeDefinition


            public static readonly UcsMoMeta Meta;
            
            #endregion TypeDefinition
        #endregion MetaTypeDef

        #region Fields
                        /// <summary>
                        /// The childAction bit: the ChildAction setter sets it and WriteXml tests
                        /// it.
                        /// </summary>
                        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// Covers 0x10 and the four bits below it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;

                private string childAction;
    private string sacl;
        #endregion Fields
    }
}
