/*
 * Represents the DIMM mapping object, which has the fixed relative name dimm-mapping, and loads
 * its nested elements as child objects. Descr, name and policyOwner are writable, and each setter
 * sets its own dirty bit. IntId, policyLevel and sacl are assigned only by LoadFromXml and written
 * only under the All option. WriteXml and LoadFromXml handle the same attribute names, and
 * attributes this class does not recognise pass through xtraProperty. In Meta the sixth argument
 * names EquipmentDimmEntry, a slot that is empty in the entry class's own Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// EquipmentDimmMapping
    /// </summary>
    [CLSCompliant(false)]
    public class EquipmentDimmMapping : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// IntId has no setter in this class, so any value, including this one, arrives only
        /// through LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// These three strings match the allowed values listed in PolicyOwnerMeta; the PolicyOwner
        /// setter itself accepts any string without checking.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Bits 0x10 through 0x80 cover childAction, descr, name and policyOwner; WriteXml uses
        /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        
        const uint FLD_MASK0_DESCR = 0x20;
        
        const uint FLD_MASK0_NAME = 0x40;
        
        const uint FLD_MASK0_POLICYOWNER = 0x80;
        
        /// <summary>
        /// 0xFF sets all eight bits, so after MarkDirty a Dirty write emits every gated attribute.
        /// </summary>
        const uint FLD_MASK0 = 0xFF;
        #endregion
        
        #region Metadata
        /// <summary>
        /// Allows up to 256 characters from letters, digits, space and the listed punctuation.
        /// Double quote, apostrophe, angle brackets, equals, backslash, caret and backtick are not
        /// in the set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Uses the same 0 to 16 character set that the entry class applies to Smbiosname.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// This property is read-only and numeric, has no dirty bit, and is emitted only under All.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// The rn pattern is the literal dimm-mapping with no placeholder, which matches the
        /// parameterless MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentDimmMapping", "equipmentDimmMapping", "dimm-mapping", _VersionMeta.Version202m, UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentDimmEntry" }, new string[] { "testorrun" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion
        
        #region Constructors
        static EquipmentDimmMapping()
        {
        }
        
        public EquipmentDimmMapping()
        {
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so afterwards all eight bits are set regardless of the
            // earlier mask.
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
                // Any assignment, even of the same value, sets bit 0x10, so the next Dirty write
                // emits childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // Bit 0x20 is what lets a Dirty write include descr.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Bit 0x40 gates name under Dirty.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Stays 0 on a new object until LoadFromXml parses a policyLevel attribute.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                // Bit 0x80 gates policyOwner under Dirty; the value is stored without checking it
                // against the three constants.
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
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
            this.WriteXml(w, "equipmentDimmMapping", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object produces no output at all: no element and no children.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each gated attribute is written under any option other than Dirty; under Dirty it is
            // written only if its bit is set. For example, a mask of 0x60 yields descr and name
            // alone.
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_CHILDACTION & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_DESCR & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x1 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // IntId, policyLevel and sacl have no dirty bits, so only the All option emits them.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_NAME & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert writes invariant decimal text, which ToUInt32 in LoadFromXml parses
                // back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_POLICYOWNER & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x2 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x4 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x8 & dirtyMask0) != 0)))
            {
                // Keys were stored with an upper-case first letter, and this loop lowers it again,
                // so an unknown attribute fooBar is written back as fooBar.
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
            // Captured before moving onto the attributes, because on an attribute node the reader
            // no longer reports whether the element itself is empty.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill fields directly, without setting dirty bits; any other name
                    // is kept in xtraProperty so that WriteXml can echo it back.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // Values such as -1 or 4294967296 make ToUInt32 throw. The catch then
                            // stores the raw text under PolicyLevel in xtraProperty and leaves
                            // policyLevel at its previous value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, and reading on would consume nodes
            // that belong to the parent.
            if ((isEmpty == true))
            {
                return;
            }
            // Each child element is created by its name and reads up to its own end tag. The first
            // EndElement seen here is therefore this element's own.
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
        
        public static string MakeRn()
        {
            // Takes no arguments because this rn has no naming part, unlike
            // EquipmentDimmEntry.MakeRn, which appends the Id.
            return "dimm-mapping";
        }
        #endregion
        #region Members
        public static string[] AccessPrivilege = {
            ""
        };
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion
    }
}
