/*
 * Two managed objects that map the XML elements mgmtHealthAttr and mgmtHealthStatus onto string
 * fields. LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty, and
 * then builds any nested elements through ClassFactory. WriteXml turns the object back into XML.
 * In Dirty mode it writes only the attributes whose bits are set in dirtyMask0, and those bits are
 * set by the property setters or by MarkDirty. The static meta fields describe each property's XML
 * name, access type, pattern and allowed values.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// A named health attribute. Its name, severity, value, description and sacl come from XML, and
    /// only Name and ChildAction can be set in code.
    /// </summary>
    public class MgmtHealthAttr : FenvezoManagedObject
    {
        /// <summary>
        /// Severity strings, listed as the allowed values of SeverityMeta. Severity itself holds
        /// whatever text the XML carried.
        /// </summary>
        public const string SEVERITY_CLEARED = "cleared";
        public const string SEVERITY_CONDITION = "condition";
        public const string SEVERITY_CRITICAL = "critical";
        public const string SEVERITY_INFO = "info";
        public const string SEVERITY_MAJOR = "major";
        public const string SEVERITY_MINOR = "minor";
        public const string SEVERITY_WARNING = "warning";

        #region Constructors

        public MgmtHealthAttr()
        {
        }

        #endregion

        /// <summary>
        /// Assigns the full mask (1|2|4|8|16|32 = 63) instead of OR-ing, so a later Dirty write
        /// emits dn, rn, status, extra properties, childAction and name.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        /// <summary>
        /// The setter ORs bit 16 into dirtyMask0, so a Dirty-mode write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// There is no setter, so this is filled only by LoadFromXml. It has no dirty bit and is
        /// written only in Normal mode.
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Setting Name ORs bit 32, which is FLD_MASK0_NAME. If the mask was 0 it becomes 32, and a
        /// Dirty write then emits only the name attribute plus whatever childWriteXml writes.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string Severity
        {
            get { return severity; }
        }

        public string Value
        {
            get { return value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "mgmtHealthAttr" as the element name, which matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "mgmtHealthAttr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // If IsDirty reports false, Dirty mode writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Fields with dirty bits are written in every mode except Dirty. In Dirty mode each
            // one needs its bit: 1 for dn, 2 for rn, 4 for status, 8 for extra properties, 16 for
            // childAction and 32 for name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            // Read-only fields have no dirty bit, so they appear only in Normal mode. Any other
            // option skips them while still writing dn, name and the rest.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("description", description);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("severity", severity);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("value", value);
            // Bit 8 controls all extra attributes together. Keys were stored through
            // FirstCharUpper and are written back through FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The empty-tag flag must be read here, because MoveToNextAttribute below moves the
            // reader onto attribute nodes, and there IsEmptyElement is false.
            bool empty = r.IsEmptyElement;

            // The same handle is passed to every child in the loop below, so the whole loaded
            // subtree shares it.
            SetHandle(handle);

            /// Read XML attributes.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "description":
                            this.description = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "severity":
                            this.severity = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "value":
                            this.value = r.Value;
                            break;

                        default:
                            // An attribute with no matching field is not dropped. It is kept under
                            // a key run through FirstCharUpper, so WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a case throws, the attribute is stored as an extra property instead of
                    // stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Check if this is an empty XML tag.
            if (empty) return;

            /// Read child XML objects.
            while (r.Read())
            {
                /// End of current XML object?
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Only element nodes create children. Text, whitespace and comments between them
                // are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child reads its own attributes and
                    // subtree from the same reader, so when control returns the reader sits past
                    // that child, and the next EndElement seen here closes this element.
                    UcsBase uBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(uBase);
                    uBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region static

        /// <summary>
        /// Lists the privilege string, which is the same "read-only" value passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                    "read-only"};
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only read-write property. Its pattern allows 1 to 16 characters drawn from
        /// letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is a comma-separated list of at most five tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Severity is limited to the seven SEVERITY_ constants declared above.
        /// </summary>
        public static readonly UcsPropertyMeta SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                null, new string[] {SEVERITY_CLEARED, SEVERITY_CONDITION, SEVERITY_CRITICAL, SEVERITY_INFO, SEVERITY_MAJOR, SEVERITY_MINOR, SEVERITY_WARNING }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status uses ReadWriteNoCookie and takes up to four comma-separated tokens from removed,
        /// created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWriteNoCookie, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ValueMeta = new UcsPropertyMeta("Value", "value", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510,
                null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "[Name]" matches MakeRn, which returns the name itself.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtHealthAttr", "mgmtHealthAttr", "[Name]",
                _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "read-only" },
                new UcsPropertyMeta[] {
                    DescriptionMeta,
                    DnMeta,
                    NameMeta,
                    RnMeta,
                    SaclMeta,
                    SeverityMeta,
                    StatusMeta,
                    ValueMeta
                });

        /// <summary>
        /// Bits 1, 2, 4 and 8 are used by WriteXml for dn, rn, status and extra properties. The two
        /// class-specific bits start at 16 so they do not clash with those.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_NAME = 1U << 5;
        /// <summary>
        /// 1+2+4+8+16+32 = 63, which is the value MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME;

        /// <summary>
        /// Returns the name unchanged, so a name of "cpu" gives rn "cpu". A null name gives an
        /// empty string, because string.Format turns a null argument into "".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("{0}",
                    name);
        }

        #endregion
        /// <summary>
        /// All fields start as null until LoadFromXml or a setter assigns them.
        /// </summary>
        private string childAction;
        private string description;

        private string name;
        private string sacl;
        private string severity;
        private string value;
    }

    /// <summary>
    /// The health status object, identified by the fixed rn "health". It carries a health
    /// qualifier, a health severity and a sacl, and none of these can be set in code.
    /// </summary>
    public class MgmtHealthStatus : FenvezoManagedObject
    {
        /// <summary>
        /// These are the allowed values of HealthSeverityMeta, and they use the same seven strings
        /// as SEVERITY_ in MgmtHealthAttr.
        /// </summary>
        public const string HEALTH_SEVERITY_CLEARED = "cleared";
        public const string HEALTH_SEVERITY_CONDITION = "condition";
        public const string HEALTH_SEVERITY_CRITICAL = "critical";
        public const string HEALTH_SEVERITY_INFO = "info";
        public const string HEALTH_SEVERITY_MAJOR = "major";
        public const string HEALTH_SEVERITY_MINOR = "minor";
        public const string HEALTH_SEVERITY_WARNING = "warning";

        #region Constructors

        public MgmtHealthStatus()
        {
        }

        #endregion

        /// <summary>
        /// Stores 1+2+4+8+16 = 31, which marks dn, rn, status, extra properties and childAction for
        /// the next Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        /// <summary>
        /// The setter ORs bit 16 into dirtyMask0, so a Dirty-mode write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// There is no setter, so this is filled only from XML and written only in Normal mode.
        /// </summary>
        public string HealthQualifier
        {
            get { return healthQualifier; }
        }

        public string HealthSeverity
        {
            get { return healthSeverity; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "mgmtHealthStatus", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // If IsDirty reports false, Dirty mode writes nothing at all.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // The rules match MgmtHealthAttr, but with no name bit. Dirty mode can emit only
            // childAction, dn, rn, status and extra properties.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
            // Health qualifier, health severity and sacl are read-only and appear only in Normal
            // mode.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("healthQualifier", healthQualifier);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("healthSeverity", healthSeverity);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
            // Bit 8 controls every extra attribute together.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written inside this element, after its attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement is false on attribute
            // nodes.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            /// Read XML attributes.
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

                        case "healthQualifier":
                            this.healthQualifier = r.Value;
                            break;

                        case "healthSeverity":
                            this.healthSeverity = r.Value;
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

                        default:
                            // An attribute with no matching field is kept under a key passed
                            // through FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a case throws, the attribute is stored as an extra property instead of
                    // stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Check if this is an empty XML tag.
            if (empty) return;

            /// Read child XML objects.
            while (r.Read())
            {
                /// End of current XML object?
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Each nested element becomes a child through ClassFactory, and the child reads
                // itself with the same reader and handle.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase uBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(uBase);
                    uBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region static

        /// <summary>
        /// Lists the privilege string, which is the same value passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                    "read-only"};
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Health qualifier is free text, and its meta carries no pattern or allowed-value list.
        /// </summary>
        public static readonly UcsPropertyMeta HealthQualifierMeta = new UcsPropertyMeta("HealthQualifier", "healthQualifier", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510,
                null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Health severity is limited to the seven HEALTH_SEVERITY_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta HealthSeverityMeta = new UcsPropertyMeta("HealthSeverity", "healthSeverity", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                null, new string[] {HEALTH_SEVERITY_CLEARED, HEALTH_SEVERITY_CONDITION, HEALTH_SEVERITY_CRITICAL, HEALTH_SEVERITY_INFO, HEALTH_SEVERITY_MAJOR, HEALTH_SEVERITY_MINOR, HEALTH_SEVERITY_WARNING }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl uses the same pattern as in MgmtHealthAttr, with at most five comma-separated
        /// tokens.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string),
                _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWriteNoCookie, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn is the fixed string "health", and the list after the access type names FaultInst
        /// and MgmtHealthAttr.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtHealthStatus", "mgmtHealthStatus", "health",
                _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    "FaultInst",
                    "MgmtHealthAttr"}, new string[] { "read-only" },
                new UcsPropertyMeta[] {
                    DnMeta,
                    HealthQualifierMeta,
                    HealthSeverityMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta
                });

        /// <summary>
        /// Takes no arguments and returns "health", because the format string has no placeholders.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("health");
        }

        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        /// <summary>
        /// 1+2+4+8+16 = 31. There is no bit 32 here, because this class has no settable name.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_CHILDACTION;

        #endregion
        /// <summary>
        /// Fields start as null until LoadFromXml or the ChildAction setter assigns them.
        /// </summary>
        private string childAction;
        private string healthQualifier;

        private string healthSeverity;
        private string sacl;
    }
}
