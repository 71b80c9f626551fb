/*
 * Represents the consistent-device-name BIOS setting as an object that round-trips through XML.
 * Static metadata is built once. LoadFromXml copies attributes into fields and recursively loads
 * child elements through ClassFactory, and WriteXml writes them back. Unlike the read-only values,
 * vpCDNControl has a public setter with its own dirty bit, 0x20, so a Dirty write can send a
 * changed value alone. propAcl, sacl and supportedByDefault remain output-only under the All
 * option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class BiosVfConsistentDeviceNameControl : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_CDNCONTROL_DISABLED = "disabled";
        public const string VP_CDNCONTROL_ENABLED = "enabled";
        public const string VP_CDNCONTROL_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CDNCONTROL_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Dirty bits used here: 1 dn, 2 rn, 4 status, 8 extra attributes, 0x10 childAction, 0x20
        /// vpCDNControl; together they sum to 0x3f.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPCDNCONTROL = 0x20u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpCDNControlMeta;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Fields keep raw attribute text. Neither loading nor the VpCDNControl setter checks
        /// values against the valid-value lists.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpCDNControl;

        static BiosVfConsistentDeviceNameControl()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x100, null, new string[0], new string[] { @"0-4294967295" });
            // PropAcl, Sacl and SupportedByDefault metas carry a different version constant from
            // Dn, Rn, Status, VpCDNControl and the class Meta.
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[0], new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x100, null, new string[0], new string[] { @"0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { @"0-4294967295" });
            // validValues first holds the yes/no pair and is then re-pointed to a new array, so
            // SupportedByDefaultMeta and VpCDNControlMeta each keep their own list.
            string[] validValues = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, validValues, new string[] { @"0-4294967295" });
            validValues = new string[] { "disabled", "enabled", "platform-default", "platform-recommended" };
            // READ_WRITE here matches the public setter on VpCDNControl below.
            VpCDNControlMeta = new UcsPropertyMeta("VpCDNControl", "vpCDNControl", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, validValues, new string[] { @"0-4294967295" });
            string xmlFile = "BiosVfConsistentDeviceNameControl";
            string xmlName = "biosVfConsistentDeviceNameControl";
            string rnName = "Consistent-Device-Name-Control";
            UcsVersion version = _VersionMeta.Version224a;
            UcsMoMeta.AccessType readWrite = UcsMoMeta.AccessType.ReadWrite;
            string[] actionVersions = new string[0];
            string[] creationPrivileges = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
            // No meta exists for childAction, although it has a field, a setter and an XML
            // attribute.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpCDNControlMeta };
            Meta = new UcsMoMeta(xmlFile, xmlName, rnName, version, readWrite, actionVersions, creationPrivileges, propertyMetas);
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is false on an
            // attribute node. A later check would send a self-closing element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Loading assigns fields directly and sets no dirty bits, so freshly loaded values are
            // omitted from a Dirty write until marked.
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
                            // A non-numeric, negative or too-large value throws here. The catch
                            // then stores the raw text in xtraProperty under "PropAcl" instead of
                            // aborting the load.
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

                        case "vpCDNControl":
                            this.vpCDNControl = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with an upper-cased first letter, which
                            // WriteXml reverses through FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so the method returns here.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // This works because every child load consumes up to its own end tag, leaving this
                // element's end tag as the first EndElement met.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is listed before its LoadFromXml runs, so a failing child still
                    // remains in the list.
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // The result is constant and equal to rnName in the static constructor.
            return "Consistent-Device-Name-Control";
        }

        public override void MarkDirty()
        {
            // Sets all six bits at once, including 0x20, so a Dirty write afterwards includes
            // vpCDNControl as well.
            this.dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfConsistentDeviceNameControl", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under the Dirty option, the whole subtree is skipped when base.IsDirty reports no
            // change.
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each guarded attribute is always written outside Dirty mode; inside it, only with
            // its bit. For example, after VpCDNControl is set the mask is 0x20, so a Dirty write
            // emits only vpCDNControl plus whatever the children write.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x10)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // No dirty bit covers propAcl, sacl or supportedByDefault, so they are written only
            // under All.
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
            // This is the only setting value that a Dirty write can include.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x20)))
            {
                w.WriteAttributeString("vpCDNControl", this.vpCDNControl);
            }
            // All extra attributes share bit 8 and are written or skipped together.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 8)))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), (string) this.xtraProperty[str]);
                }
            }
            // Child elements must follow every attribute, since XmlWriter accepts attributes only
            // before content.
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
                // ORs the bit in, so bits set earlier stay set.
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

        public string VpCDNControl
        {
            get
            {
                return this.vpCDNControl;
            }
            set
            {
                // Records the change so the next Dirty write includes vpCDNControl. The value
                // itself is not checked against the four listed values.
                this.dirtyMask0 |= FLD_MASK0_VPCDNCONTROL;
                this.vpCDNControl = value;
            }
        }
    }
}
