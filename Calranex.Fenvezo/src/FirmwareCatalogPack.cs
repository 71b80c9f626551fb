/*
 * Models one firmware catalog pack as an XML-serializable managed object. LoadFromXml fills its
 * fields from the element's attributes, keeps unknown or unparsable attributes in xtraProperty,
 * and then builds nested child objects recursively. WriteXml reverses this, choosing which
 * attributes to emit from the WriteXmlOption and, in Dirty mode, from the bits of dirtyMask0.
 * Writable property setters set their own bit and MarkDirty sets them all, so the usual order is
 * load or construct, change properties, then write with Dirty to send only what changed. The
 * static metadata fields describe each attribute's access, pattern and allowed values, and MakeRn
 * builds the relative name that Meta expects.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    // object type
    public class FirmwareCatalogPack: FenvezoManagedObject
    {
        #region Property specific constants
        /// <summary>
        /// Allowed values named by the property metadata below; LoadFromXml stores attribute text
        /// as it comes and never checks it against these.
        /// </summary>
        public const string CONFIG_STATE_FAILED = "failed";
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_OK = "ok";
        public const string INT_ID_NONE = "none";
        public const string MODE_ONE_SHOT = "one-shot";
        public const string MODE_STAGED = "staged";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string UPDATE_TRIGGER_IMMEDIATE = "immediate";
        #endregion

        #region Constructors
        public FirmwareCatalogPack()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; the cast means a ManagedObject
        /// that is not a UcsBase throws InvalidCastException instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so every writable bit is set (FLD_MASK0 is bits 0 to 11, 0xFFF)
        /// and the next Dirty write emits every masked attribute; read-only attributes such as
        /// configState have no bit and stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Xml Methods
        /// <summary>
        /// The element name matches the XML name recorded in Meta; callers needing another wrapper
        /// name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "firmwareCatalogPack", option);
        }

        /// <summary>
        /// Read-only attributes (catalogName, configState, configStatusMessage, intId, policyLevel,
        /// sacl) are written only with Defaults. Masked attributes are written under every option
        /// except Dirty, and under Dirty only when their bit is set. LoadFromXml assigns fields
        /// directly and sets no bits, so after loading and then setting only Descr, a Dirty write
        /// holds just descr among this element's masked attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // Returning before WriteStartElement means a clean object writes nothing at all, not
            // an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("catalogName", catalogName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CATALOGVERSION) != 0))
                w.WriteAttributeString("catalogVersion", catalogVersion);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("configState", configState);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("configStatusMessage", configStatusMessage);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", descr);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("intId", intId);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODE) != 0))
                w.WriteAttributeString("mode", mode);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", name);
            // Numeric fields go through XmlConvert, giving culture-independent decimal text in the
            // same form that XmlConvert.ToUInt32 and ToUInt16 parse back on load.
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                w.WriteAttributeString("policyOwner", policyOwner);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STAGESIZE) != 0))
                w.WriteAttributeString("stageSize", XmlConvert.ToString(stageSize));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_UPDATETRIGGER) != 0))
                w.WriteAttributeString("updateTrigger", updateTrigger);
            // All extra attributes share one bit. Their keys were stored with an upper first
            // character on load, so FirstCharLower restores the attribute name, e.g. key "FooBar"
            // is written as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children come after every attribute because XmlWriter accepts attributes only before
            // any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes into fields,
        /// then, unless the element is empty, creates and loads each child element until this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false; reading it later would send an empty element into the child loop and
            // consume nodes that belong to the parent.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // An exception while assigning, which here can come from XmlConvert on policyLevel
                // or stageSize, keeps the raw text instead of aborting the load: stageSize="70000"
                // exceeds ushort's 65535, so it is stored under key "StageSize" and stageSize
                // stays 0.
                try
                {
                    switch (r.Name)
                    {
                        case "catalogName":
                            catalogName = r.Value;
                            break;
                        case "catalogVersion":
                            catalogVersion = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configState":
                            configState = r.Value;
                            break;
                        case "configStatusMessage":
                            configStatusMessage = r.Value;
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
                        case "mode":
                            mode = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 accepts 0 to 4294967295; text outside that range
                            // or not a number throws and is handled by the catch below.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "stageSize":
                            stageSize = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "updateTrigger":
                            updateTrigger = r.Value;
                            break;

                        // Attributes with no field of their own are kept, keyed with an upper
                        // first character, so WriteXml can write them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so returning here leaves the reader
            // where the parent can read on to the next sibling.
            if (empty) return;
            // Text, whitespace and comments are read past and ignored. The loop relies on each
            // child's LoadFromXml reading through its own end tag, as this method does, so the
            // first EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child class from the element name; the child is added
                    // to the list before it loads and receives this object's handle.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    child.Add(child_);
                    child_.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static methods to construct RN
        /// <summary>
        /// Follows Meta's pattern "fw-catalog-pack-[Name]": name "default" gives
        /// "fw-catalog-pack-default". The argument is not checked against NameMeta's pattern of 1
        /// to 16 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("fw-catalog-pack-{0}", name);
        }
        #endregion

        #region Declarations
        /// <summary>
        /// Bits 0 to 3 hold dn, rn, status and the extra properties, the same positions
        /// FirmwareCatalogue uses; bits 4 to 11 are this class's writable fields, which makes
        /// FLD_MASK0 twelve bits, 0xFFF or 4095.
        /// </summary>
        private const uint FLD_MASK0_CATALOGVERSION = (uint)(1 << 4);
        private const uint FLD_MASK0_CHILDACTION = (uint)(1 << 5);
        private const uint FLD_MASK0_DESCR = (uint)(1 << 6);
        private const uint FLD_MASK0_DN = (uint)(1 << 0);
        private const uint FLD_MASK0_MODE = (uint)(1 << 7);
        private const uint FLD_MASK0_NAME = (uint)(1 << 8);
        private const uint FLD_MASK0_POLICYOWNER = (uint)(1 << 9);
        private const uint FLD_MASK0_RN = (uint)(1 << 1);
        private const uint FLD_MASK0_STAGESIZE = (uint)(1 << 10);
        private const uint FLD_MASK0_STATUS = (uint)(1 << 2);
        private const uint FLD_MASK0_UPDATETRIGGER = (uint)(1 << 11);
        private const uint FLD_MASK0_XTRAPROPERTY = (uint)(1 << 3);
        private const uint FLD_MASK0 = FLD_MASK0_CATALOGVERSION | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_DN | FLD_MASK0_MODE | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_RN | FLD_MASK0_STAGESIZE | FLD_MASK0_STATUS | FLD_MASK0_UPDATETRIGGER | FLD_MASK0_XTRAPROPERTY;
        /// <summary>
        /// Apart from dn and rn, attributes marked InternalReadOnly have getter-only properties and
        /// no dirty bit; ReadWrite ones have setters that set their bit, and Name is the Naming
        /// property that MakeRn puts into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta CatalogNameMeta = new UcsPropertyMeta("CatalogName", "catalogName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta CatalogVersionMeta = new UcsPropertyMeta("CatalogVersion", "catalogVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] { CONFIG_STATE_FAILED, CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to 256 characters drawn from letters, digits, space and the listed punctuation; the
        /// Descr setter does not enforce this.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MODE_ONE_SHOT, MODE_STAGED }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to five comma-separated tokens from none, del, mod, addchild and cascade, e.g.
        /// "del,mod"; this is the one property here tied to Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StageSizeMeta = new UcsPropertyMeta("StageSize", "stageSize", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Takes either the literal "immediate" or a timestamp of four, two and two digits, 'T',
        /// then two, two and two digits with an optional three-digit fraction.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateTriggerMeta = new UcsPropertyMeta("UpdateTrigger", "updateTrigger", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { UPDATE_TRIGGER_IMMEDIATE }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists fifteen property metas and a single allowed child class; childAction and intId
        /// have fields here but no entry of their own.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareCatalogPack", "firmwareCatalogPack", "fw-catalog-pack-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "FirmwarePackItem" }, new string[] { "admin", "operations" }, new UcsPropertyMeta[] { CatalogNameMeta, CatalogVersionMeta, ConfigStateMeta, ConfigStatusMessageMeta, DescrMeta, DnMeta, ModeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StageSizeMeta, StatusMeta, UpdateTriggerMeta });

        public static string[] AccessPrivilege = { "admin", "operations" };
        #endregion

        #region Properties
        public string CatalogName { get { return catalogName; } }

        /// <summary>
        /// Each setter ORs its bit before storing, so earlier bits stay set and assigning the value
        /// a field already holds still marks it changed.
        /// </summary>
        public string CatalogVersion { get { return catalogVersion; } set { dirtyMask0 |= FLD_MASK0_CATALOGVERSION; this.catalogVersion = value; } }

        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }

        public string ConfigState { get { return configState; } }

        public string ConfigStatusMessage { get { return configStatusMessage; } }

        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }

        protected internal string IntId { get { return intId; } }

        public string Mode { get { return mode; } set { dirtyMask0 |= FLD_MASK0_MODE; this.mode = value; } }

        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }

        public uint PolicyLevel { get { return policyLevel; } }

        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value; } }

        public string Sacl { get { return sacl; } }

        public ushort StageSize { get { return stageSize; } set { dirtyMask0 |= FLD_MASK0_STAGESIZE; this.stageSize = value; } }

        public string UpdateTrigger { get { return updateTrigger; } set { dirtyMask0 |= FLD_MASK0_UPDATETRIGGER; this.updateTrigger = value; } }
        #endregion

        #region Fields
        #region Property Fields
        /// <summary>
        /// Attributes missing from the loaded XML leave these at null or 0, and WriteXml passes
        /// those values on as they are.
        /// </summary>
        private string catalogName = null;
        private string catalogVersion = null;
        private string childAction = null;
        private string configState = null;
        private string configStatusMessage = null;
        private string descr = null;
        private string intId = null;
        private string mode = null;
        private string name = null;
        private uint policyLevel;
        private string policyOwner = null;
        private string sacl = null;
        private ushort stageSize;
        private string updateTrigger = null;
        #endregion
        #endregion
    }
}
