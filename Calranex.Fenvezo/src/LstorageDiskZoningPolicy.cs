/*
 * Models one managed object whose relative name is built from its Name, and moves its attributes
 * to and from a single XML element. Setting a public property marks that property in dirtyMask0,
 * so WriteXml can write either everything or, in Dirty mode, only the marked attributes; MarkDirty
 * marks every tracked attribute at once. LoadFromXml reads the attributes into the fields without
 * marking them and keeps unrecognized or unparsable ones in xtraProperty for writing back. It then
 * reads nested elements into children created by ClassFactory. The static constructor prepares the
 * metadata once: names, access types, patterns and allowed values per property.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    using System.Linq;

    public class LstorageDiskZoningPolicy : FenvezoManagedObject
    {
        public LstorageDiskZoningPolicy()
        {
        }

        #region Properties
        public string Descr
        {
            get { return descr; }
            // Each setter ORs its own mask bit into dirtyMask0 and then assigns. The bit stays set
            // even if the same value is assigned again.
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        public string PolicyOwner
        {
            get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }

        public string PreserveConfig
        {
            get { return preserveConfig; }
            set { dirtyMask0 |= FLD_MASK0_PRESERVECONFIG; preserveConfig = value; }
        }

        /// <summary>
        /// NameMeta marks Name as a Create property of 1 to 16 characters, but this setter accepts
        /// any string, including null or empty, and still marks it dirty.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        /// <summary>
        /// These three properties are read-only here. Their values come only from LoadFromXml, and
        /// WriteXml writes them only under WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }

        public uint PolicyLevel
        {
            get { return policyLevel; }
        }

        /// <summary>
        /// Has a dirty bit like the public setters, so setting it includes childAction in the next
        /// Dirty write.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        protected internal string IntId
        {
            get { return intId; }
        }
        #endregion
        #region  Constructor
        /// <summary>
        /// Runs once before the type is first used. Unlike a pattern allowing an empty value, Name
        /// here requires at least one character and is a Create property, which fits Name being
        /// part of the relative name.
        /// </summary>
        static LstorageDiskZoningPolicy()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_PRESERVECONFIG, null, new string[] {}, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
            PreserveConfigMeta = new UcsPropertyMeta("PreserveConfig", "preserveConfig", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_PRESERVECONFIG, null, new string[] {}, new string[] { "0-4294967295" });
            // Matches up to five comma-separated entries from none, del, mod, addchild and
            // cascade, for example "none" or "del,mod,cascade", or nothing at all.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // Matches up to four comma-separated entries from removed, created, modified and
            // deleted, for example "deleted".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // The template "disk-zoning-policy-[Name]" carries the Name property in its brackets,
            // which matches what MakeRn builds from a name.
            Meta = new UcsMoMeta("LstorageDiskZoningPolicy", "lstorageDiskZoningPolicy", "disk-zoning-policy-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {"LstorageDiskSlot"}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PreserveConfigMeta, RnMeta, SaclMeta, StatusMeta });
        }
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta PreserveConfigMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        #endregion

        #region Constants
        /// <summary>
        /// These strings mirror the value lists in PolicyOwnerMeta and PreserveConfigMeta, but
        /// nothing in this class enforces them.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PRESERVE_CONFIG_FALSE = "false";
        public const string PRESERVE_CONFIG_NO = "no";
        public const string PRESERVE_CONFIG_TRUE = "true";
        public const string PRESERVE_CONFIG_YES = "yes";
        #endregion
        #region Constructor
        #region MarkDirty
        /// <summary>
        /// Assigning 0x1ff turns on bits 0 to 8, so a Dirty write afterwards includes dn, rn,
        /// status, the extra attributes and all five fields declared here. intId, policyLevel and
        /// sacl stay limited to All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #endregion

        #region AddChild
        /// <summary>
        /// Casting to UcsBase throws InvalidCastException for any other ManagedObject, leaving the
        /// child list unchanged. childWriteXml later writes what was added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the fixed element name used for this object's XML form.
            WriteXml(w, "lstorageDiskZoningPolicy", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object writes nothing in Dirty mode: no start tag, no attributes and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // The guard lets every attribute through in modes other than Dirty. In Dirty mode it
            // lets an attribute through only when its bit is set. Example: only PolicyOwner set
            // gives dirtyMask0 0x80, so just policyOwner is written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", descr);
            }
            // The literal bits 1u, 2u, 4u and 8u gate dn, rn, status and the extra attributes,
            // beneath the constants this class defines from bit 4 upward.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }
            // No dirty bit exists for intId, policyLevel or sacl, so only WriteXmlOption.All
            // writes them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // Written with XmlConvert in invariant decimal, so 7 becomes "7".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) 
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRESERVECONFIG) != 0) 
            {
                w.WriteAttributeString("preserveConfig", preserveConfig);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) 
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) 
            {
                w.WriteAttributeString("status", status);
            }
            // The extra attributes are written as one group under bit 8u, each key with its first
            // character lower-cased back, so "Abc" becomes "abc".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Child writePostBody
            childWriteXml(w, option);
            // Ends the element after childWriteXml, so the child elements fall inside it.
            w.WriteEndElement();
        }
        #endregion

        #region ReadXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before any attribute moves: on an attribute node IsEmptyElement is false,
            // and a self-closing element would then wrongly enter the child loop.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // attributes
            while (r.MoveToNextAttribute())
            {
                // Assigning the fields directly bypasses the setters, so a loaded object carries
                // no dirty bits from its attributes.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws for text such as "x" or "4294967296".
                            // That sends the attribute to the catch block, which keeps the raw
                            // string.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "preserveConfig":
                            preserveConfig = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unhandled attribute names are stored with their first letter
                            // capitalized, so "abc" is stored as "Abc".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a conversion fails, the text is saved under the capitalized name, and
                    // reading continues with the remaining attributes.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag to read toward, so the method
            // returns here.
            if (isEmpty) return;

            // Child
            while (r.Read())
            {
                // The loop stops at this element's own end tag, provided each child's LoadFromXml
                // reads through its own end tag as this method does. Other node kinds are ignored.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory creates the child from its element name. The child is listed
                    // before loading and loads with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Rn Creator
        /// <summary>
        /// For name "zp1" this yields "disk-zoning-policy-zp1". A null name yields
        /// "disk-zoning-policy-", because String.Format formats null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("disk-zoning-policy-{0}", name);
        }
        #endregion

        #region DME class properties
        /// <summary>
        /// Bits 4 through 8 of dirtyMask0. FLD_MASK0 = 0x1ff = 511 is bits 0 through 8 together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 7;
        private const uint FLD_MASK0_PRESERVECONFIG = 1 << 8;
        private const uint FLD_MASK0 = 0x1ff;

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string preserveConfig;
        private string sacl;
        /// <summary>
        /// Repeats the four privileges given to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "pn-equipment", "pn-maintenance", "pn-policy" };

        #endregion
    }
}
