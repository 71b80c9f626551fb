/*
 * Reads and writes the XML form of a syslog monitor object, which holds admin state, description,
 * name and severity along with dn, rn, status and unrecognised attributes. Descriptors built in
 * the static constructor record each attribute's patterns, value lists and ranges, and Meta
 * collects them. Property setters flag changes in dirtyMask0. WriteXml uses those flags to choose
 * between a full write and a write of only the changed values. LoadFromXml assigns fields without
 * flagging them and recursively loads nested elements as children.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class CommSyslogMonitor : FenvezoManagedObject
    {
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Nine bits, 0x1 through 0x100: dn, rn, status and extra properties use 1, 2, 4 and 8, and
        /// the five named constants use the rest.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_SEVERITY = 0x100;
        public static readonly UcsPropertyMeta AdminStateMeta;
        private string adminState;
        /// <summary>
        /// Lists the same privileges that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations" };
        private string childAction;
        public static readonly UcsPropertyMeta DescrMeta;
        private string descr;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta NameMeta;
        private string name;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public const string SEVERITY_ALERTS = "alerts";
        public const string SEVERITY_CRITICAL = "critical";
        public const string SEVERITY_DEBUGGING = "debugging";
        public const string SEVERITY_EMERGENCIES = "emergencies";
        public const string SEVERITY_ERRORS = "errors";
        public const string SEVERITY_INFORMATION = "information";
        public const string SEVERITY_NOTIFICATIONS = "notifications";
        public static readonly UcsPropertyMeta SeverityMeta;
        public const string SEVERITY_WARNINGS = "warnings";
        private string severity;
        public static readonly UcsPropertyMeta StatusMeta;

        static CommSyslogMonitor()
        {
            // An adminState descriptor lists its two permitted values; the remaining descriptors
            // give a pattern or a value list, and every range spans the full 32-bit span.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Matches names of 0 to 16 characters from letters, digits and "-.:_".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Read-only, with no setter and no dirty bit of its own.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Eight severity strings are allowed, the same eight as the SEVERITY_ constants.
            SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alerts", "critical", "debugging", "emergencies", "errors", "information", "notifications", "warnings" }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Collects eight descriptors; "monitor" is the relative name also returned by MakeRn.
            Meta = new UcsMoMeta("CommSyslogMonitor", "commSyslogMonitor", "monitor", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "operations" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, SeverityMeta, StatusMeta });
        }

        public override void MarkDirty()
        {
            // Marks every one of the nine bits, forcing a full attribute set even in Dirty mode.
            this.dirtyMask0 = 0x1ff;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
                // Bits are only ever added here; clearing them happens outside this class if
                // anywhere.
                this.dirtyMask0 |= 0x10;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // Although not public, this value is still written whenever bit 0x20 is set or the
                // option is not Dirty.
                this.dirtyMask0 |= 0x20;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                this.dirtyMask0 |= 0x40;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.dirtyMask0 |= 0x80;
            }
        }

        public string Sacl
        {
            // Filled only from the "sacl" attribute during LoadFromXml.
            get
            {
                return this.sacl;
            }
        }

        public string Severity
        {
            get
            {
                return this.severity;
            }
            set
            {
                this.severity = value;
                // Any string is stored as is; the eight-value list in SeverityMeta is not checked
                // here.
                this.dirtyMask0 |= 0x100;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Any object that is not a UcsBase fails the cast with InvalidCastException.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because moving onto attributes changes what IsEmptyElement reports.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are set directly, not through the setters, so a freshly loaded
                    // monitor has no dirty bits set by this method.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            continue;

                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "descr":
                            this.descr = r.Value;
                            continue;

                        case "dn":
                            this.dn = r.Value;
                            continue;

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "rn":
                            this.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "severity":
                            this.severity = r.Value;
                            continue;

                        case "status":
                            this.status = r.Value;
                            continue;
                    }
                    // An unknown attribute "fooBar" lands in xtraProperty as "FooBar".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch (Exception)
                {
                    // Any exception thrown while handling an attribute sends that attribute's
                    // value to xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads until the matching end tag; each nested element becomes a child object
                // built by ClassFactory and loaded recursively with the same handle.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        // Returning here leaves the reader on this element's end tag.
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn()
        {
            return "monitor";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses "commSyslogMonitor" as the element name when the caller gives none.
            this.WriteXml(w, "commSyslogMonitor", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option and a clean object, nothing is written, children included.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                // The dn, rn and status bits are checked here, but none of this class's setters
                // sets them.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // Only the All option includes sacl.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("severity", this.severity);
                }
                // There is no size attribute here, unlike the file variant; status follows
                // severity directly.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        // Keys are lower-cased at the first letter, so attributes loaded as
                        // "fooBar" keep their original spelling.
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Nested objects are serialised inside the element, with the caller's option
                // passed down.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
