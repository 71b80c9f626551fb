/*
 * Holds one blade discovery policy record as plain fields and moves it to and from an XML element
 * named computeBladeDiscPolicy. Each writable property setter sets its own bit in dirtyMask0, so
 * WriteXml with the Dirty option emits only the attributes changed since the mask was last set.
 * LoadFromXml assigns fields directly, bypassing the setters, so it sets no dirty bits itself. It
 * keeps unrecognised or unparsable attributes in xtraProperty and builds nested child objects
 * through ClassFactory. The static meta objects at the end describe each attribute's allowed
 * values, patterns and access type.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    public class ComputeBladeDiscPolicy : FenvezoManagedObject 
    {   
        #region Constants
    
        /// <summary>
        /// The three action values are the same strings listed as allowed values in ActionMeta.
        /// </summary>
        public const string ACTION_DIAG = "diag";
        public const string ACTION_IMMEDIATE = "immediate";
        public const string ACTION_USER_ACKNOWLEDGED = "user-acknowledged";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three owner values are the same strings listed as allowed values in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        #endregion
    
        /// <summary>
        /// Replaces the whole mask rather than OR-ing into it, so the next Dirty write emits all
        /// seven settable attributes plus dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0; 
        }
    
        #region Property accessors
    
        public string Action
        {
            get
            {
                return this.action;
            }
            set
            {
                // Every setter follows this pattern: mark the field's bit first, then store the
                // value, so a later Dirty write includes this attribute even if the value is
                // unchanged.
                this.dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Has no setter; intId, policyLevel and sacl are only filled by LoadFromXml and only
        /// written back when the option is All.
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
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
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        public string Qualifier
        {
            get
            {
                return this.qualifier;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_QUALIFIER;
                this.qualifier = value;
            }
        }
        public string Sacl 
        {
            get
            {
                return this.sacl;
            }
        }
        public string ScrubPolicyName
        {
            get
            {
                return this.scrubPolicyName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SCRUBPOLICYNAME;
                this.scrubPolicyName = value;
            }
        }
    
        #endregion
    
        #region Constructor
        
        public ComputeBladeDiscPolicy() 
        {
        }
    
        #endregion
    
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
        /// nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #region Methods
        /// <summary>
        /// Uses the class's own element name; the overload below allows a different element name
        /// for the same attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "computeBladeDiscPolicy", option);
        }
    
        /// <summary>
        /// With All, every attribute is written; with Dirty, only those whose bit is set; with any
        /// other option, the dirty-tracked attributes are written unconditionally while the three
        /// read-only ones are skipped. For example, after only Name is set, a Dirty write yields an
        /// element carrying just the name attribute, followed by whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // When IsDirty reports false under Dirty, no element is written at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
    
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACTION) != 0)
                w.WriteAttributeString("action", this.action);
            if (option!= WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            // Bits 1u, 2u, 4u and 8u stand for dn, rn, status and the extra properties; no setter
            // here sets them, so in this class only MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            // XmlConvert formats the unsigned value in culture-independent form, the inverse of
            // the ToUInt32 call in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_QUALIFIER) != 0)
                w.WriteAttributeString("qualifier", this.qualifier);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SCRUBPOLICYNAME) != 0)
                w.WriteAttributeString("scrubPolicyName", this.scrubPolicyName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
    
            // Extra attributes are written back with their first character lowered, undoing the
            // FirstCharUpper applied when they were read.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
    
            // Children are written before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured first because once the reader moves onto an attribute, IsEmptyElement
            // reports false, which would send an empty element into the child-reading loop.
            bool isempty = r.IsEmptyElement;
            base.SetHandle(handle);
    
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute goes straight into its field; none of these assignments
                    // touches dirtyMask0.
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
                            break;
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
                            // ToUInt32 throws on text such as "-1" or "4294967296", which falls
                            // into the catch below, so policyLevel keeps its prior value and the
                            // raw text is stored as an extra property instead.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "qualifier":
                            this.qualifier = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scrubPolicyName":
                            this.scrubPolicyName = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
        
                        default:
                            // Attributes this class does not know are kept under the name returned
                            // by CoreUtils.FirstCharUpper, so they can be written back out later.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure while handling a known attribute stores the attribute's raw text
                    // the same way as an unknown one.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // An empty element has no content and no end tag, so reading further would consume the
            // nodes that follow it.
            if (isempty) return;

            // Each child element is added to child before its own LoadFromXml runs; that call
            // consumes the child's content, so the first EndElement seen here closes this element.
            // Text and other node types are skipped.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The element name alone selects which object type ClassFactory creates.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name by appending the name to the prefix, so "default" gives
        /// "blade-discoverydefault", in line with the "blade-discovery[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            string objectRN = "blade-discovery" + "{0}";
            return string.Format(objectRN, name);
        }
        #endregion
    
        #region Fields
    
        private string action;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string qualifier;
        private string sacl;
        private string scrubPolicyName;
    
        /// <summary>
        /// Property bits start at 4 because bits 0 to 3 are taken by the literal 1u, 2u, 4u and 8u
        /// masks used for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ACTION              = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION         = (uint)1 << 5;
        private const uint FLD_MASK0_DESCR               = (uint)1 << 6;
        private const uint FLD_MASK0_NAME                = (uint)1 << 7;
        private const uint FLD_MASK0_POLICYOWNER         = (uint)1 << 8;
        private const uint FLD_MASK0_QUALIFIER           = (uint)1 << 9;
        private const uint FLD_MASK0_SCRUBPOLICYNAME     = (uint)1 << 10;
        /// <summary>
        /// The union of all eleven bits that WriteXml tests; MarkDirty assigns exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_ACTION |
                                      FLD_MASK0_CHILDACTION |
                                      FLD_MASK0_DESCR |
                                      FLD_MASK0_NAME |
                                      FLD_MASK0_POLICYOWNER |
                                      FLD_MASK0_QUALIFIER |
                                      FLD_MASK0_SCRUBPOLICYNAME |
                                      1u |
                                      2u |
                                      4u |
                                      8u);
    
        #endregion
    
        #region Class Meta

        /// <summary>
        /// Action is limited to the three listed strings, matching the ACTION_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"diag", "immediate", "user-acknowledged"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The description allows up to 256 characters from the listed set of letters, digits,
        /// space and punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are read-only with the numeric bounds 0 and 256, where the other string
        /// properties pass null for those two arguments and use a pattern instead.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is settable only with Create access and must be 1 to 16 characters of letters,
        /// digits, hyphen, dot, colon or underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl accepts up to five comma-separated tokens drawn from none, del, mod, addchild and
        /// cascade, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ScrubPolicyNameMeta = new UcsPropertyMeta("ScrubPolicyName", "scrubPolicyName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to four comma-separated tokens drawn from removed, created, modified
        /// and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class and element names to the relative-name pattern, the privilege list and
        /// all eleven property metas. ChildAction and IntId have no entry here, even though they
        /// are read and written as XML attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeBladeDiscPolicy", "computeBladeDiscPolicy", "blade-discovery[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin","pn-policy","read-only"}, new [] {ActionMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, ScrubPolicyNameMeta, StatusMeta});

        /// <summary>
        /// Holds the same three privileges passed to Meta above.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","pn-policy","read-only"};
        #endregion
    }
}
