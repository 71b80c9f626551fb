/*
 * Maps one syslog-file configuration object to and from XML, holding its admin state, description,
 * name, severity and size, plus its distinguished and relative names, status and any unrecognised
 * attributes. The static constructor builds one property descriptor per attribute and groups them
 * in Meta, which carries the value lists, patterns and ranges. Setters record each change as a bit
 * in dirtyMask0. LoadFromXml fills fields from attributes and builds child objects recursively.
 * WriteXml reads the same mask to emit either every attribute or only the changed ones.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class CommSyslogFile : FenvezoManagedObject
    {
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// All ten dirty bits, 0x1 through 0x200: the six named bits below, plus bits 1, 2, 4 and
        /// 8, which WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_SEVERITY = 0x100;
        private const uint FLD_MASK0_SIZE = 0x200;
        public static readonly UcsPropertyMeta AdminStateMeta;
        private string adminState;
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta in the static constructor.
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
        public static readonly UcsPropertyMeta SizeMeta;
        /// <summary>
        /// SizeMeta limits this to the range 4096-4194304, but neither the setter nor LoadFromXml
        /// checks it.
        /// </summary>
        private uint size;
        public static readonly UcsPropertyMeta StatusMeta;

        static CommSyslogFile()
        {
            // Each descriptor pairs a public property name with its XML attribute name and type,
            // and adds an access kind, an optional regex, allowed values and a numeric range;
            // adminState accepts only "disabled" or "enabled".
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });
            // The description may hold up to 256 characters drawn from letters, digits, space and
            // the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The name may hold at most 16 letters, digits, '-', '.', ':' or '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is read-only, so it has no setter and no dirty bit.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alerts", "critical", "debugging", "emergencies", "errors", "information", "notifications", "warnings" }, new string[] { "0-4294967295" });
            // This is the only numeric property and the only one whose range is narrower than the
            // full 32-bit span.
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "4096-4194304" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Groups the nine descriptors into the class metadata; its "file" argument matches the
            // value MakeRn returns.
            Meta = new UcsMoMeta("CommSyslogFile", "commSyslogFile", "file", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "operations" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, SeverityMeta, SizeMeta, StatusMeta });
        }

        public override void MarkDirty()
        {
            // Sets all ten bits, so a later Dirty-mode WriteXml emits dn, rn, status, the extra
            // properties and every settable field.
            this.dirtyMask0 = 0x3ff;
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
                // Each setter ORs in its own bit and never clears one, so a property stays marked
                // after it is set back to its old value.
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
                // ChildAction is protected internal, but it is still serialised under the same
                // dirty-bit rule as the public properties.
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

        /// <summary>
        /// Has no setter; its value comes only from a "sacl" attribute read by LoadFromXml.
        /// </summary>
        public string Sacl
        {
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
                this.dirtyMask0 |= 0x100;
            }
        }

        public uint Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
                // Assigning 0 or 5000000 is accepted here and still marks bit 0x200.
                this.dirtyMask0 |= 0x200;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes go straight into the fields, bypassing the setters, so
                    // loading sets no dirty bits.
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

                        case "size":
                            // Text that is not a valid uint, such as "abc" or "-1", makes ToUInt32
                            // throw; the catch then stores it as the extra property "Size" and
                            // leaves size unchanged.
                            this.size = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "status":
                            this.status = r.Value;
                            continue;
                    }
                    // Reached only for names that no case matches: "fooBar" is stored under the
                    // key "FooBar".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch (Exception)
                {
                    // Parse failures take this path, so a bad value is kept as an extra property
                    // and is not lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so the read loop below is
            // skipped.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first end tag at this level closes this element and ends the load; text
                    // and other node types are skipped.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the type; each child is added before it loads,
                        // and it gets the same handle, so the whole subtree is built recursively.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn()
        {
            return "file";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Supplies the default element name for this type.
            this.WriteXml(w, "commSyslogFile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object with nothing marked writes no element at all, and so none
            // of its children either.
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
                // Bits 1, 2, 4 and 8 have no setter in this class, so only MarkDirty among the
                // code shown here turns them on.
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
                // Sacl is written only with All; both Dirty and the default option leave it out.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("severity", this.severity);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x200) != 0))
                {
                    // XmlConvert writes the number in invariant form, for example 65536 becomes
                    // "65536".
                    w.WriteAttributeString("size", XmlConvert.ToString(this.size));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // One bit covers every extra property, so they are written together or not at all.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        // The lowercase first letter undoes the capital added on load, so "FooBar"
                        // is written back as "fooBar".
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element with the same option, before it is
                // closed.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
