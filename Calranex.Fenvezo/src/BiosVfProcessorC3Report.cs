/*
 * Represents one BIOS-setting object with the fixed relative name "Processor-C3-Report". It moves
 * the object between XML attributes and fields, and keeps static metadata listing each property's
 * allowed values and required privileges. LoadFromXml fills the fields and the xtraProperty bag
 * from an element's attributes, then builds its children through ClassFactory. WriteXml turns them
 * back into an element. Of the properties, only VpProcessorC3Report and ChildAction have setters,
 * and each ORs its own bit into dirtyMask0, which WriteXml reads in Dirty mode to emit only the
 * changed attributes.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System.Runtime.CompilerServices;
    using System.Xml;


    #pragma warning restore 1591
    
    /// <summary>
    /// This class defines the BiosVfProcessorC3Report managed object
    /// </summary>
    public class BiosVfProcessorC3Report : FenvezoManagedObject
    {

        /// <summary>
        /// Allowed values of supportedByDefault, as listed in SupportedByDefaultMeta; LoadFromXml
        /// stores whatever string arrives without checking it against them.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// The six allowed values of vpProcessorC3Report, in the order VpProcessorC3ReportMeta
        /// lists them; neither the setter nor LoadFromXml checks a value against this list.
        /// </summary>
        public const string VP_PROCESSOR_C3_REPORT_ACPI_C2 = "acpi-c2";
        public const string VP_PROCESSOR_C3_REPORT_ACPI_C3 = "acpi-c3";
        public const string VP_PROCESSOR_C3_REPORT_DISABLED = "disabled";
        public const string VP_PROCESSOR_C3_REPORT_ENABLED = "enabled";
        public const string VP_PROCESSOR_C3_REPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PROCESSOR_C3_REPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Per-property metadata, built once by the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpProcessorC3ReportMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// A separate array holding the same six privilege names passed to Meta, so changing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Union of all six dirty bits, as WriteXml tests them: 1 dn, 2 rn, 4 status, 8 extra
        /// attributes, 16 childAction, 32 vpProcessorC3Report (1+2+4+8+16+32 = 63).
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        /// <summary>
        /// Set by the ChildAction setter and tested by WriteXml in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        /// <summary>
        /// Set by the VpProcessorC3Report setter and tested by WriteXml in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_VPPROCESSORC3REPORT = 32u;
        private string childAction;
        /// <summary>
        /// propAcl, sacl and supportedByDefault have no setter and no dirty bit; only LoadFromXml
        /// fills them, and only a Defaults write emits them.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpProcessorC3Report;

        #region "Constructors and Methods"

        #line hidden
        public BiosVfProcessorC3Report()
        {
        }

        /// <summary>
        /// Runs once before the type is first used. Meta is built last because its array takes the
        /// property metadata objects; built earlier, that array would hold nulls.
        /// </summary>
        static BiosVfProcessorC3Report()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(0), new uint?(0x100), null, new string[0], new string[]{ "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{ "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(0), new uint?(0x100), null, new string[0], new string[]{ "0-4294967295" });
            // The pattern accepts up to five comma-separated words from none, del, mod, addchild
            // and cascade, for example "del,mod,cascade", and also the empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{ "0-4294967295" });
            // Up to four comma-separated words from removed, created, modified and deleted, for
            // example "created,modified"; the empty string also matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwMo, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{ "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{ SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[]{ "0-4294967295" });
            VpProcessorC3ReportMeta = new UcsPropertyMeta("VpProcessorC3Report", "vpProcessorC3Report", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwMo, null, null, null, new string[]{ VP_PROCESSOR_C3_REPORT_ACPI_C2, VP_PROCESSOR_C3_REPORT_ACPI_C3, VP_PROCESSOR_C3_REPORT_DISABLED, VP_PROCESSOR_C3_REPORT_ENABLED, VP_PROCESSOR_C3_REPORT_PLATFORM_DEFAULT, VP_PROCESSOR_C3_REPORT_PLATFORM_RECOMMENDED }, new string[]{ "0-4294967295" });
            // The third argument is the same text MakeRn returns, and the privilege list matches
            // AccessPrivilege.
            Meta = new UcsMoMeta("BiosVfProcessorC3Report", "biosVfProcessorC3Report", "Processor-C3-Report", _VersionMeta.Version111j, UcsMoMeta.AccessType.Naming, new string[0], new string[]{ "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorC3ReportMeta });
            AccessPrivilege = new string[]{ "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        /// <summary>
        /// Appends mo to the same child list that LoadFromXml fills; the cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the mask with all six bits, so the next Dirty write emits every bit-gated
        /// attribute; propAcl, sacl and supportedByDefault still stay out because they depend on
        /// the Defaults option, not on a bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 63;
        }

        /// <summary>
        /// Uses the element name "biosVfProcessorC3Report", the same as Meta's second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            this.WriteXml(w, "biosVfProcessorC3Report", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In Dirty mode the whole element, children included, is skipped when IsDirty reports
            // false; every other option writes it.
            if ((!(option == WriteXmlOption.Dirty) || this.IsDirty()))
            {
                w.WriteStartElement(localName);
                // Outside Dirty mode each attribute below is written unconditionally; in Dirty
                // mode only when its bit is set. With dirtyMask0 equal to 32, for example, only
                // vpProcessorC3Report passes its check.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Written only for the Defaults option; a Dirty write never includes it, and
                // neither does any other option value.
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
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPPROCESSORC3REPORT) != 0)))
                {
                    w.WriteAttributeString("vpProcessorC3Report", this.vpProcessorC3Report);
                }
                // Bit 8 gates all unrecognised attributes kept by LoadFromXml as one group; their
                // keys go back through FirstCharLower, the counterpart of the FirstCharUpper used
                // when they were stored.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)))
                {
                    foreach (string i in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(i), this.xtraProperty[i]);
                    }
                }
                // Children are written after every attribute and before the end tag, so they nest
                // inside this element.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless the element is empty,
        /// its child elements up to the end tag; handle is set on this object and passed to each
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool e = r.IsEmptyElement;
            this.SetHandle(handle);
            // Known attribute names go to their fields; any other name, and any value that fails
            // to convert, is kept in xtraProperty.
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
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer,
                            // such as "-1"; the catch below then keeps the raw text in
                            // xtraProperty instead of aborting the load.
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
                        if (text == "vpProcessorC3Report")
                        {
                            this.vpProcessorC3Report = r.Value;
                            continue;
                        }
                    }
                    // Reached only for names that none of the checks above matched, since each
                    // match ends with continue.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch   {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (e)
            {
                return;
            }
            // The first end tag met here is this element's own only if each child's LoadFromXml
            // consumes up to its own end tag, as this method does.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The element name selects the type; the child joins the list before it loads
                    // itself and shares the same handle.
                    UcsBase cHILD = ClassFactory.CreateObject(r.Name);
                    this.child.Add(cHILD);
                    cHILD.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Same text as the relative name given to Meta; the name is fixed, so no arguments are
        /// needed.
        /// </summary>
        public static string MakeRn()
        {
            return "Processor-C3-Report";
        }

        #line hidden
        #endregion

        #region "Properties"

        #line hidden

        /// <summary>
        /// Setting it marks bit 16 so that a Dirty write includes childAction; it is visible only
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
        /// The setter marks bit 32 before storing, so the next Dirty write includes the new value;
        /// the value is not checked against the constants above.
        /// </summary>
        public string VpProcessorC3Report
        {
            get
            {
                return this.vpProcessorC3Report;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPPROCESSORC3REPORT;
                this.vpProcessorC3Report = value;
            }
        }

        #line hidden
        #endregion
    }
 }
