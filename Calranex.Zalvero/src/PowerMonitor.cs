/*
 * Holds one power reading for a domain (current, average, minimum, maximum and period, as raw
 * strings) and converts it to and from XML. Apart from the naming attribute domain, every
 * attribute is read-only in the metadata, and no property has a setter. As a result, WriteXml
 * emits the attributes only with AllConfig, and a DirtyOnly write can add only the extra
 * attributes under bit 8 plus children. MakeRn builds the rn from the domain, following the
 * "pwrmonitor-[Domain]" pattern in Meta. Loading works as in the budget class: attributes go to
 * fields or xtraProperty, and nested elements become children.
 */
using System;
using System.ComponentModel.Design;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PowerMonitor : ZalveroManagedObject
    {
        /// <summary>
        /// These three values form the allowed list for DomainMeta, and the chosen one becomes part
        /// of the rn.
        /// </summary>
        public const string DOMAIN_CPU = "CPU";
        public const string DOMAIN_MEMORY = "Memory";
        public const string DOMAIN_PLATFORM = "Platform";
        /// <summary>
        /// 15 is bits 0 through 3 (dn, rn, status, extra attributes). There are no property bits
        /// beyond that because nothing here is settable.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
        public static readonly UcsPropertyMeta AverageMeta;
        public static readonly UcsPropertyMeta CurrentMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta DomainMeta;
        public static readonly UcsPropertyMeta MaximumMeta;
        public static readonly UcsPropertyMeta MinimumMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Raw attribute text. period has no descriptor and is not listed in Meta, but is still
        /// loaded and written.
        /// </summary>
        private string average;
        private string childAction;
        private string current;
        private string domain;
        private string maximum;
        private string minimum;
        private string period;

        static PowerMonitor()
        {
            AverageMeta = new UcsPropertyMeta("Average", "average", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            CurrentMeta = new UcsPropertyMeta("Current", "current", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] {"0-4294967295"});
            // Domain is the naming property, so its value fills the [Domain] slot of the rn
            // pattern in Meta.
            DomainMeta = new UcsPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {DOMAIN_CPU, DOMAIN_MEMORY, DOMAIN_PLATFORM}, new string[] {"0-4294967295"});
            MaximumMeta = new UcsPropertyMeta("Maximum", "maximum", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            MinimumMeta = new UcsPropertyMeta("Minimum", "minimum", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] {"0-4294967295"});
            // The pattern accepts up to four comma-separated words from removed, created, modified
            // and deleted, such as "removed" or "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});

            // The empty first array differs from the budget class, which lists three names in that
            // position.
            Meta = new UcsMoMeta("PowerMonitor", "powerMonitor", "pwrmonitor-[Domain]", _VersionMeta.Version202c, UcsMoMeta.AccessType.InputOutput,
                new string[0],
                new string[] {"admin", "read-only", "user"},
                new UcsPropertyMeta[] {AverageMeta, CurrentMeta, DnMeta, DomainMeta, MaximumMeta, MinimumMeta, RnMeta, StatusMeta});
            ModularMeta = PowerMonitorModular.Meta;
        }

        /// <summary>
        /// Of these four bits, only bit 8 is tested in this class's WriteXml; the others matter
        /// only through IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Average
        {
            get
            {
                return this.average;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Current
        {
            get
            {
                return this.current;
            }
        }

        public string Domain
        {
            get
            {
                return this.domain;
            }
        }

        public string Maximum
        {
            get
            {
                return this.maximum;
            }
        }

        public string Minimum
        {
            get
            {
                return this.minimum;
            }
        }

        /// <summary>
        /// Has no matching descriptor, so metadata-driven code sees only the eight attributes
        /// listed in Meta.
        /// </summary>
        public string Period
        {
            get
            {
                return this.period;
            }
        }

        public static string[] AccessPrivilege = {"admin", "user", "read-only"};

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "powerMonitor", option);
        }

        /// <summary>
        /// Unlike the budget class, no attribute here depends on its own dirty bit: each is written
        /// with AllConfig and never otherwise.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In DirtyOnly mode a clean object writes nothing; a dirty one writes an element
            // holding at most extra attributes and children.
            if (option == WriteXmlOption.DirtyOnly  &&  !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Each of these attributes is tied to AllConfig alone, so a DirtyOnly write omits even
            // dn and rn.
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("average", this.average);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("current", this.current);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("domain", this.domain);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("maximum", this.maximum);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("minimum", this.minimum);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("period", this.period);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 lets extra attributes through in DirtyOnly mode, for example after MarkDirty.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Same flow as the budget class: IsEmptyElement is captured before the reader moves onto
        /// attributes, known names fill fields without setting dirty bits, and anything else or any
        /// failed assignment goes to xtraProperty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) {
                        case "average":
                            this.average = r.Value;
                            break;
    
                        case "childAction":
                            this.childAction = r.Value;
                            break;
    
                        case "current":
                            this.current = r.Value;
                            break;
    
                        case "dn":
                            this.dn = r.Value;
                            break;
    
                        case "domain":
                            this.domain = r.Value;
                            break;
    
                        case "maximum":
                            this.maximum = r.Value;
                            break;
    
                        case "minimum":
                            this.minimum = r.Value;
                            break;
    
                        case "period":
                            this.period = r.Value;
                            break;
    
                        case "rn":
                            this.rn = r.Value;
                            break;
    
                        case "status":
                            this.status = r.Value;
                            break;
    
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Empty element: no children and no end tag to consume.
            if (empty) {
                return;
            }

            // Stops at this element's end tag; each child consumes its own subtree, so siblings
            // are read in turn.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create, and the same handle is passed
                    // down so grandchildren use the same model type.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ModelTypeZalvero : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, "CPU" gives "pwrmonitor-CPU". The argument is not checked against the
        /// DOMAIN constants, and a null domain yields "pwrmonitor-" because string.Format renders
        /// null as empty.
        /// </summary>
        public static string MakeRn(string domain) {
            return string.Format("pwrmonitor-{0}", domain);
        }


#pragma warning restore 1591
    }
}
