/*
 * Represents one DIMM entry object as fields that round-trip through XML attributes, with any
 * nested elements loaded as child objects. The property setters and MarkDirty set bits in
 * dirtyMask0, and WriteXml under the Dirty option emits only the attributes whose bits are set.
 * LoadFromXml assigns the fields directly rather than through the setters, so loading sets none of
 * this class's dirty bits. The static metas give each property's XML name, type, access kind and
 * allowed pattern. MakeRn builds the relative name from the numeric Id.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// EquipmentDimmEntry
    /// </summary>
    [CLSCompliant(false)]
    public class EquipmentDimmEntry : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties;
        /// this class adds 0x10 for childAction and 0x20 for id.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        
        const uint FLD_MASK0_ID = 0x20;
        
        /// <summary>
        /// 0x3F is the union of all six bits, 0x1 through 0x20, so MarkDirty makes every
        /// dirty-gated attribute eligible for output.
        /// </summary>
        const uint FLD_MASK0 = 0x3F;
        #endregion
        
        #region Metadata
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Id is the naming property: MakeRn appends its value to a fixed prefix, which matches the
        /// dimm-entry[Id] pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade, for
        /// example del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Allows 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly UcsPropertyMeta SmbiosnameMeta = new UcsPropertyMeta("Smbiosname", "smbiosname", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Accepts up to four comma-separated tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Links the class name, the equipmentDimmEntry element name used by WriteXml, the rn
        /// pattern and the six property metas. The sixth argument is empty here, whereas the
        /// mapping class puts EquipmentDimmEntry there.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentDimmEntry", "equipmentDimmEntry", "dimm-entry[Id]", _VersionMeta.Version202m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "testorrun" }, new UcsPropertyMeta[] { DnMeta, IdMeta, RnMeta, SaclMeta, SmbiosnameMeta, StatusMeta });
        #endregion
        
        #region Constructors
        static EquipmentDimmEntry()
        {
        }
        
        public EquipmentDimmEntry()
        {
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all bits in 0x3F end up set whatever the mask held
            // before.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Properties
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Any assignment sets bit 0x10, even one that stores the same value, so the next
                // Dirty write emits childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        public ushort Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        
        /// <summary>
        /// Sacl and Smbiosname have no setters and no dirty bits; only LoadFromXml assigns them,
        /// and WriteXml emits them only under All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        public string Smbiosname
        {
            get
            {
                return this.smbiosname;
            }
        }
        #endregion
        
        #region Methods
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentDimmEntry", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when IsDirty reports false, nothing is written, not even an empty
            // element, and no children are visited.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every gated attribute below follows one rule: under any option other than Dirty it
            // is written; under Dirty it is written only when its bit is set. For example, with
            // the mask at 0x20, a Dirty write emits id as its only attribute.
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_CHILDACTION & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x1 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_ID & dirtyMask0) != 0)))
            {
                // XmlConvert produces culture-independent text, the same form that ToUInt16 in
                // LoadFromXml parses back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x2 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // An option that is neither All nor Dirty writes every gated attribute but omits sacl
            // and smbiosname.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("smbiosname", this.smbiosname);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x4 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x8 & dirtyMask0) != 0)))
            {
                // LoadFromXml stores extra keys with an upper-case first letter, and this loop
                // lowers that letter again, so an unknown attribute fooBar is written back as
                // fooBar.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving onto the attributes, because on an attribute node
            // the reader no longer reports the element's own empty state.
            bool isEmpty = r.IsEmptyElement;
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
                        case "id":
                            // ToUInt16 throws on non-numeric text or on values above 65535, such
                            // as 70000. The catch then stores the raw text under Id in
                            // xtraProperty and leaves the id field unchanged.
                            this.id = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "smbiosname":
                            this.smbiosname = r.Value;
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
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if ((isEmpty == true))
            {
                return;
            }
            // Each child element is created by its name and loads itself up to its own end tag.
            // The next EndElement this loop sees therefore belongs to this element and ends the
            // load.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// For id 3 this returns dimm-entry3; no separator is placed between the prefix and the
        /// number.
        /// </summary>
        public static string MakeRn(ushort id)
        {
            return string.Format(@"dimm-entry{0}", id);
        }
        #endregion
        #region Members
        public static string[] AccessPrivilege = {
            ""
        };
        private string childAction;
        private ushort id;
        private string sacl;
        private string smbiosname;
        #endregion
    }
}
