/*
 * Holds one statistics threshold policy and converts it to and from a statsThresholdPolicy XML
 * element. Static metadata describes its properties, typed fields hold their values, and each
 * setter records its change as a bit in dirtyMask0. LoadFromXml fills the fields from an element's
 * attributes and builds nested children through ClassFactory. WriteXml emits the fields back,
 * choosing attributes by the WriteXmlOption and those dirty bits. Unrecognised attributes, and
 * values that fail to convert, are kept in xtraProperty and written out again.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// StatsThresholdPolicy managed object 
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class StatsThresholdPolicy : FenvezoManagedObject 
    {
        /// <summary>
        /// Allowed values listed by DefaultThresholdsAddedMeta, with two spellings for each truth
        /// value; the field stores whichever string the XML carried.
        /// </summary>
        public const string DEFAULT_THRESHOLDS_ADDED_FALSE = "false";
        public const string DEFAULT_THRESHOLDS_ADDED_NO = "no";
        public const string DEFAULT_THRESHOLDS_ADDED_TRUE = "true";
        public const string DEFAULT_THRESHOLDS_ADDED_YES = "yes";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed values listed by PolicyOwnerMeta; the PolicyOwner setter stores any string
        /// without comparing it to these.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Create access and no public setter: the value arrives only through LoadFromXml and is
        /// written back only when the option is All.
        /// </summary>
        public static readonly UcsPropertyMeta DefaultThresholdsAddedMeta = new UcsPropertyMeta("DefaultThresholdsAdded", "defaultThresholdsAdded", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] { DEFAULT_THRESHOLDS_ADDED_FALSE,DEFAULT_THRESHOLDS_ADDED_NO,DEFAULT_THRESHOLDS_ADDED_TRUE,DEFAULT_THRESHOLDS_ADDED_YES}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// The pattern admits 0 to 256 characters from letters, digits, space and the listed
        /// punctuation, so "CPU limits, rack 2" matches; the Descr setter itself performs no check.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Create, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Naming property: 1 to 16 letters, digits, hyphens, dots, colons or underscores, which
        /// fill the [Name] slot of Meta's relative-name template, e.g. "gold" gives
        /// "thr-policy-gold".
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Create, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Allows up to five comma-separated tokens from none, del, mod, addchild and cascade, such
        /// as "del,mod", or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Create, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative-name template has the same shape as MakeRn's output, and the privilege list
        /// equals AccessPrivilege; childAction and intId are serialized but have no meta in the
        /// property array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StatsThresholdPolicy", "statsThresholdPolicy", "thr-policy-[Name]", _VersionMeta.Version102d, UcsMoMeta.AccessType.ReadWrite, new string[] { "StatsThresholdClass" }, new string[] { "admin", "operations" }, new UcsPropertyMeta[] { DefaultThresholdsAddedMeta,DescrMeta,DnMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta });

        /// <summary>
        /// FLD_MASK0 is 255, bits 0 to 7: bits 0x1 to 0x8 gate dn, rn, status and the extra
        /// properties in WriteXml, and 16 to 128 belong to the four setters below. A new settable
        /// field would need an unused bit and a wider FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0 = 255;
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_POLICYOWNER = 128;


        /// <summary>
        /// defaultThresholdsAdded, intId, policyLevel and sacl have no setter and no dirty bit, so
        /// a Dirty write never includes them.
        /// </summary>
        private string childAction;        
        private string defaultThresholdsAdded;        
        private string descr;        
        private string intId;        
        private string name;        
        private uint policyLevel;        
        private string policyOwner;        
        private string sacl;        
 

        /// <summary>
        /// Replaces the mask with all eight bits rather than adding to it, so the next Dirty write
        /// emits every attribute the Dirty path can select, but still none of the All-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
 
        /// <summary>
        /// Each setter ORs in its bit before storing, so the bit is set even when the new value
        /// equals the old one.
        /// </summary>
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
 
        public string DefaultThresholdsAdded
        {
            get 
            {
                return this.defaultThresholdsAdded;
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
 
        public string Sacl
        {
            get 
            {
                return this.sacl;
            }
        }
 
        /// <summary>
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not a UcsBase;
        /// otherwise the object joins the child list that LoadFromXml also fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
 
        public static string[] AccessPrivilege = new string[] { "admin", "operations" };

        #region Serialization

        /// <summary>
        /// Passes statsThresholdPolicy, the XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "statsThresholdPolicy", option);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no element at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            // Any option other than All omits defaultThresholdsAdded, intId, policyLevel and sacl.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("defaultThresholdsAdded", defaultThresholdsAdded);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // Within this class, only MarkDirty sets the literal bits 0x1, 0x2, 0x4 and 0x8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);

            // Replays the attributes kept in xtraProperty, whose keys went through FirstCharUpper
            // in LoadFromXml and go through FirstCharLower here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written after all attributes because XmlWriter accepts attributes only
            // before an element's content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, since IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            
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

                        case "defaultThresholdsAdded":
                            this.defaultThresholdsAdded = r.Value;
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
                            // ToUInt32 throws on text such as "-1" or "4294967296"; the catch then
                            // keeps the raw text as an extra property, and policyLevel keeps its
                            // earlier value.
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
                            // Unknown attribute names are stored rather than dropped, so WriteXml
                            // can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no content or end tag, so reading on would take the next
            // sibling's nodes as children.
            if (empty)
                return;

            // The loop relies on each child's LoadFromXml leaving the reader on that child's end
            // tag, so the next EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
 
                // The element name chooses the class; the child is added before it loads and gets
                // the same handle.
                UcsBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, handle);
            }
        }

        #endregion Serialization

        #region Naming
        /// <summary>
        /// Same prefix as Meta's template, e.g. "gold" gives "thr-policy-gold"; a null name gives
        /// "thr-policy-" because string.Format formats a null argument as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("thr-policy-{0}", name);
        }

        
        #endregion Naming

        // End of file
    }
}
