/*
 * Represents one read-only stage record, whose name is one of the certInstall or nop values, as an
 * in-memory object that round-trips through XML. LoadFromXml fills private fields from the
 * element's attributes, sends unknown or unparsable attributes to xtraProperty, then builds nested
 * objects through ClassFactory. WriteXml writes those attributes back and hands nested objects to
 * the base class. Callers can only read the fields, so loading from XML is the one path that sets
 * them here. A static constructor builds the per-property metadata and the class UcsMoMeta, whose
 * rn pattern MakeRn reproduces from a stage name.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    /// <summary>
    /// Managed Object Class for ExtvmmKeyStoreFsmStage <br />
    /// Documentation : <a href="../../../doc/html/Documentation/ExtvmmKeyStoreFsmStage.html">ExtvmmKeyStoreFsmStage Documentation</a><br />
    /// Rn Format : stage-[name]<br />
    /// </summary>
    public class ExtvmmKeyStoreFsmStage : FenvezoManagedObject {

        #region Constants

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants repeat, one for one, the values list given to NameMeta in the static
        /// constructor, so adding or renaming a stage name means changing both places.
        /// </summary>
        public const string NAME_CERT_INSTALL_BEGIN = "certInstallBegin";
        public const string NAME_CERT_INSTALL_FAIL = "certInstallFail";
        public const string NAME_CERT_INSTALL_SET_LOCAL = "certInstallSetLocal";
        public const string NAME_CERT_INSTALL_SET_PEER = "certInstallSetPeer";
        public const string NAME_CERT_INSTALL_SUCCESS = "certInstallSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants mirror the values list of StageStatusMeta; STAGE_STATUS_NOP
        /// and NAME_NOP share the text "nop" but describe different properties.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        #endregion


        #region Constructors

        /// <summary>
        /// Constructor for ExtvmmKeyStoreFsmStage <br />
        /// </summary>
        public ExtvmmKeyStoreFsmStage() {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Overwrites dirtyMask0 with this class's FLD_MASK0, which hides the base constant through
        /// the new modifier, so the value used here is the one declared at the bottom of this
        /// class.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get child action property
        /// </summary>
        internal protected string ChildAction {
            // Visible only to derived types and this assembly; childAction has no property meta in
            // the static constructor, yet LoadFromXml and WriteXml still read and write it as an
            // attribute.
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Get descr property
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// Get lastUpdateTime property
        /// </summary>
        public string LastUpdateTime {
            get {
                return lastUpdateTime;
            }
        }

        /// <summary>
        /// Get name property
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// Get order property
        /// </summary>
        public ushort Order {
            // Set by XmlConvert.ToUInt16 in LoadFromXml; text outside 0..65535 or not numeric
            // leaves this field unchanged, which is 0 on a fresh object, and the raw text goes to
            // xtraProperty under "Order".
            get {
                return order;
            }
        }

        /// <summary>
        /// Get retry property
        /// </summary>
        public byte Retry {
            // Parsed with XmlConvert.ToByte, so retry="300" overflows, this stays at its previous
            // value and xtraProperty receives the key "Retry" with value "300".
            get {
                return retry;
            }
        }

        /// <summary>
        /// Get sacl property
        /// </summary>
        public string Sacl {
            // Holds the attribute text exactly as read; the pattern in SaclMeta is not applied by
            // this class.
            get {
                return sacl;
            }
        }

        /// <summary>
        /// Get stageStatus property
        /// </summary>
        public string StageStatus {
            get {
                return stageStatus;
            }
        }

        /// <exclude />
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The argument is cast to UcsBase, so passing a ManagedObject that is not a UcsBase
            // throws InvalidCastException before anything is added.
            child.Add((UcsBase) mo);
        } //End AddChild

        #endregion

        #region Writer

        /// <exclude />
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Dirty) {
            // Supplies the element name that matches the XML name registered in Meta, so output
            // written here can be read back into this class by name.
            this.WriteXml(w, "extvmmKeyStoreFsmStage", option);
        } //End WriteXml

        /// <exclude />
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Dirty) {
            // With DirtyOnly and nothing dirty, nothing at all is written, not even the element or
            // its nested objects.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            // The element is opened for every option that reaches here, so the matching
            // WriteEndElement below must stay after the nested-object write.
            w.WriteStartElement(localName);
            // Each attribute is written only when option is Dirty; for any other option that gets
            // past the early return, the element carries no attributes and only nested objects are
            // written inside it.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                // XmlConvert gives culture-independent text, the form that XmlConvert.ToUInt16 in
                // LoadFromXml expects when reading it back.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("status", this.status);
            }
            // Nested objects receive the same option and must be written before WriteEndElement so
            // they land inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        } //End WriteXml
        
        /// <summary>
        /// dn, rn and status are not declared in this class; they are inherited and read or written
        /// alongside these fields.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion

        #region Reader

        /// <exclude />
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false, and a self-closing element would then be
            // read past its end.
            bool empty = r.IsEmptyElement;
            // The handle, null by default, is stored on this object and passed unchanged to every
            // nested object loaded below.
            base.SetHandle(handle);
            //Populate MO Properties
            while (r.MoveToNextAttribute()) {
                // A FormatException or OverflowException from the numeric parses is caught here,
                // so one bad attribute never aborts loading the rest.
                try {
                    switch (r.Name) {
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

                        default :
                        // Attribute names not listed above are kept with their first letter
                        // upper-cased, so "foo" is stored under "Foo".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                } catch {
                    // Reached only when a parse throws; the raw text is kept in xtraProperty under
                    // the upper-cased name while the typed field keeps its earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no nested nodes, and the reader is left on its last
            // attribute.
            if (empty) {
                return;
            }
            // Each nested load returns on its own end element, so the next Read continues with its
            // siblings; the loop ends at this element's end tag.
            while(r.Read()) {
                if (((r.NodeType == XmlNodeType.EndElement))) {
                    return;
                }
                // Text, whitespace and comment nodes between nested elements are ignored.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name selects which class is created.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                // The object is added to the list before its own content is read, so it stays in
                // the list even if its load throws.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        } //End LoadFromXml

        /// <summary>
        /// Make Rn
        /// </summary>
        public static string MakeRn(string name) {
            // MakeRn("certInstallBegin") returns "stage-certInstallBegin", matching the
            // "stage-[Name]" pattern in Meta; the name is not checked against the NAME_ values.
            return string.Format("stage-{0}", name);
        } //End MakeRn

        #endregion

        #region Fields declarations

        /// <summary>
        /// Property meta for Descr
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        /// <summary>
        /// Property meta for Dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// Property meta for LastUpdateTime
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;

        /// <summary>
        /// Property meta for Name
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;

        /// <summary>
        /// Property meta for Order
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta;

        /// <summary>
        /// Property meta for Retry
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta;

        /// <summary>
        /// Property meta for Rn
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// Property meta for Sacl
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        /// Property meta for StageStatus
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta;

        /// <summary>
        /// Property meta for Status
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Ties the class name, the XML element name, the rn pattern and the ten property metas
        /// together; it is set once in the static constructor.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;
        #endregion

        #region Meta Initialization

        /// <summary>
        /// Runs once before first use of the type; static readonly fields can only be assigned
        /// here, and Meta is assigned last because its array reads all the other metas.
        /// </summary>
        static ExtvmmKeyStoreFsmStage() {
            string prop, propXml;
            Type type;
            UcsVersion since;
            UcsPropertyMeta.AccessType access;
            uint? min, max;
            string regex;
            string[] values;
            AccessPrivilege = new string[] {
                ""
            };
            // Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {
            }, new string[] {
            "0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            // The locals declared above are scratch slots reused for each multi-step meta; each
            // one is reassigned before the constructor call that reads it.
            prop = "LastUpdateTime";
            propXml = "lastUpdateTime";
            type = typeof(string);
            since = _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            // Expects four digits, dash, two, dash, two, "T", then hh:mm:ss with an optional dot
            // and exactly three digits.
            regex = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            values = new string[] {
                ""
            };
            LastUpdateTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(prop, propXml, type, since, access, min, max, regex, values, new string[] {
                "0-4294967295"
            });
            prop = "Name";
            propXml = "name";
            type = typeof(string);
            since = _VersionMeta.Version211a;
            // Name is the only property here marked Implicit rather than ReadOnly; its values list
            // repeats the NAME_ constants.
            access = UcsPropertyMeta.AccessType.Implicit;
            min = null;
            max = null;
            regex = null;
            values = new string[] {
                "certInstallBegin",
                "certInstallFail",
                "certInstallSetLocal",
                "certInstallSetPeer",
                "certInstallSuccess",
                "nop"
            };
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta(prop, propXml, type, since, access, min, max, regex, values, new string[] {
            "0-4294967295"});
            OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            RetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            // Sacl starts at a later version than the other properties; its pattern accepts up to
            // five comma-separated items from none, del, mod, addchild and cascade, such as
            // "del,mod".
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[] {
            "0-4294967295"});
            prop = "StageStatus";
            propXml = "stageStatus";
            type = typeof(string);
            since = _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            regex = null;
            values = new string[] {
                "fail",
                "inProgress",
                "nop",
                "pending",
                "skip",
                "success",
                "throttled"
            };
            StageStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(prop, propXml, type, since, access, min, max, regex, values, new string[] {
            "0-4294967295"});
            // Status is Internal access, and its pattern accepts up to four comma-joined words
            // from removed, created, modified and deleted, such as "created,modified".
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
            }, new string[] {
            "0-4294967295"});
            // If this line moved above any property meta, the array would hold null entries, since
            // those fields would not yet be assigned.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtvmmKeyStoreFsmStage", "extvmmKeyStoreFsmStage", "stage-[Name]", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""},
                new Calranex.Ucs.Core.UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        }
        #endregion

        #region Fields
        private new const uint FLD_MASK0 = 0xfu;
        #endregion

    } //End ExtvmmKeyStoreFsmStage

} //End namespace Calranex.Fenvezo
