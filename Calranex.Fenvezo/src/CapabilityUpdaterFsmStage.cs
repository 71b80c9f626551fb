/*
 * Holds one named stage record (name, order, retry count, stage status, last update time) as a
 * managed object that round-trips through XML. The static metas describe each attribute's XML
 * name, type, access and allowed values, and Meta gathers them with the relative-name pattern
 * stage-[Name]. LoadFromXml copies known attributes into private fields, puts unknown or
 * unparsable ones into xtraProperty, then builds child objects through ClassFactory. WriteXml
 * writes the same attributes back and hands children to childWriteXml. The getters only expose
 * what loading stored, and MakeRn rebuilds the relative name from a stage name.
 */
using System;

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Derives from FenvezoManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 are
    /// inherited members, not fields declared here.
    /// </summary>
    public class CapabilityUpdaterFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Each meta pairs the C# property name with its XML attribute name and type; the Descr
        /// pattern admits 0 to 256 characters taken from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,0,256,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, two-digit month and day, a T, then hh:mm:ss,
        /// optionally followed by a dot and exactly three digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,null,null,"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}",new string[] {""}, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed values are the ten NAME_UPDATER_ constants plus the literal "nop", which
        /// equals NAME_NOP. Name is the only meta here marked naming, and it fills the [Name] slot
        /// of Meta's stage-[Name] pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.naming,null,null,null,new string[] {NAME_UPDATER_APPLY, NAME_UPDATER_BEGIN, NAME_UPDATER_COPY_REMOTE, NAME_UPDATER_DELETE_LOCAL, NAME_UPDATER_EVALUATE_STATUS, NAME_UPDATER_FAIL, NAME_UPDATER_LOCAL, NAME_UPDATER_RESCAN_IMAGES, NAME_UPDATER_SUCCESS, NAME_UPDATER_UNPACK_LOCAL, "nop"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16, so a loaded value must lie in 0 to
        /// 65535.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,null,null,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Stored as byte and parsed with XmlConvert.ToByte, so a loaded value must lie in 0 to
        /// 255.
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,0,256,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade, for
        /// example "del,mod". It carries Version302a, unlike the Version211a of the other metas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_write,null,null,@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed values are exactly the seven STAGE_STATUS_ constants below.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_write,null,null,null,new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only read_only meta here; the pattern accepts up to four comma-separated tokens such
        /// as "created,modified". The value lives in the inherited status field.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.read_only,null,null,@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public const string LAST_UPDATE_TIME_ = "";
        public const string NAME_UPDATER_APPLY = "UpdaterApply";
        public const string NAME_UPDATER_BEGIN = "UpdaterBegin";
        public const string NAME_UPDATER_COPY_REMOTE = "UpdaterCopyRemote";
        public const string NAME_UPDATER_DELETE_LOCAL = "UpdaterDeleteLocal";
        public const string NAME_UPDATER_EVALUATE_STATUS = "UpdaterEvaluateStatus";
        public const string NAME_UPDATER_FAIL = "UpdaterFail";
        public const string NAME_UPDATER_LOCAL = "UpdaterLocal";
        public const string NAME_UPDATER_RESCAN_IMAGES = "UpdaterRescanImages";
        public const string NAME_UPDATER_SUCCESS = "UpdaterSuccess";
        public const string NAME_UPDATER_UNPACK_LOCAL = "UpdaterUnpackLocal";
        public const string NAME_NOP = "nop";

        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        #region ShortCuts

        #endregion


        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// These match the XML attribute names passed as the second argument of the metas and the
        /// case labels in LoadFromXml.
        /// </summary>
        public const string _Descr = "descr";
        public const string _DN = "dn";
        public const string _LastUpdateTime = "lastUpdateTime";
        public const string _Name = "name";
        public const string _Order = "order";
        public const string _Retry = "retry";
        public const string _RN = "rn";
        public const string _Sacl = "sacl";
        public const string _StageStatus = "stageStatus";
        public const string _Status = "status";

        /// <summary>
        /// Lists all ten property metas; childAction is read and written as an attribute but has no
        /// meta of its own.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityUpdaterFsmStage", "capabilityUpdaterFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implemented,new string[]{}, new string[]{""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});

        /// <summary>
        /// The new modifier hides the base class's AccessPrivilege for code that refers to this
        /// type.
        /// </summary>
        public new static string[] AccessPrivilege = {""}; 
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// Sets every bit of FLD_MASK0 at once rather than tracking which field changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only: within this class the backing fields are assigned only in LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
	    public string Descr { get { return this.descr; } }
	    public string LastUpdateTime { get { return this.lastUpdateTime; } }
	    public string Name { get { return this.name; } }
	    public ushort Order { get { return this.order; } }
	    public byte Retry { get { return this.retry; } }
	    public string Sacl { get { return this.sacl; } }
	    public string StageStatus { get { return this.stageStatus; } }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region IWriteXml Members
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig) 
        {
            WriteXml(w, "capabilityUpdaterFsmStage", option);
        }

        /// <summary>
        /// An attribute whose field is still null is passed to WriteAttributeString as is.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) 
        {
            // With Dirty on an object that IsDirty reports clean, nothing is written, not even the
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
            w.WriteStartElement(localName); 
            // Every attribute is guarded by AllConfig, so any other option, including Dirty on a
            // dirty object, produces the element and its children without attributes.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("descr", this.descr); 
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("name", this.name); 
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                // XmlConvert formats the number without culture-specific symbols, so order 3
                // becomes "3".
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", this.status); 
            }
            // Children are written inside this element, before the end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement(); 
        }
        #endregion

        #region ILoadFromXml Members
        /// <summary>
        /// Expects the reader positioned on this object's start element; on return it has consumed
        /// the element up to its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);

            // Attributes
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
                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            // Throws on non-numeric or out-of-range text, for example "70000",
                            // which the catch below turns into an extra property.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept in xtraProperty, keyed
                            // by the name passed through CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
				
                    } // switch
				}
				catch (Exception) 
                {
					// A failed parse leaves the field at its previous value, 0 on a fresh object,
					// and keeps the raw text as an extra property instead.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }

            // Children
            if (isEmptyElement) return;
            // An empty element has no end tag to stop on, so reading further would run into
            // sibling or parent nodes; the check just above returns first.
            while (r.Read()) 
            {
                // Reaching this element's own end tag ends the load.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child is added before it loads, and
                    // when its LoadFromXml stops on its own end tag as this one does, the next
                    // Read continues after that subtree.
                    UcsBase child = ClassFactory.CreateObject(r.Name); 
                    this.child.Add(child);
                    child.LoadFromXml(r, handle); 
                }
            }
        }
        #endregion
        #region Naming
        /// <summary>
        /// Produces the rn described by Meta's stage-[Name] pattern, for example NAME_UPDATER_BEGIN
        /// gives "stage-UpdaterBegin".
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("stage-{0}", name);
        }
        #endregion

 

    }
}
