/*
 * Models a node whose MakeRn returns the constant Cabling and converts it to and from an XML
 * element named fabricCabling. It holds only the shared dn, rn and status attributes, plus
 * childAction and a read-only sacl. The ChildAction setter marks a dirty bit that WriteXml checks
 * for Dirty output, and MarkDirty sets all five bits. LoadFromXml fills the fields directly, then
 * builds child objects through ClassFactory and recurses into each. The static constructor
 * prepares the property and class metadata.
 */
namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class FabricCabling : FenvezoManagedObject
    {
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        private string childAction;

        private string sacl;
        
        /// <summary>
        /// The single class-specific bit sits above the four shared ones: 1 dn, 2 rn, 4 status, 8
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        /// <summary>
        /// 1+2+4+8+16 = 31: the shared attributes plus childAction.
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        
        public static string[] AccessPrivilege;
        
        public override void MarkDirty()
        {
            // A Dirty write after this emits childAction, dn, rn, status and the extra properties,
            // but never sacl.
            this.dirtyMask0 = FabricCabling.FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Sets the bit on every assignment, including one that repeats the current value.
                this.dirtyMask0 = (this.dirtyMask0 | FabricCabling.FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Read-only: only LoadFromXml assigns it, and only All output writes it.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Children added here are written by childWriteXml at the end of WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricCabling", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before the start tag when nothing is dirty, so in Dirty mode the children of
            // a clean object are not written either.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricCabling.FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Unlike the other attributes, sacl is written only under All and never under Dirty.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 8u))))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Must come after the attributes, because XmlWriter cannot add attributes once child
            // content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because it reports false once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Assigning fields directly leaves dirtyMask0 untouched, so a freshly loaded
                    // object gains no bits from its own attributes.
                    switch (r.Name) {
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception inside the switch puts the attribute among the extra properties
                    // instead of ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag reached here is this element's own, provided each child reads
                // through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childRef = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childRef);
                    childRef.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Matches the fixed rn pattern in Meta and takes no naming values.
        /// </summary>
        public static string MakeRn()
        {
            return "Cabling";
        }
        
        static FabricCabling()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // The first string array names FabricCablingSw and StatsThresholdPolicy; the second
            // repeats the five privileges stored in AccessPrivilege.
            Meta = new UcsMoMeta("FabricCabling", "fabricCabling", "Cabling", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FabricCablingSw",
                        "StatsThresholdPolicy"}, new string[] {
                        "admin",
                        "ext-lan-config",
                        "ext-lan-policy",
                        "ext-san-config",
                        "ext-san-policy"}, new UcsPropertyMeta[] {
                        FabricCabling.DnMeta,
                        FabricCabling.RnMeta,
                        FabricCabling.SaclMeta,
                        FabricCabling.StatusMeta});
            FabricCabling.AccessPrivilege = new string[] {
                    "admin",
                    "ext-lan-config",
                    "ext-lan-policy",
                    "ext-san-config",
                    "ext-san-policy"};
        }
    }
}
