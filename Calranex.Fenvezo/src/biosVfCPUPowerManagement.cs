/*
 * Represents one CPU power-management BIOS setting as an object that is loaded from XML and
 * written back to it. The static constructor builds the per-property and per-class metadata once.
 * LoadFromXml fills the fields from an element's attributes and then builds child objects
 * recursively through ClassFactory, and WriteXml emits them again. The bit mask dirtyMask0 links
 * the ChildAction setter and MarkDirty to WriteXml: under the Dirty option, only attributes whose
 * bits are set are written. vpCPUPowerManagement has no setter and reaches output only under the
 * All option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class BiosVfCPUPowerManagement : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_CPUPOWER_MANAGEMENT_CUSTOM = "custom";
        public const string VP_CPUPOWER_MANAGEMENT_DISABLED = "disabled";
        public const string VP_CPUPOWER_MANAGEMENT_ENERGY_EFFICIENT = "energy-efficient";
        public const string VP_CPUPOWER_MANAGEMENT_PERFORMANCE = "performance";
        public const string VP_CPUPOWER_MANAGEMENT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CPUPOWER_MANAGEMENT_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Union of the five dirty bits this class tests: 1 dn, 2 rn, 4 status, 8 extra attributes,
        /// 0x10 childAction, so 1+2+4+8+0x10 = 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpCPUPowerManagementMeta;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Fields hold attribute text exactly as loaded. This class checks none of them against the
        /// valid-value lists, and only propAcl is parsed into a number.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpCPUPowerManagement;

        static BiosVfCPUPowerManagement()
        {
            // Only StatusMeta below is READ_WRITE. Every other meta is READ_ONLY, which matches
            // the fields that have no public setter.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x100, null, new string[0], new string[] { @"0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[0], new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x100, null, new string[0], new string[] { @"0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { @"0-4294967295" });
            // validValues is reused. The yes/no array goes to SupportedByDefaultMeta, then the
            // variable is pointed at a new array for VpCPUPowerManagementMeta, so each meta keeps
            // its own list.
            string[] validValues = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, validValues, new string[] { @"0-4294967295" });
            validValues = new string[] { "custom", "disabled", "energy-efficient", "performance", "platform-default", "platform-recommended" };
            VpCPUPowerManagementMeta = new UcsPropertyMeta("VpCPUPowerManagement", "vpCPUPowerManagement", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, validValues, new string[] { @"0-4294967295" });
            string xmlFile = "BiosVfCPUPowerManagement";
            string xmlName = "biosVfCPUPowerManagement";
            string rnName = "CPU-Power-Management";
            UcsVersion version = _VersionMeta.Version302a;
            UcsMoMeta.AccessType readWrite = UcsMoMeta.AccessType.ReadWrite;
            string[] actionVersions = new string[0];
            string[] creationPrivileges = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
            // The list has no meta for childAction, even though it has a field and an XML
            // attribute.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpCPUPowerManagementMeta };
            Meta = new UcsMoMeta(xmlFile, xmlName, rnName, version, readWrite, actionVersions, creationPrivileges, propertyMetas);
            // Holds the same six names as creationPrivileges, but in a separate array. Because the
            // field is a non-readonly static, other code can replace it.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, so only
            // UcsBase-derived objects enter the child list.
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement is false. Read later, a self-closing element would fall into the
            // child loop and consume its parent's following nodes.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Names are matched exactly and case-sensitively. An unknown name is stored in
            // xtraProperty with its first letter upper-cased, so WriteXml can emit it again.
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
                            // XmlConvert.ToUInt64 throws on text such as "abc", "-1" or anything
                            // above 18446744073709551615. The catch below then keeps the raw text
                            // in xtraProperty under "PropAcl", so the load does not fail.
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

                        case "vpCPUPowerManagement":
                            this.vpCPUPowerManagement = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to consume, so loading stops after
            // the attributes.
            if (isEmptyElement)
            {
                return;
            }
            // Text, whitespace and comment nodes fall through both checks and are skipped.
            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, as this method does. So
                // the first EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child joins the list
                    // before it loads, so it stays there even if its load throws partway.
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // The rn has no variable part and equals rnName given to Meta.
            return "CPU-Power-Management";
        }

        public override void MarkDirty()
        {
            // Replaces the mask with all five bits rather than OR-ing. A following Dirty write
            // therefore includes childAction, dn, rn, status and the extra attributes.
            this.dirtyMask0 = 0x1fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfCPUPowerManagement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option, if base.IsDirty reports nothing dirty, neither this element
            // nor its children are written.
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each guarded attribute is written under every option except Dirty; under Dirty, only
            // when its bit is set. For example, after ChildAction is set the mask is 0x10, so a
            // Dirty write gives childAction alone and then the children.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x10)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl, supportedByDefault and vpCPUPowerManagement appear only under All,
            // since no setter marks them dirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 2)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 4)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vpCPUPowerManagement", this.vpCPUPowerManagement);
            }
            // Bit 8 gates all extra attributes together. FirstCharLower pairs with the
            // FirstCharUpper applied when they were read.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 8)))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), (string) this.xtraProperty[str]);
                }
            }
            // Children go inside this element, after all its attributes, because XmlWriter accepts
            // attributes only before element content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Within this class, this setter sets bit 0x10 and MarkDirty sets the whole mask.
                // Nothing else here sets bits 1, 2, 4 or 8.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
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

        public string VpCPUPowerManagement
        {
            get
            {
                return this.vpCPUPowerManagement;
            }
        }
    }
}
