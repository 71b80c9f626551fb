/*
 * Holds one domain's editable settings (name, description, refresh period, session timeout) and
 * its read-only configuration status, and converts them to and from XML. Property setters and
 * MarkDirty record changes as bits in the inherited dirtyMask0. WriteXml reads those bits so that
 * dirty-only output carries just the changed attributes. LoadFromXml assigns fields straight from
 * reader attributes without touching the mask, then builds nested child objects through
 * ClassFactory. The static meta objects describe each attribute's XML name, access kind and
 * allowed values for code that works on objects generically.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region AaaDomain
    /// <summary>
    /// Fields dn, rn, status, dirtyMask0, xtraProperty and child are not declared here. Bits 0x1 to
    /// 0x8 of the mask track dn, rn, status and extra properties, and this class adds its own bits
    /// from 0x10 upward.
    /// </summary>
    public class AaaDomain : FenvezoManagedObject
    {

        #region Constants
        /// <summary>
        /// Values the read-only configState attribute may take, as listed in ConfigStateMeta;
        /// nothing in LoadFromXml checks incoming values against them.
        /// </summary>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_OK = "ok";
        #endregion Constants


        #region Methods
        /// <summary>
        /// Sets every bit from 0x1 through 0x100, so a later dirty-only WriteXml emits dn, rn,
        /// status, extra properties and every writable field, not only those changed through
        /// setters.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase; nothing
        /// here checks the object against the child classes named in Meta.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion Methods


        #region Constructors
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before storing, so assigning even the
        /// current value again marks that attribute dirty.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// ConfigState, ConfigStatusMessage and Sacl have no setters and no dirty bits; they change
        /// only through LoadFromXml and are written only in AllConfig output.
        /// </summary>
        public string ConfigState {
            get {
                return configState;
            }
        }

        public string ConfigStatusMessage {
            get {
                return configStatusMessage;
            }
        }

        public string Descr {
            get {
                return descr;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string Name {
            get {
                return name;
            }
            set {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Stored as given; the 60-172800 range appears only in RefreshPeriodMeta and is not
        /// checked in this setter.
        /// </summary>
        public uint RefreshPeriod {
            get {
                return refreshPeriod;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REFRESHPERIOD;
                refreshPeriod = value;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        /// <summary>
        /// Also unchecked here; SessionTimeoutMeta declares 300-172800, a higher floor than
        /// RefreshPeriod's 60.
        /// </summary>
        public uint SessionTimeout {
            get {
                return sessionTimeout;
            }
            set {
                dirtyMask0 |= FLD_MASK0_SESSIONTIMEOUT;
                sessionTimeout = value;
            }
        }
        #endregion Properties

        #region Property Meta
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the naming property, and its pattern needs 1 to 16 letters, digits, underscores,
        /// dots or hyphens, so an empty name does not match; MakeRn turns it into the rn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9_.-]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RefreshPeriodMeta = new UcsPropertyMeta("RefreshPeriod", "refreshPeriod", typeof(uint), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "60-172800" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches up to five comma-separated tokens from none, del, mod, addchild and cascade, for
        /// example del,mod,cascade; an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "300-172800" });

        /// <summary>
        /// Allows up to four of removed, created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        #endregion Property Meta

        #region Meta
        /// <summary>
        /// Class metadata: element aaaDomain, rn pattern domain-[Name] filled from Name, child
        /// classes AaaDomainAuth and FaultInst, privileges aaa and admin, and the ten property
        /// metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaDomain", "aaaDomain", "domain-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] { "AaaDomainAuth", "FaultInst" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { ConfigStateMeta , ConfigStatusMessageMeta , DescrMeta , DnMeta , NameMeta , RefreshPeriodMeta , RnMeta , SaclMeta , SessionTimeoutMeta , StatusMeta  });
        #endregion Meta

        #region Privilege
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
        #endregion Privilege

        #region Dirty Mask
        /// <summary>
        /// One bit per writable field, starting at 0x10 because WriteXml uses 0x1, 0x2, 0x4 and 0x8
        /// for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_REFRESHPERIOD = 0x80;
        private const uint FLD_MASK0_SESSIONTIMEOUT = 0x100;
        /// <summary>
        /// All nine bits combined: 0xF from the base bits plus 0x10+0x20+0x40+0x80+0x100 gives
        /// 0x1FF.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;
        #endregion Dirty Mask



        #region Fields
        private string childAction;
        private string configState;
        private string configStatusMessage;
        private string descr;
        private string name;
        /// <summary>
        /// uint fields stay 0 until loaded or set, which lies below both meta ranges.
        /// </summary>
        private uint refreshPeriod;
        private string sacl;
        private uint sessionTimeout;
        #endregion Fields

        /// <summary>
        /// For example, name corp gives domain-corp; a null name gives domain- because
        /// string.Format writes a null argument as empty.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format(@"domain-{0}", name);
        }
        /// <summary>
        /// Uses aaaDomain, the element name in Meta, as the tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            WriteXml(w, "aaaDomain", option);
        }
        /// <summary>
        /// DirtyOnly writes only attributes whose bit is set, AllConfig writes everything including
        /// read-only status, and any other option writes all attributes except configState,
        /// configStatusMessage and sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Returning before WriteStartElement leaves no empty element for a clean object; its
            // children are not written either, even if they are dirty.
            if(option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("configState", this.configState);
            }
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // 0x1 is the dn bit, 0x2 below is rn and 0x4 is status; none of them has a named
            // constant in this class.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_REFRESHPERIOD) != 0)) {
                // XmlConvert writes the number culture-invariantly, the same form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("refreshPeriod", XmlConvert.ToString(this.refreshPeriod));
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SESSIONTIMEOUT) != 0)) {
                w.WriteAttributeString("sessionTimeout", XmlConvert.ToString(this.sessionTimeout));
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 covers all extra properties as one group; keys were stored with an uppercase
            // first letter and are lowered again, so an unknown attribute fooBar is written back
            // as fooBar.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0)) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after all its attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first, then
        /// child elements up to the matching end tag, and sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because once the reader is on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child load, so the whole loaded tree shares it.
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                // An exception for one attribute, such as XmlConvert.ToUInt32 rejecting
                // non-numeric or out-of-range text, moves that attribute into xtraProperty instead
                // of stopping the load.
                try {
                    switch(r.Name) {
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
                    case "name":
                        name = r.Value;
                        break;
                    case "refreshPeriod":
                        refreshPeriod = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "sessionTimeout":
                        sessionTimeout = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    // Unknown attributes are kept with an uppercase first letter so WriteXml can
                    // emit them again.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // A failed parse leaves the typed field unchanged and keeps the raw text as an
                    // extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so the method stops here.
            if(isEmptyElement) {
                return;
            }
            // Text, comments and whitespace are skipped. The first EndElement reached is this
            // element's own because each child's load consumes its whole subtree.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if(r.NodeType == XmlNodeType.Element) {
                    // The child is added to the list before its own load runs, so it stays in the
                    // list even if that load throws.
                    UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                    child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }
    }
    #endregion AaaDomain
}
