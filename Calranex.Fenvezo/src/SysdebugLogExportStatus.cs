/*
 * Holds one log-export status record, keyed by switch, as a read-only managed object that converts
 * between XML attributes and fields. LoadFromXml copies attributes straight into fields and builds
 * nested children through ClassFactory. WriteXml writes the same attributes and then the children.
 * The dirtyMask0 bitmask, set by the setters and by MarkDirty, decides which attributes a Dirty
 * write includes. The static meta objects give each property's XML name, access type and allowed
 * values, and MakeRn builds the relative name that fits the meta's naming pattern.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class SysdebugLogExportStatus : FenvezoManagedObject {
        /// <summary>
        /// These are the two values ExportStatusMeta allows for exportStatus; LoadFromXml stores
        /// the attribute text as it comes, without checking it against them.
        /// </summary>
        public const string EXPORT_STATUS_FAILURE = "failure";
        public const string EXPORT_STATUS_SUCCESS = "success";
        /// <summary>
        /// These are the switchId values SwitchIdMeta allows; the SwitchId setter and MakeRn accept
        /// any string.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// These are bit values in dirtyMask0: 0x10 and 0x20 equal the literals used by the
        /// ChildAction and SwitchId setters. 0x3f is the six-bit set MarkDirty writes, which also
        /// covers the bits WriteXml tests for dn (0x1), rn (0x2), status (0x4) and extra properties
        /// (0x8).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_SWITCHID = 0x20;
        private const uint FLD_MASK0 = 0x3f;
        #region Managed Object Meta
        // The Meta of SysdebugLogExportStatus
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta ExportFailureReasonMeta = new UcsPropertyMeta(
            "ExportFailureReason", "exportFailureReason", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null,
            new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta ExportStatusMeta = new UcsPropertyMeta(
            "ExportStatus", "exportStatus", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"failure", "success"}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Sacl is a comma list of at most five items taken from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Status is a comma list of at most four items taken from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ChangeQuery, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta(
            "SwitchId", "switchId", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.RegularRW, null, null, null,
            new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Relative names follow log-export-status-[SwitchId], the shape MakeRn produces; the type
        /// is read-only and lists the read-only privilege, which AccessPrivilege repeats.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "SysdebugLogExportStatus", "sysdebugLogExportStatus", "log-export-status-[SwitchId]", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadOnly,
            new string[] {"FaultInst"}, new string[] {"read-only"}, new UcsPropertyMeta[] {
                DnMeta, ExportFailureReasonMeta, ExportStatusMeta, RnMeta, 
                SaclMeta, StatusMeta, SwitchIdMeta, }
        );

        public static string[] AccessPrivilege = new string[] {"read-only"};
        #endregion

        #region Property Fields
        /// <summary>
        /// LoadFromXml assigns these fields directly and bypasses the setters, so loading sets no
        /// dirty bits.
        /// </summary>
        private string childAction;
        private string exportFailureReason;
        private string exportStatus;
        private string sacl;
        private string switchId;
        #endregion

        #region Mimick Properties
        /// <summary>
        /// Sets all six tracked bits at once, so the next Dirty write emits every attribute that
        /// Dirty mode can emit; the read-only fields still appear only with option All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x3f;
        }


        /// <summary>
        /// The setter ORs in bit 0x10 so a Dirty write includes childAction; this class only adds
        /// bits and never clears them.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
            set { 
                this.dirtyMask0 |= 0x10;
                this.childAction = value; 
            }
        }
        /// <summary>
        /// ExportFailureReason, ExportStatus and Sacl have getters only, so their values come
        /// solely from LoadFromXml.
        /// </summary>
        public string ExportFailureReason {
            get { return this.exportFailureReason; }
        }
        public string ExportStatus {
            get { return this.exportStatus; }
        }
        public string Sacl {
            get { return this.sacl; }
        }
        /// <summary>
        /// The setter marks bit 0x20 but does not rebuild dn or rn; MakeRn gives the matching
        /// relative name.
        /// </summary>
        public string SwitchId {
            get { return this.switchId; }
            set {
                this.dirtyMask0 |= 0x20;
                this.switchId = value;
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((UcsBase)mo);
        }
        #region Constructor
        public SysdebugLogExportStatus () : base() {
        }
        #endregion

        #region Instance methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "sysdebugLogExportStatus", option);
        }

        public override void WriteXml(XmlWriter w, 
                                      string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // In Dirty mode, when IsDirty reports no change, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each tracked attribute is written under any option other than Dirty, or under Dirty
            // only if its bit is set; with dirtyMask0 = 0x20, a Dirty write emits only switchId,
            // followed by whatever the children write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes need option All exactly, so they stay out of a Dirty write even
            // after MarkDirty.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("exportFailureReason", this.exportFailureReason);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("exportStatus", this.exportStatus);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            // Bit 0x8 covers all extra properties as one group; their keys were stored with the
            // first letter in upper case and are lowered back here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), 
                                           this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after its attributes, with the same
            // option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(handle);

            // Known attribute names fill their fields; any other name is kept in xtraProperty with
            // its first letter in upper case, so "fooBar" becomes "FooBar".
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "exportFailureReason":
                    this.exportFailureReason = r.Value;
                    break;
                case "exportStatus":
                    this.exportStatus = r.Value;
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
                case "switchId":
                    this.switchId = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch {
                    // If handling an attribute throws, its raw text is kept as an extra property
                    // and loading goes on.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children or end tag to read, so loading stops after the
            // attributes.
            if (isEmpty) {
                return;
            }

            // Reads child elements until this element's end tag, skipping text and other
            // non-element nodes; each child's LoadFromXml consumes its own subtree, so the next
            // EndElement reached here belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the concrete type from the element name; the child is added
                // before it loads and receives the same handle.
                UcsBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For switchId "A" this returns "log-export-status-A"; a null switchId gives
        /// "log-export-status-".
        /// </summary>
        public static string MakeRn(string switchId) {
            return string.Format("log-export-status-{0}", switchId);
        }
        #endregion
    }

}
