using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// TrigRecurrWindow is a mo class
    ///
    /// Properties:
    /// <list type="table">
    ///   <listheader>
    ///     <term> Name</term><description>Description.</description>
    ///   </listheader>
    ///     <item>
    ///      <term> concurCap</term>
    ///      <description> The number of jobs that can run concurrently. If more scheduled jobs are released for execution than the value set for this property, any additional jobs are held in the scheduler until an active job completes.<br/>
    /// Default: unlimited</description>
    ///     </item>
    ///     <item>
    ///      <term> day</term>
    ///      <description> The day of week on which you want an action carried out.<br/>
    /// Default: every-day</description>
    ///     </item>
    ///     <item>
    ///      <term> hour</term>
    ///      <description> The time at which you want an action carried out, expressed as hours.<br/>
    /// Default: 0</description>
    ///     </item>
    ///     <item>
    ///      <term> jobCount</term>
    ///      <description> A read-only value that contains the number of jobs that are currently actively running at the time  the request is issued.</description>
    ///     </item>
    ///     <item>
    ///      <term> minute</term>
    ///      <description> The time at which you want an action carried out, expressed as minutes.<br/>
    /// Default: 0</description>
    ///     </item>
    ///     <item>
    ///      <term> name</term>
    ///      <description> A user-defined string that identifies the schedule window.<br/>
    /// Default: 
    /// </description>
    ///     </item>
    ///     <item>
    ///      <term> procBreak</term>
    ///      <description> The time (in microseconds) that the schedule waits after a job processing cap is reached before it allows one job to run, then resets the counter based on the procCap property. This property only takes effect  when the procCap property is set to a value other than unlimited.<br/>
    /// Default: none</description>
    ///     </item>
    ///     <item>
    ///      <term> procCap</term>
    ///      <description> The number of jobs that can run within the processing interval. If more scheduled jobs are released for execution than the value set for this property, the schedule  uses the procBreak property to define the amount of time  that must pass before releasing one job at a time.<br/>
    /// Default: unlimited</description>
    ///     </item>
    ///     <item>
    ///      <term> sacl</term>
    ///      <description> None.</description>
    ///     </item>
    ///     <item>
    ///      <term> status</term>
    ///      <description> None.</description>
    ///     </item>
    ///     <item>
    ///      <term> timeCap</term>
    ///      <description> Specifies how long jobs are allowed to run. If a job is cancelled due to the time cap, the job is requeued for execution and restarts from the beginning.<br/>
    /// Default: none</description>
    ///     </item>
    ///     <item>
    ///      <term> timeCapped</term>
    ///      <description> A read-only value that indicates whether the maximum default execution time is enforced  for each job in a schedule.</description>
    ///     </item>
    /// </list>
    /// 
    ///
/// <list type="table">
///     <listheader><term> Meta Data</term></listheader>
///     <item><term> Access Privileges</term>
///                <description> admin, ls-compute, ls-config, ls-server 
/// </description>
///     </item>
///
/// </list>
    /// </summary>
    public class TrigRecurrWindow : FenvezoManagedObject
    {
        /// <summary>
        /// Accepted literal values. TimeCapped may arrive as either "true"/"yes" or "false"/"no",
        /// so readers should treat both spellings alike.
        /// </summary>
        public const string CONCUR_CAP_UNLIMITED = "unlimited";
        public const string DAY_FRIDAY = "Friday";
        public const string DAY_MONDAY = "Monday";
        public const string DAY_SATURDAY = "Saturday";
        public const string DAY_SUNDAY = "Sunday";
        public const string DAY_THURSDAY = "Thursday";
        public const string DAY_TUESDAY = "Tuesday";
        public const string DAY_WEDNESDAY = "Wednesday";
        public const string DAY_EVEN_DAY = "even-day";
        public const string DAY_EVERY_DAY = "every-day";
        public const string DAY_ODD_DAY = "odd-day";
        public const string PROC_BREAK_NONE = "none";
        public const string PROC_CAP_UNLIMITED = "unlimited";
        public const string TIME_CAP_NONE = "none";
        public const string TIME_CAPPED_FALSE = "false";
        public const string TIME_CAPPED_NO = "no";
        public const string TIME_CAPPED_TRUE = "true";
        public const string TIME_CAPPED_YES = "yes";

        /// <summary>
        /// One bit per writable field, so a DirtyOnly write sends only the attributes whose setters
        /// ran since the mask was last cleared.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_CONCURCAP = 0x20;
        private const uint FLD_MASK0_DAY = 0x40;
        private const uint FLD_MASK0_HOUR = 0x80;
        private const uint FLD_MASK0_MINUTE = 0x100;
        private const uint FLD_MASK0_NAME = 0x200;
        private const uint FLD_MASK0_PROCBREAK = 0x400;
        private const uint FLD_MASK0_PROCCAP = 0x800;
        private const uint FLD_MASK0_TIMECAP = 0x1000;
        /// <summary>
        /// Covers bits 0x1 through 0x1000, both the low bits used for dn, rn, status and extra
        /// properties and every field mask below.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFF;

        public static readonly UcsPropertyMeta ConcurCapMeta;
        public static readonly UcsPropertyMeta DayMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HourMeta;
        public static readonly UcsPropertyMeta JobCountMeta;
        public static readonly UcsPropertyMeta MinuteMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta ProcBreakMeta;
        public static readonly UcsPropertyMeta ProcCapMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TimeCapMeta;
        public static readonly UcsPropertyMeta TimeCappedMeta;
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string concurCap;
        private string day;
        private ushort hour;
        private uint jobCount;
        private ushort minute;
        private string name;
        private string procBreak;
        private string procCap;
        private string sacl;
        private string timeCap;
        private string timeCapped;

        public static string[] AccessPrivilege;

        #region Constructors

        public TrigRecurrWindow()
        {
        }

        /// <summary>
        /// The property metas must be built before Meta, whose array reads them. Static readonly
        /// fields start as null, so building Meta first would fill its array with nulls.
        /// </summary>
        static TrigRecurrWindow()
        {
            // Held as a string so it can carry either "unlimited" or a count from 0 to 65535.
            // ProcCap follows the same rule.
            ConcurCapMeta = new UcsPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] { CONCUR_CAP_UNLIMITED }, new string[] { "0-65535" });
            DayMeta = new UcsPropertyMeta("Day", "day", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] { DAY_FRIDAY, DAY_MONDAY, DAY_SATURDAY, DAY_SUNDAY, DAY_THURSDAY, DAY_TUESDAY, DAY_WEDNESDAY, DAY_EVEN_DAY, DAY_EVERY_DAY, DAY_ODD_DAY }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // HourMeta declares 0-23 and MinuteMeta 0-59. The ushort setters store the value as
            // given.
            HourMeta = new UcsPropertyMeta("Hour", "hour", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[0], new string[] { "0-23" });
            JobCountMeta = new UcsPropertyMeta("JobCount", "jobCount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            MinuteMeta = new UcsPropertyMeta("Minute", "minute", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[0], new string[] { "0-59" });
            // The naming property is 1 to 16 characters drawn from letters, digits, '-', '.', ':'
            // and '_', e.g. "maint.1".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            // A duration written as days:hh:mm:ss with an optional 1-3 digit fraction, e.g.
            // "2:03:30:00" or "0:00:05:00.250", or the literal "none". TimeCap uses the same form.
            ProcBreakMeta = new UcsPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\\.[0-9]{1,3})?", new string[] { PROC_BREAK_NONE }, new string[] { "0-18446744073709551615" });
            ProcCapMeta = new UcsPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] { PROC_CAP_UNLIMITED }, new string[] { "0-65535" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl and TimeCapped carry different versions from the rest of the properties, which
            // all use Version141i.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            TimeCapMeta = new UcsPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\\.[0-9]{1,3})?", new string[] { TIME_CAP_NONE }, new string[] { "0-18446744073709551615" });
            TimeCappedMeta = new UcsPropertyMeta("TimeCapped", "timeCapped", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { TIME_CAPPED_FALSE, TIME_CAPPED_NO, TIME_CAPPED_TRUE, TIME_CAPPED_YES }, new string[] { "0-4294967295" });

            // The rn pattern "recurr-[Name]" must stay in step with MakeRn, and the role list must
            // match AccessPrivilege.
            Meta = new UcsMoMeta("TrigRecurrWindow", "trigRecurrWindow", "recurr-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server" },
                new UcsPropertyMeta[] { ConcurCapMeta, DayMeta, DnMeta, HourMeta, JobCountMeta, MinuteMeta, NameMeta, ProcBreakMeta, ProcCapMeta, RnMeta, SaclMeta, StatusMeta, TimeCapMeta, TimeCappedMeta });

            // Same roles as passed to Meta; a change to one needs the same change to the other.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server" };
        }

        #endregion
        #region Properties
        /// <summary>
        /// Sets every bit, so the next DirtyOnly write emits every attribute except the read-only
        /// jobCount, sacl and timeCapped, which have no bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only the dirty bit is set here; nothing in this class gives the value a meaning.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// ConcurCap property.
        /// </summary>
        public string ConcurCap
        {
            get
            {
                return this.concurCap;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CONCURCAP;
                this.concurCap = value;
            }
        }

        /// <summary>
        /// Day property.
        /// </summary>
        public string Day
        {
            get
            {
                return this.day;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DAY;
                this.day = value;
            }
        }

        /// <summary>
        /// Hour property.
        /// </summary>
        public ushort Hour
        {
            get
            {
                return this.hour;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_HOUR;
                this.hour = value;
            }
        }

        /// <summary>
        /// JobCount property.
        /// </summary>
        public uint JobCount
        {
            // No setter and no dirty bit; the value only arrives through LoadFromXml. Sacl and
            // TimeCapped work the same way.
            get
            {
                return this.jobCount;
            }

        }

        /// <summary>
        /// Minute property.
        /// </summary>
        public ushort Minute
        {
            get
            {
                return this.minute;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_MINUTE;
                this.minute = value;
            }
        }

        /// <summary>
        /// Name property.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// ProcBreak property.
        /// </summary>
        public string ProcBreak
        {
            get
            {
                return this.procBreak;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PROCBREAK;
                this.procBreak = value;
            }
        }

        /// <summary>
        /// ProcCap property.
        /// </summary>
        public string ProcCap
        {
            get
            {
                return this.procCap;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PROCCAP;
                this.procCap = value;
            }
        }

        /// <summary>
        /// Sacl property.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        /// <summary>
        /// TimeCap property.
        /// </summary>
        public string TimeCap
        {
            get
            {
                return this.timeCap;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TIMECAP;
                this.timeCap = value;
            }
        }

        /// <summary>
        /// TimeCapped property.
        /// </summary>
        public string TimeCapped
        {
            get
            {
                return this.timeCapped;
            }

        }


        #endregion
        #region Methods

        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase. Adding a child does not touch the
        /// dirty mask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "trigRecurrWindow", option);
        }

        /// <summary>
        /// Attribute order follows the alphabetical property names. The localName overload lets a
        /// caller write this object under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode an object that IsDirty reports as unchanged writes no element at
            // all, not even an empty one.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CONCURCAP) != 0)
                w.WriteAttributeString("concurCap", this.concurCap);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DAY) != 0)
                w.WriteAttributeString("day", this.day);
            // Bits 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra properties sit below this class's own
            // masks, which start at 0x10. A new field must take a bit above 0x1000 and widen
            // FLD_MASK0 to cover it.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_HOUR) != 0)
                w.WriteAttributeString("hour", XmlConvert.ToString(this.hour));
            // Read-only values have no dirty bit and are written only in Normal mode, never in
            // DirtyOnly mode.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("jobCount", XmlConvert.ToString(this.jobCount));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MINUTE) != 0)
                w.WriteAttributeString("minute", XmlConvert.ToString(this.minute));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROCBREAK) != 0)
                w.WriteAttributeString("procBreak", this.procBreak);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROCCAP) != 0)
                w.WriteAttributeString("procCap", this.procCap);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_TIMECAP) != 0)
                w.WriteAttributeString("timeCap", this.timeCap);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("timeCapped", this.timeCapped);
            // Extra properties share the single 0x8 bit, so in DirtyOnly mode either all of them
            // are written or none are.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option, so in DirtyOnly mode each child decides
            // on its own whether it appears.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because once the reader sits on an attribute,
            // IsEmptyElement reports false even for an empty element like <trigRecurrWindow .../>,
            // and the child loop would then read past this element.
            bool skipRead = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly rather than through the setters, so
                            // loading from XML sets no dirty bits and a later DirtyOnly write does
                            // not echo back what was just read.
                            this.childAction = r.Value;
                            break;
                        case "concurCap":
                            this.concurCap = r.Value;
                            break;
                        case "day":
                            this.day = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hour":
                            this.hour = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "jobCount":
                            this.jobCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "minute":
                            this.minute = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "procBreak":
                            this.procBreak = r.Value;
                            break;
                        case "procCap":
                            this.procCap = r.Value;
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
                        case "timeCap":
                            this.timeCap = r.Value;
                            break;
                        case "timeCapped":
                            this.timeCapped = r.Value;
                            break;

                        // Unknown attributes are kept with their first letter raised, and WriteXml
                        // lowers it again, so "fooBar" round-trips as key "FooBar" and back to
                        // "fooBar".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when XmlConvert throws on a hour, minute or jobCount value that is
                    // not a number or does not fit the type, e.g. hour="70000" or hour="x". The
                    // raw text is kept as an extra property and the field keeps its previous
                    // value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children or end tag to read, so returning here leaves the
            // reader where the caller expects it.
            if (skipRead)
                return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes through its own end tag, so the first
                // EndElement seen here is this element's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // A child element starts a nested object that reads its own attributes and
                    // subtree from the same reader and handle.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        // Naming utility function
        public static string MakeRn(string name)
        {
            // Builds the relative name from the naming property, e.g. "maint1" gives
            // "recurr-maint1". A null name gives "recurr-".
            return string.Format("recurr-{0}", name);
        }
        #endregion

    }
}
