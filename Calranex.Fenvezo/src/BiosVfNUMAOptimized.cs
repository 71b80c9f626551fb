/*
 * Maps the biosVfNUMAOptimized XML element to an object and back. LoadFromXml copies known
 * attributes into fields, keeps any other attribute in xtraProperty, then creates each nested
 * element through ClassFactory and loads it recursively. WriteXml emits the element again and uses
 * dirtyMask0 to choose which attributes go out when only changes are requested. The two setters
 * feed that mask. The static constructor builds the property and class metadata once, before any
 * member is used.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfNUMAOptimized : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of supportedByDefault; the same pair appears in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values of vpNUMAOptimized, matching the list in VpNUMAOptimizedMeta; the
        /// VpNUMAOptimized setter stores any string without checking it against these.
        /// </summary>
        public const string VP_NUMAOPTIMIZED_DISABLED = "disabled";
        public const string VP_NUMAOPTIMIZED_ENABLED = "enabled";
        public const string VP_NUMAOPTIMIZED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_NUMAOPTIMIZED_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpNUMAOptimizedMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        /// <summary>
        /// Bits of dirtyMask0 owned by this class. WriteXml also tests 1, 2, 4 and 8 for dn, rn,
        /// status and extra properties, so FLD_MASK0 = 0x3f spans all six bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPNUMAOPTIMIZED = 0x20;
        private const uint FLD_MASK0 = 0x3f;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpNUMAOptimized;

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Sets every field bit, so the next Dirty write sends all guarded attributes; 0x3f is the
        /// value of FLD_MASK0 written as a literal.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3f;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfNUMAOptimized", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, nothing is written unless IsDirty reports a change; any other option
            // always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Example: if dirtyMask0 is 0 and only VpNUMAOptimized is then set, the mask
                // becomes 0x20. A Dirty write then skips childAction, dn, rn, status and the extra
                // properties, and vpNUMAOptimized is its only attribute.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // propAcl, sacl and supportedByDefault have no setter that flags them, so they are
                // written only with All and never under Dirty or any other option.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("vpNUMAOptimized", this.vpNUMAOptimized);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    // LoadFromXml stores extra keys with a capital first letter; FirstCharLower
                    // turns them back into attribute names.
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children go inside this element, before its end tag.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attributes are walked. Once the reader is positioned on
            // an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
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
                            // A value that is not an unsigned 64-bit number throws here and is
                            // handled by the catch below.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "vpNUMAOptimized":
                            this.vpNUMAOptimized = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a capitalised name so that
                            // WriteXml can send them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A known attribute whose conversion failed is stored the same way as an
                    // unknown one.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so the reader stays on its last
            // attribute.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first end tag seen here is taken as this element's own end. Each child's
                    // LoadFromXml must therefore read through its own end tag, as this method
                    // does.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class. The child is added before it loads
                        // and receives the same handle.
                        UcsBase objectFromLoadedAssembly = ClassFactory.CreateObject(r.Name);
                        this.child.Add(objectFromLoadedAssembly);
                        objectFromLoadedAssembly.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Fixed relative name; it is the same string given to Meta.
        /// </summary>
        public static string MakeRn() => 
            "NUMA-optimized";

        protected internal string ChildAction
        {
            get => 
                this.childAction;
            set
            {
                this.childAction = value;
                // Flags childAction so that a Dirty write includes it.
                this.dirtyMask0 |= 0x10;
            }
        }

        public ulong PropAcl =>
            this.propAcl;

        public string Sacl =>
            this.sacl;

        public string SupportedByDefault =>
            this.supportedByDefault;

        public string VpNUMAOptimized
        {
            get => 
                this.vpNUMAOptimized;
            set
            {
                this.vpNUMAOptimized = value;
                // Flags vpNUMAOptimized so that a Dirty write includes it.
                this.dirtyMask0 |= 0x20;
            }
        }
        static BiosVfNUMAOptimized()
        {
            // The two nullable numbers are 0 and 0x100 for dn and rn and null for the other
            // properties. sacl and status get a regex, and supportedByDefault and vpNUMAOptimized
            // get a fixed value list.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            // Accepts up to five comma-separated tokens, for example "del,mod"; the pattern also
            // matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Accepts up to four comma-separated tokens, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });
            VpNUMAOptimizedMeta = new UcsPropertyMeta("VpNUMAOptimized", "vpNUMAOptimized", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfNUMAOptimized", "biosVfNUMAOptimized", "NUMA-optimized", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpNUMAOptimizedMeta });
            // The same six privileges passed to Meta, exposed as a separate array.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public static string[] AccessPrivilege;
    }
}
