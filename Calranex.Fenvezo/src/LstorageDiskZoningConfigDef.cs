/*
 * Models one managed object whose relative name is the fixed text "disk-zoning-def", and moves its
 * attributes to and from a single XML element. The public setters record each change as a bit in
 * dirtyMask0. WriteXml then writes either every attribute or, with WriteXmlOption.Dirty, only
 * those whose bits are set; MarkDirty sets all of those bits at once. LoadFromXml fills the fields
 * straight from the attributes without touching the mask, keeps unknown or unparsable attributes
 * in xtraProperty, and builds nested children through ClassFactory. The static constructor builds,
 * once, the metadata that gives each property its XML name, access type and allowed values or
 * pattern.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    using System.Linq;

    public class LstorageDiskZoningConfigDef : FenvezoManagedObject
    {
        public LstorageDiskZoningConfigDef()
        {
        }

        #region Properties
        public string Descr
        {
            get { return descr; }
            // Each setter ORs its own bit into dirtyMask0 before storing the value. A later Dirty
            // write therefore includes the attribute even when the new value equals the old one.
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

        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        /// <summary>
        /// Sacl, PolicyLevel and IntId have no setter: their fields change only in LoadFromXml,
        /// they have no dirty bit, and WriteXml writes them only under WriteXmlOption.All.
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
        /// ChildAction is not public, yet it still has its own dirty bit, so setting it puts
        /// childAction into the next Dirty write.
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
        /// Runs once per type before first use. The patterns and value lists given here describe
        /// what each property may hold, but the setters above check nothing against them. For
        /// example, Name allows 0 to 16 characters from letters, digits and "-", ".", ":" and "_",
        /// so an empty name matches.
        /// </summary>
        static LstorageDiskZoningConfigDef()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_PRESERVECONFIG, null, new string[] {}, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
            PreserveConfigMeta = new UcsPropertyMeta("PreserveConfig", "preserveConfig", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_PRESERVECONFIG, null, new string[] {}, new string[] { "0-4294967295" });
            // The pattern allows up to five comma-separated items from none, del, mod, addchild
            // and cascade. "del,mod" matches as one item with a comma followed by a final item,
            // and so does the empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // The pattern allows up to four comma-separated items from removed, created, modified
            // and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // The relative-name template "disk-zoning-def" has no placeholder and equals what
            // MakeRn returns, so the relative name never depends on a property value. The element
            // name here is the same one WriteXml writes.
            Meta = new UcsMoMeta("LstorageDiskZoningConfigDef", "lstorageDiskZoningConfigDef", "disk-zoning-def", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {"LstorageDiskSlot"}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PreserveConfigMeta, RnMeta, SaclMeta, StatusMeta });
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
        /// These strings repeat the value lists in PolicyOwnerMeta and PreserveConfigMeta.
        /// Assigning through the setters does not restrict a field to them.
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
        /// 0x1ff sets bits 0 through 8. That covers dn, rn, status and the extra attributes (bits 0
        /// to 3) as well as the five fields declared here, so a Dirty write afterwards emits all of
        /// them; intId, policyLevel and sacl still need WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #endregion

        #region AddChild
        /// <summary>
        /// The explicit cast throws InvalidCastException before anything is added when mo is not a
        /// UcsBase. Added objects are written later by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name, so the element written matches the name LoadFromXml
            // is normally handed.
            WriteXml(w, "lstorageDiskZoningConfigDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no output at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Each guard writes the attribute in any mode other than Dirty, and in Dirty mode only
            // when its bit is set. Example: dirtyMask0 = 0x60 (Descr and Name set) makes a Dirty
            // write emit just descr and name, then the children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", descr);
            }
            // The literal masks 1u, 2u, 4u and 8u guard dn, rn, status and the extra attributes.
            // They sit below the constants declared here, which start at bit 4.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }
            // intId, policyLevel and sacl carry no dirty bit, so they are written only when option
            // is All.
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
                // XmlConvert writes the uint in invariant decimal form, so 42 becomes "42".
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
            // Every extra attribute shares bit 8u, so they are written all together. Each key gets
            // its first character lowered again: "FooBar" is written as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Child writePostBody
            childWriteXml(w, option);
            // Closed only after childWriteXml, so the children nest inside this element.
            w.WriteEndElement();
        }
        #endregion

        #region ReadXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes. While the reader sits
            // on an attribute it reports false, which would send a self-closing element into the
            // child loop.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // attributes
            while (r.MoveToNextAttribute())
            {
                // Values go straight into the fields and not through the setters, so loading sets
                // no dirty bit.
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
                            // XmlConvert.ToUInt32 throws on text that is not a decimal from 0 to
                            // 4294967295, such as "-1" or "abc"; the catch below keeps the raw
                            // text instead.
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
                            // Attribute names outside the switch are stored with their first
                            // letter upper-cased ("fooBar" becomes "FooBar"), and WriteXml
                            // reverses this.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a conversion fails, the raw value is kept under the capitalized attribute
                    // name and the loop moves on to the next attribute instead of stopping the
                    // whole load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following content.
            if (isEmpty) return;

            // Child
            while (r.Read())
            {
                // Text and other node kinds are skipped. Stopping at the first end tag relies on
                // each child's LoadFromXml reading through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name. The child joins the list
                    // before it loads and receives the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Rn Creator
        /// <summary>
        /// Independent of every field, so any instance yields "disk-zoning-def".
        /// </summary>
        public static string MakeRn()
        {
            return "disk-zoning-def";
        }
        #endregion

        #region DME class properties
        /// <summary>
        /// Bits 4 to 8 of dirtyMask0. FLD_MASK0 = 0x1ff = 1+2+4+…+256 = 511 is all nine bits,
        /// including the four that WriteXml tests by literal.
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
        /// Repeats the privilege list passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "pn-equipment", "pn-maintenance", "pn-policy" };

        #endregion
    }
}
