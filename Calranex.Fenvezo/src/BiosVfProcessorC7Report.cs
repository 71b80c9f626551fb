/*
 * Models one managed object of class biosVfProcessorCMCI (file 1: biosVfProcessorC7Report) with
 * the fixed relative name Processor-C7-Report, and converts it to and from XML. LoadFromXml fills
 * the backing fields straight from attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects recursively through ClassFactory. The two writable
 * properties set bits in dirtyMask0 when assigned, and WriteXml checks those bits under the
 * DirtyOnly option so that only changed attributes are emitted. The static constructor builds the
 * property and class metadata once, before first use, including allowed values, length limits and
 * patterns.
 */
namespace Calranex.Fenvezo
{
    /// <summary>
    /// 	This class contains logic related to the following Fenvezo Meta Config Classes:
    /// 	<ul>
    /// 	<li>BiosVfProcessorC7Report</li>
    /// 	</ul>
    /// </summary>
    public class BiosVfProcessorC7Report : FenvezoManagedObject
    {
        /// <summary>
        /// Constant for no.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        /// <summary>
        /// Constant for yes.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Constant for c7.
        /// </summary>
        public const string VP_PROCESSOR_C7_REPORT_C7 = "c7";
        /// <summary>
        /// Constant for c7s.
        /// </summary>
        public const string VP_PROCESSOR_C7_REPORT_C7S = "c7s";
        /// <summary>
        /// Constant for disabled.
        /// </summary>
        public const string VP_PROCESSOR_C7_REPORT_DISABLED = "disabled";
        /// <summary>
        /// Constant for enabled.
        /// </summary>
        public const string VP_PROCESSOR_C7_REPORT_ENABLED = "enabled";
        /// <summary>
        /// These two join the four documented constants as allowed values for vpProcessorC7Report;
        /// the static constructor lists all six in VpProcessorC7ReportMeta.
        /// </summary>
        public const string VP_PROCESSOR_C7_REPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PROCESSOR_C7_REPORT_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// This class owns dirty bit 0x10 for childAction and 0x20 for vpProcessorC7Report, while
        /// WriteXml tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_VPPROCESSORC7REPORT = 0x20U;
        /// <summary>
        /// Covers all six bits, 0x01 through 0x20, so after MarkDirty a DirtyOnly write emits every
        /// masked attribute; a new dirty field needs its own bit both here and in WriteXml.
        /// </summary>
        private new const uint FLD_MASK0 = 0x3FU;

        /// <summary>
        /// Hides the base metadata with this class's own; each starts as null and is assigned once
        /// in the static constructor, which C# allows for static readonly fields.
        /// </summary>
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta DnMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta RnMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = null;
        public readonly static Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = null;
        public readonly static Calranex.Ucs.Core.UcsPropertyMeta VpProcessorC7ReportMeta = null;

        public readonly new static Calranex.Ucs.Core.UcsMoMeta Meta = null;

        /// <summary>
        /// LoadFromXml writes these backing fields directly and bypasses the setters, so a freshly
        /// loaded object gains no dirty bits from its attributes.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpProcessorC7Report;

        /// <summary>
        /// Matches the privilege list handed to Meta in the static constructor; changing one list
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// This method marks all Fields as dirty. This method should not be called externally.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites instead of ORing, so dirtyMask0 becomes 0x3F whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child action protected internal property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Marks the field as changed even when the new value equals the old one, so any
                // assignment makes it appear in a DirtyOnly write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Access Control property.
        /// </summary>
        public ulong PropAcl
        {
            // Has no setter: only LoadFromXml fills propAcl, parsing it as an unsigned 64-bit
            // number.
            get
            {
                return this.propAcl;
            }
        }

        /// <summary>
        /// Security Access Control property.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The default setting.
        /// </summary>
        public string SupportedByDefault
        {
            // Set only from XML; its metadata limits it to "no" or "yes".
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// Processor C7 Report Enablement Settings: 
        /// 		Platform-Default: Uses the recommended value of this attribute for the server. 
        /// 		Disabled: Disables Platform C7 Report. 
        /// 		Enabled: Enables Platform C7 Report.
        /// </summary>
        public string VpProcessorC7Report
        {
            get
            {
                return this.vpProcessorC7Report;
            }
            set
            {
                // Sets bit 0x20 before storing the value. For example, a clean object with mask 0
                // ends with 0x20, so a DirtyOnly write emits vpProcessorC7Report and nothing else
                // from the masked set.
                this.dirtyMask0 |= FLD_MASK0_VPPROCESSORC7REPORT;
                this.vpProcessorC7Report = value;
            }
        }

        /// <summary>
        /// This method adds a child to this object.
        /// </summary>
        /// <param name="mo">
        /// Child that needs to be added.
        /// </param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase, and the same object can
            // be added twice because nothing checks for duplicates.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// This method writes all properties of this managed object to the xml writer.
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption value.
        /// </param>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Uses the class's own XML tag as the element name; the other overload lets a caller
            // pick a different name.
            WriteXml(w, "biosVfProcessorC7Report", option);
        }

        /// <summary>
        /// This method writes all properties of this managed object to the xml writer.
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="localName">
        /// The element name of this object while writing xml.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption value.
        /// </param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Under DirtyOnly an unchanged object writes nothing at all, not even its start tag,
            // so its children are skipped as well.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each masked attribute is written for any option other than DirtyOnly; under
            // DirtyOnly it is written only if its bit is set.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
              w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x1U) != 0)))
            {
              w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault have no dirty bit and are written only with the
            // Default option, so they never appear in a DirtyOnly write.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
            {
              w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x2U) != 0)))
            {
              w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
            {
              w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x4U) != 0)))
            {
              w.WriteAttributeString("status", this.status);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
            {
              w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_VPPROCESSORC7REPORT) != 0)))
            {
              w.WriteAttributeString("vpProcessorC7Report", this.vpProcessorC7Report);
            }
            // Bit 0x8 controls all extra properties together. Keys were stored with an upper-case
            // first letter and are lowered again here, so a stored FooBar is written as fooBar.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x8U) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                  w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method reads the properties of this managed object from xml stream.
        /// </summary>
        /// <param name="r">
        /// XmlReader instance.
        /// </param>
        /// <param name="handle">
        /// BaseHandle instance, that will be used in further communication with the FENVEZO.
        /// </param>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement returns false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // A value that XmlConvert cannot parse as an unsigned 64-bit number
                            // throws here and is caught below, so it ends up in xtraProperty and
                            // propAcl keeps its old value.
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpProcessorC7Report":
                            this.vpProcessorC7Report = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name with an upper-case first
                            // letter, so WriteXml can emit them again with the first letter
                            // lowered.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception)
                {
                  // Keeps the raw text of an attribute that failed to parse; for example,
                  // propAcl="abc" becomes the extra property PropAcl with the value abc.
                  this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }
            // Walks the element's content; text and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Stops at this element's own end tag, since each nested end tag is consumed
                    // by the child's own LoadFromXml call.
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Creates the child from its element name and adds it before loading it; the
                    // same handle is passed down the tree.
                    Calranex.Ucs.Core.UcsBase child =  ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// This method returns the relative name of this object.
        /// </summary>
        public static string MakeRn()
        {
            // Fixed string that matches the relative name given to Meta in the static constructor.
            return "Processor-C7-Report";
        }

        /// <summary>
        /// Runs once before the class is first used and fills every metadata field; dn and rn are
        /// limited to 0 to 256 characters.
        /// </summary>
        static BiosVfProcessorC7Report()
        {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
            PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
            // The sacl pattern allows up to five comma-separated tokens from none, del, mod,
            // addchild and cascade, such as "del,mod", and also matches an empty string.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            // The status pattern allows up to four comma-separated tokens from removed, created,
            // modified and deleted, such as "created,modified".
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES, }, new string[] {"0-4294967295"});
            // Lists all six accepted values; only this property and status are marked ReadWrite.
            VpProcessorC7ReportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpProcessorC7Report", "vpProcessorC7Report", typeof(string), _VersionMeta.Version202m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_PROCESSOR_C7_REPORT_C7, VP_PROCESSOR_C7_REPORT_C7S, VP_PROCESSOR_C7_REPORT_DISABLED, VP_PROCESSOR_C7_REPORT_ENABLED, VP_PROCESSOR_C7_REPORT_PLATFORM_DEFAULT, VP_PROCESSOR_C7_REPORT_PLATFORM_RECOMMENDED, }, new string[] {"0-4294967295"});

            // Class metadata: type name, XML tag, relative name, read-only access, privileges, and
            // the seven property metas in the order WriteXml emits them.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfProcessorC7Report", "biosVfProcessorC7Report", "Processor-C7-Report", _VersionMeta.Version202m, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorC7ReportMeta });
        }
    }
}
