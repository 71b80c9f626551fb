/*
 * Represents an adapter's LLDP capability as a read-only managed object with the fixed relative
 * name "lldp", read from XML and written back to XML. LoadFromXml fills typed fields from
 * attributes, keeps unrecognised ones in xtraProperty, and builds children through ClassFactory,
 * loading each one recursively. The childAction and support setters set dirtyMask0 bits that
 * WriteXml checks in Dirty mode. MarkDirty sets all of those bits at once.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    #region Class AdaptorLldpCap
	public partial class AdaptorLldpCap : FenvezoManagedObject
    {
        
        /// <summary>
        /// These are the two values SupportMeta lists as allowed for support; the Support setter
        /// stores any string without comparing against them.
        /// </summary>
        public const string SUPPORT_FULL = "full";
        public const string SUPPORT_NONE = "none";

        #region propertyConstants
        /// <summary>
        /// WriteXml tests bits 0 to 3 for dn, rn, status and the extra properties; childAction and
        /// support take bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1<<4);
        private const uint FLD_MASK0_SUPPORT = (1<<5);
        /// <summary>
        /// Every tracked bit together (0x3F); MarkDirty assigns this value.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | 
FLD_MASK0_SUPPORT | 1<<0 | 1<<1 | 1<<2 | 1<<3);
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts up to five comma-separated flags, for example "mod,cascade"; this property comes
        /// from a later version than the others.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts up to four comma-separated states, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Support is Implicit rather than ReadOnly, and it is the only property in Meta with a
        /// setter.
        /// </summary>
        public static readonly UcsPropertyMeta SupportMeta = new UcsPropertyMeta("Support", "support", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { SUPPORT_FULL, SUPPORT_NONE, }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The relative name is the constant "lldp", which MakeRn returns; childAction has a field
        /// but no entry in this property list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorLldpCap", "adaptorLldpCap", "lldp", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, SupportMeta });
        #endregion

        #region main Class data members
        private string childAction;
        private string sacl;
        private string support;
        #endregion

        #region przClassData
public static string[] AccessPrivilege = new string[] { "read-only" };
        #endregion
        #region Constructor
        public AdaptorLldpCap()
        {
        }

        #endregion

        
        #region Property Accessors
        /// <summary>
        /// Replaces the whole mask, so a following Dirty-mode WriteXml treats childAction, dn, rn,
        /// status, support and the extra properties as changed.
        /// </summary>
        public override void MarkDirty()
        {
            
            
            dirtyMask0 = FLD_MASK0;
        }
        #region Getters and Setters
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            // Setting the value records bit 4, so Dirty-mode output includes childAction.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Sacl
        {
            get
            {
                return sacl;
            }

            
        }
        public string Support
        {
            get
            {
                return this.support;
            }
            // Setting the value records bit 5, so Dirty-mode output includes support.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SUPPORT;
                this.support = value;
            }
        }
        #endregion

        #endregion

        #region Add Child

        /// <summary>
        /// The cast means an argument that is not a UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "adaptorLldpCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Dirty mode writes an attribute only if its bit is set, and other modes always write
            // it.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {w.WriteAttributeString("childAction", this.childAction);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<0)) != 0)) {w.WriteAttributeString("dn", this.dn);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<1)) != 0)) {w.WriteAttributeString("rn", this.rn);}
            // Sacl has no dirty bit and is written only under All.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("sacl", this.sacl);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<2)) != 0)) {w.WriteAttributeString("status", this.status);}
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SUPPORT) != 0)) {w.WriteAttributeString("support", this.support);}

            // Extra properties share bit 3 and go out as a group, with first-upper keys lowered
            // back to attribute names.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1<<3)) != 0))  
            { 
                foreach (string prop in xtraProperty.Keys) 
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]); 
                } 
            } 
            // Children are written inside this element with the same option before the element
            // closes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region LoadFromXML

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement is false on an
            // attribute node; the value decides whether child content follows.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
				try {
                    // Known attributes here are copied as plain strings with no conversion. An
                    // unrecognised attribute such as "foo" is kept in xtraProperty as "Foo".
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
                        
                        case "support":
                            this.support = r.Value;
                            break;
                        

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
				} catch
				{
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty) return; 
            // The loop stops at the first EndElement and relies on each child's LoadFromXml
            // consuming that child's subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete type, and the child is added before it
                    // is loaded with the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,handle);
                }
            }
        }
    
        #endregion
        #region methods
        /// <summary>
        /// Takes no arguments because this relative name is fixed and always "lldp".
        /// </summary>
        public static string MakeRn(
            )
        {
            return @"lldp";
        }
        #endregion
    }
    
    #endregion

}
