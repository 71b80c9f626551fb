/*
 * Models one managed object that sits under the relative name "unified-port-cap" and converts it
 * to and from XML elements named "equipmentUnifiedPortCapProvider". Static property metadata
 * records each attribute's type, version tag, pattern or allowed values, and the class metadata
 * gathers all twelve of them. LoadFromXml fills the private fields straight from attributes, with
 * no dirty tracking, and then recurses into child elements built by the class factory. The public
 * setters instead set bits in the inherited dirtyMask0, and WriteXml reads those bits so that a
 * Dirty write emits only changed settable and identity attributes. Fields without setters go out
 * only in a full write.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    using Calranex.Fenvezo;
    public class EquipmentUnifiedPortCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// The one named intId value; nothing in this class checks intId against it.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed policyOwner values, repeated in PolicyOwnerMeta; the PolicyOwner setter stores
        /// any string without checking it.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// dirtyMask0 bits for the settable fields; the setters and WriteXml use the same values as
        /// literals. Bits 0x1, 0x2, 0x4 and 0x8, which WriteXml tests for dn, rn, status and the
        /// extra properties, have no named constant here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_POLICYOWNER = 0x80;
        /// <summary>
        /// Union of all eight low bits, the value MarkDirty writes.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        
        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and a set of
        /// punctuation; it is metadata only, since the Descr setter does not apply it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)3, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)2, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta EndPortIdMeta = new UcsPropertyMeta("EndPortId", "endPortId", typeof(uint), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows a comma-separated list of up to eight speed tokens: up to seven, each
        /// followed by a comma, then at most one more.
        /// </summary>
        public static readonly UcsPropertyMeta FcSpeedCapMeta = new UcsPropertyMeta("FcSpeedCap", "fcSpeedCap", typeof(string), _VersionMeta.Version311e, (UcsPropertyMeta.AccessType)2, null, null, @"((indeterminate|auto|defaultValue|1gbps|2gbps|16gbps|4gbps|8gbps),){0,7}(indeterminate|auto|defaultValue|1gbps|2gbps|16gbps|4gbps|8gbps){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows names of at most 16 characters from letters, digits and "-", ".", ":"
        /// and "_".
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)3, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)3, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)2, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Comma-separated list of up to five sacl tokens; status below allows up to four.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)2, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StartPortIdMeta = new UcsPropertyMeta("StartPortId", "startPortId", typeof(uint), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)3, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Values for supportedAlgorithm, repeated in SupportedAlgorithmMeta's allowed list; the
        /// field itself is set only by LoadFromXml.
        /// </summary>
        public const string SUPPORTED_ALGORITHM_NONE = "none";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE = "slide-rule";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE_ETH_FIRST_DOUBLE_ROW = "slide-rule-eth-first-double-row";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE_ETH_FIRST_SINGLE_ROW = "slide-rule-eth-first-single-row";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE_FC_FIRST_3GFI_ROW = "slide-rule-fc-first-3gfi-row";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE_FC_FIRST_DOUBLE_ROW = "slide-rule-fc-first-double-row";
        public const string SUPPORTED_ALGORITHM_SLIDE_RULE_FC_FIRST_SINGLE_ROW = "slide-rule-fc-first-single-row";
        public const string SUPPORTED_ALGORITHM_UNRESTRICTED = "unrestricted";
        
        public static readonly UcsPropertyMeta SupportedAlgorithmMeta = new UcsPropertyMeta("SupportedAlgorithm", "supportedAlgorithm", typeof(string), _VersionMeta.Version201m, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { "none", "slide-rule", "slide-rule-eth-first-double-row", "slide-rule-eth-first-single-row", "slide-rule-fc-first-3gfi-row", "slide-rule-fc-first-double-row", "slide-rule-fc-first-single-row", "unrestricted" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Class metadata: the XML element name, the relative name also returned by MakeRn, and the
        /// twelve property metas in alphabetical order; childAction and intId are not among them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentUnifiedPortCapProvider", "equipmentUnifiedPortCapProvider", "unified-port-cap", _VersionMeta.Version201m, (UcsMoMeta.AccessType)0x2, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, EndPortIdMeta, FcSpeedCapMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StartPortIdMeta, StatusMeta, SupportedAlgorithmMeta });
        
        static EquipmentUnifiedPortCapProvider() 
        {
        }
        
        /// <summary>
        /// dn, rn and status, like dirtyMask0, child and xtraProperty, come from the base class
        /// rather than from these fields.
        /// </summary>
        private string childAction;
        private string descr;
        private uint endPortId;
        private string fcSpeedCap;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint startPortId;
        private string supportedAlgorithm;
        
        /// <summary>
        /// Flags every bit of the low byte, so a following Dirty write emits childAction, descr,
        /// dn, name, policyOwner, rn, status and the extra properties, but still none of the fields
        /// without setters.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xff;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set
            {
                // OR keeps the other fields' flags; nothing in this class clears the bit again.
                this.dirtyMask0 = (this.dirtyMask0 | 0x10);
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
                this.dirtyMask0 = (this.dirtyMask0 | 0x20);
                this.descr = value;
            }
        }
        
        /// <summary>
        /// No setter: the port range is filled only by LoadFromXml and sent back only in a full
        /// write.
        /// </summary>
        public uint EndPortId
        {
            get
            {
                return this.endPortId;
            }
        }
        
        public string FcSpeedCap
        {
            get
            {
                return this.fcSpeedCap;
            }
        }
        
        /// <summary>
        /// Not settable and not in Meta; LoadFromXml stores it and a full write sends it back out.
        /// </summary>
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
                this.dirtyMask0 = (this.dirtyMask0 | 0x40);
                this.name = value;
            }
        }
        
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
                this.dirtyMask0 = (this.dirtyMask0 | 0x80);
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
        
        public uint StartPortId
        {
            get
            {
                return this.startPortId;
            }
        }
        
        public string SupportedAlgorithm
        {
            get
            {
                return this.supportedAlgorithm;
            }
        }
        
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any other ManagedObject, before the
        /// list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes under the class's own element name; the overload below accepts any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentUnifiedPortCapProvider", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element or its
            // children.
            if ((((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Settable and identity attributes follow this rule: written for any option except
            // Dirty, and in Dirty mode only when their bit is set. For example, with dirtyMask0 at
            // 0x40, the Dirty write carries name and none of the others in this group.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x10)))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x20)))))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x1)))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Fields without setters are written only for All, so an option that is neither All
            // nor Dirty writes the settable and identity attributes but skips these.
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert writes invariant-culture digits, the form XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("endPortId", XmlConvert.ToString(this.endPortId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fcSpeedCap", this.fcSpeedCap);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x40)))))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x80)))))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x2)))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("startPortId", XmlConvert.ToString(this.startPortId));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x4)))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("supportedAlgorithm", this.supportedAlgorithm);
            }
            // Attributes that LoadFromXml did not recognise go back out, with the first letter
            // lowered to undo the upper-casing done on load.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x8)))))
            {
                ICollection col = this.xtraProperty.Keys;
                foreach (string key in col)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it closes, using the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through the attributes, since IsEmptyElement describes the
            // element node and the reader then moves off it.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(handle);

            // Fields are assigned directly, not through setters, so loading leaves dirtyMask0
            // unchanged.
            while (r.MoveToNextAttribute())
            {
                try 
                {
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
                        case "endPortId":
                             // A value that is not a valid UInt32, such as "-1" or "4294967296",
                             // throws here and is handled by the catch below.
                             this.endPortId = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "fcSpeedCap":
                             this.fcSpeedCap = r.Value; 
                            break;
                        case "intId":
                             this.intId = r.Value; 
                            break;
                        case "name":
                             this.name = r.Value; 
                            break;
                        case "policyLevel":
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
                        case "startPortId":
                             this.startPortId = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "status":
                             this.status = r.Value; 
                            break;
                        case "supportedAlgorithm":
                             this.supportedAlgorithm = r.Value; 
                            break;
                        // Unknown names are kept with their first letter upper-cased, so "fooBar"
                        // is stored as "FooBar".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed conversion keeps the raw text as an extra property, so WriteXml
                    // sends it back out while the typed field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag of its own, so reading on
            // would run into the parent's content.
            if (empty)
            {
                return;
            }
            // Each child element is created from its name through ClassFactory and loads its own
            // subtree; text and other nodes are skipped, and the loop stops at the first end tag
            // it meets, taken as this element's close.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    break;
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
        /// Same fixed relative name as in Meta, available without an instance.
        /// </summary>
        public static string MakeRn()
        {
            return "unified-port-cap";
        }
        
        /// <summary>
        /// A single empty string, the same as the access list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {""};
    }
}
#pragma warning restore 1591
