/*
 * Represents the BIOS-setting object named "Processor-C6-Report". It carries the same attribute
 * set, dirty bits and load and write paths as its C3 counterpart, differing only in the element
 * name, the relative name and a four-value setting. Static metadata built once lists each
 * property's allowed values and the privileges required. LoadFromXml fills the fields, the
 * xtraProperty bag and the children. WriteXml writes them back, and in Dirty mode it filters
 * attributes by the bits the two setters and MarkDirty put into dirtyMask0.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System.Runtime.CompilerServices;
    using System.Xml;


    #pragma warning restore 1591
    
    /// <summary>
    /// This class defines the BiosVfProcessorC6Report managed object
    /// </summary>
    public class BiosVfProcessorC6Report : FenvezoManagedObject
    {

        /// <summary>
        /// Allowed values of supportedByDefault as SupportedByDefaultMeta lists them; incoming text
        /// is stored unchecked.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// The four allowed values of vpProcessorC6Report; the setter and LoadFromXml accept any
        /// string.
        /// </summary>
        public const string VP_PROCESSOR_C6_REPORT_DISABLED = "disabled";
        public const string VP_PROCESSOR_C6_REPORT_ENABLED = "enabled";
        public const string VP_PROCESSOR_C6_REPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PROCESSOR_C6_REPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Property metadata, created in the static constructor and collected into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpProcessorC6ReportMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// A separate array with the same privilege names Meta receives; editing one leaves the
        /// other unchanged.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// All six dirty bits as WriteXml checks them (1 dn, 2 rn, 4 status, 8 extra attributes, 16
        /// childAction, 32 vpProcessorC6Report), summing to 63.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        /// <summary>
        /// OR-ed in by the ChildAction setter; WriteXml checks it only in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        /// <summary>
        /// OR-ed in by the VpProcessorC6Report setter; WriteXml checks it only in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_VPPROCESSORC6REPORT = 32u;
        private string childAction;
        /// <summary>
        /// These three fields lack a setter and a dirty bit: LoadFromXml alone sets them, and only
        /// the Defaults option writes them out.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpProcessorC6Report;

        #region "Constructors and Methods"

        #line hidden
        public BiosVfProcessorC6Report()
        {
        }

        /// <summary>
        /// Builds all property metadata before Meta, whose array refers to those objects and would
        /// otherwise contain nulls.
        /// </summary>
        static BiosVfProcessorC6Report()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(0), new uint?(0x100), null, new string[0], new string[]{ "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{ "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(0), new uint?(0x100), null, new string[0], new string[]{ "0-4294967295" });
            // Matches at most five comma-joined words from none, del, mod, addchild and cascade,
            // such as "none,addchild", or nothing at all.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{ "0-4294967295" });
            // Matches at most four comma-joined words from removed, created, modified and deleted,
            // such as "deleted", or nothing at all.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwMo, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{ "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{ SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[]{ "0-4294967295" });
            VpProcessorC6ReportMeta = new UcsPropertyMeta("VpProcessorC6Report", "vpProcessorC6Report", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwMo, null, null, null, new string[]{ VP_PROCESSOR_C6_REPORT_DISABLED, VP_PROCESSOR_C6_REPORT_ENABLED, VP_PROCESSOR_C6_REPORT_PLATFORM_DEFAULT, VP_PROCESSOR_C6_REPORT_PLATFORM_RECOMMENDED }, new string[]{ "0-4294967295" });
            // "Processor-C6-Report" here is what MakeRn returns; the privileges repeat
            // AccessPrivilege.
            Meta = new UcsMoMeta("BiosVfProcessorC6Report", "biosVfProcessorC6Report", "Processor-C6-Report", _VersionMeta.Version111j, UcsMoMeta.AccessType.Naming, new string[0], new string[]{ "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorC6ReportMeta });
            AccessPrivilege = new string[]{ "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        /// <summary>
        /// Adds mo to the child list that LoadFromXml also fills; a non-UcsBase argument makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Puts all six bits into the mask, so a Dirty write emits every bit-gated attribute,
        /// though still not the three that need the Defaults option.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 63;
        }

        /// <summary>
        /// The element name matches Meta's second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            this.WriteXml(w, "biosVfProcessorC6Report", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // When the option is Dirty and IsDirty reports false, nothing is written, not even the
            // children.
            if ((!(option == WriteXmlOption.Dirty) || this.IsDirty()))
            {
                w.WriteStartElement(localName);
                // In Dirty mode an attribute appears only if its bit is set; with dirtyMask0 at
                // 16, for example, childAction is the only attribute written.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Emitted only when the option is Defaults; Dirty and any other option leave it
                // out.
                if ((option == WriteXmlOption.Defaults))
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if ((option == WriteXmlOption.Defaults))
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option == WriteXmlOption.Defaults))
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPPROCESSORC6REPORT) != 0)))
                {
                    w.WriteAttributeString("vpProcessorC6Report", this.vpProcessorC6Report);
                }
                // Bit 8 gates the whole group of extra attributes; each key is lowered with
                // FirstCharLower, matching the FirstCharUpper applied on load.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)))
                {
                    foreach (string i in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(i), this.xtraProperty[i]);
                    }
                }
                // Written after the attributes so the children sit inside this element.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads the attributes first, then, for a non-empty element, creates one child per nested
        /// element until the end tag, passing handle to each.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, since IsEmptyElement reports false while the reader
            // is on an attribute.
            bool e = r.IsEmptyElement;
            this.SetHandle(handle);
            // Recognised names fill their fields; unknown names and values that fail conversion
            // land in xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string text = r.Name;

                    if (text != null)
                    {
                        if (text == "childAction")
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                        if (text == "dn")
                        {
                            this.dn = r.Value;
                            continue;
                        }
                        if (text == "propAcl")
                        {
                            // Text such as "abc" makes XmlConvert.ToUInt64 throw, and the catch
                            // below stores the raw value in xtraProperty, so loading continues.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            continue;
                        }
                        if (text == "rn")
                        {
                            this.rn = r.Value;
                            continue;
                        }
                        if (text == "sacl")
                        {
                            this.sacl = r.Value;
                            continue;
                        }
                        if (text == "status")
                        {
                            this.status = r.Value;
                            continue;
                        }
                        if (text == "supportedByDefault")
                        {
                            this.supportedByDefault = r.Value;
                            continue;
                        }
                        if (text == "vpProcessorC6Report")
                        {
                            this.vpProcessorC6Report = r.Value;
                            continue;
                        }
                    }
                    // Reached only when no name check matched, because every match continues the
                    // loop.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch   {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag to read up to, so the method stops here.
            if (e)
            {
                return;
            }
            // Returning on the first end tag works only if each child's LoadFromXml stops after
            // its own end tag, as this method does.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // ClassFactory picks the type from the element name; the child is listed
                    // before loading and gets the same handle.
                    UcsBase cHILD = ClassFactory.CreateObject(r.Name);
                    this.child.Add(cHILD);
                    cHILD.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name also stored in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "Processor-C6-Report";
        }

        #line hidden
        #endregion

        #region "Properties"
        #line hidden

        /// <summary>
        /// The setter ORs in bit 16, so a later Dirty write carries childAction; access is limited
        /// to derived classes and this assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// The setter ORs in bit 32 before storing, so the change shows in the next Dirty write;
        /// any string is accepted.
        /// </summary>
        public string VpProcessorC6Report
        {
            get
            {
                return this.vpProcessorC6Report;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPPROCESSORC6REPORT;
                this.vpProcessorC6Report = value;
            }
        }

        #line hidden
        #endregion
    }
 }
