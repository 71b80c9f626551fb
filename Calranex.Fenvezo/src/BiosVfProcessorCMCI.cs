/*
 * Describes the managed object of class biosVfProcessorCMCI, found under the constant relative
 * name Processor-CMCI, and moves it between object form and XML. Property setters record changes
 * as bits in dirtyMask0, and WriteXml uses those bits under DirtyOnly to skip unchanged
 * attributes, or the whole object if IsDirty reports nothing changed. LoadFromXml copies
 * attributes into fields without marking anything dirty, stores unknown or unparsable attributes
 * in xtraProperty, and then loads nested elements as child objects through ClassFactory. Every
 * metadata object is created in the static constructor before the class is first used.
 */
namespace Calranex.Fenvezo
{
    /// <summary>
    /// 	This class contains logic related to the following Fenvezo Meta Config Classes:
    /// 	<ul>
    /// 	<li>BiosVfProcessorCMCI</li>
    /// 	</ul>
    /// </summary>
    public class BiosVfProcessorCMCI : FenvezoManagedObject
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
        /// Constant for disabled.
        /// </summary>
        public const string VP_PROCESSOR_CMCI_DISABLED = "disabled";
        /// <summary>
        /// Constant for enabled.
        /// </summary>
        public const string VP_PROCESSOR_CMCI_ENABLED = "enabled";
        /// <summary>
        /// Together with disabled and enabled, these make up the four values that
        /// VpProcessorCMCIMeta accepts.
        /// </summary>
        public const string VP_PROCESSOR_CMCI_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PROCESSOR_CMCI_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// 0x10 and 0x20 are this class's own dirty bits; the lower bits 0x1, 0x2, 0x4 and 0x8 are
        /// tested by number in WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_VPPROCESSORCMCI = 0x20U;
        /// <summary>
        /// 0x3F is the OR of all six bits, so MarkDirty flags every field that WriteXml can filter
        /// by.
        /// </summary>
        private new const uint FLD_MASK0 = 0x3FU;

        /// <summary>
        /// These hide the base class's metadata fields; they stay null until the static constructor
        /// assigns them.
        /// </summary>
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta DnMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta RnMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = null;
        public readonly new static Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = null;
        public readonly static Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = null;
        public readonly static Calranex.Ucs.Core.UcsPropertyMeta VpProcessorCMCIMeta = null;

        public readonly new static Calranex.Ucs.Core.UcsMoMeta Meta = null;

        /// <summary>
        /// Loading sets these fields directly, not through the properties, so loaded values do not
        /// count as changes.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpProcessorCMCI;

        /// <summary>
        /// Holds the same six privilege names that the static constructor passes to Meta, as a
        /// separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// This method marks all Fields as dirty. This method should not be called externally.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the whole mask, so earlier bits do not matter; afterwards IsDirty-driven
            // writes emit every masked attribute.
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
                // Any assignment sets bit 0x10, including one that repeats the current value.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Access Control property.
        /// </summary>
        public ulong PropAcl
        {
            // Read-only to callers; it changes only when LoadFromXml parses a propAcl attribute.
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
            // Filled only by LoadFromXml; its metadata restricts it to "no" or "yes".
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// Processor CMCI Enablement Settings: 
        /// 		Platform-Default: Uses the recommended value of this attribute for the server. 
        /// 		Disabled: Disables Processor CMCI. 
        /// 		Enabled: Enables Processor CMCI.
        /// </summary>
        public string VpProcessorCMCI
        {
            get
            {
                return this.vpProcessorCMCI;
            }
            set
            {
                // ORs in 0x20 and keeps the other bits. For example, a mask of 0x10 from a
                // childAction change becomes 0x30, and a DirtyOnly write then emits both
                // attributes.
                this.dirtyMask0 |= FLD_MASK0_VPPROCESSORCMCI;
                this.vpProcessorCMCI = value;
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
            // Throws InvalidCastException if mo is not a UcsBase; nothing prevents adding the same
            // child twice.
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
            // Delegates with the tag biosVfProcessorCMCI; callers that need another element name
            // use the overload below.
            WriteXml(w, "biosVfProcessorCMCI", option);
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
            // Skips the object entirely, children included, when DirtyOnly is requested and
            // IsDirty reports no change.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
              w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 0x1 gates dn and bit 0x2 gates rn; with any option except DirtyOnly both are
            // always written.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x1U) != 0)))
            {
              w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault are output only for Default, since they have no
            // dirty bits to test.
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
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_VPPROCESSORCMCI) != 0)))
            {
              w.WriteAttributeString("vpProcessorCMCI", this.vpProcessorCMCI);
            }
            // Bit 0x8 covers every extra property at once. A key stored as FooBar by LoadFromXml
            // is written back as the attribute fooBar.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 0x8U) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                  w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Writes child objects with the same option, nested inside this element before its end
            // tag.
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
            // Captured first because, once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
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
                            // XmlConvert.ToUInt64 throws on text such as "-1" or "abc", which
                            // sends the attribute to the catch block.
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
                        case "vpProcessorCMCI":
                            this.vpProcessorCMCI = r.Value;
                            break;
                        default:
                            // Keeps any attribute this class does not know, with an upper-case
                            // first letter, so WriteXml can write it out again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception)
                {
                  // On a parse failure the raw text is kept; for example, propAcl="-1" becomes the
                  // extra property PropAcl with value -1, and propAcl stays unchanged.
                  this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so the method stops here.
            if (isEmpty)
            {
                return;
            }
            // Reads the content node by node and acts only on start tags and this element's end
            // tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Returns at this element's end tag; nested end tags never reach this point
                    // because each child reads through its own.
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Creates the child by element name, attaches it, then lets it consume its own
                    // subtree using the same handle.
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
            // Matches the relative name recorded in Meta by the static constructor.
            return "Processor-CMCI";
        }

        /// <summary>
        /// Builds every metadata object once; dn and rn allow lengths from 0 to 256 characters.
        /// </summary>
        static BiosVfProcessorCMCI()
        {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
            PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
            // Permits up to five comma-separated sacl tokens, such as "none" or "del,mod,cascade";
            // an empty string also matches.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            // Status allows up to four comma-separated words from removed, created, modified and
            // deleted, and is one of the two ReadWrite properties.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES, }, new string[] {"0-4294967295"});
            // Accepts only the four CMCI constants, and is ReadWrite like status.
            VpProcessorCMCIMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpProcessorCMCI", "vpProcessorCMCI", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_PROCESSOR_CMCI_DISABLED, VP_PROCESSOR_CMCI_ENABLED, VP_PROCESSOR_CMCI_PLATFORM_DEFAULT, VP_PROCESSOR_CMCI_PLATFORM_RECOMMENDED, }, new string[] {"0-4294967295"});

            // Records type name, XML tag, relative name, read-only access, privileges, and the
            // seven property metas in the order WriteXml writes them.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfProcessorCMCI", "biosVfProcessorCMCI", "Processor-CMCI", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorCMCIMeta });
        }
    }
}
