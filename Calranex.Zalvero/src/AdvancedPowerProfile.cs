/*
 * Models an advanced power profile as a managed object that round-trips through XML. LoadFromXml
 * fills its string fields from element attributes and builds child objects through ClassFactory,
 * and WriteXml writes them back as attributes of an advancedPowerProfile element. Public setters
 * record each change in the inherited dirtyMask0 bitmask. WriteXml with the Dirty option uses that
 * mask to write only the changed attributes, or nothing at all when IsDirty() reports the object
 * clean. Unrecognised attributes are kept in xtraProperty so they can be written out again. The
 * static constructor builds per-property metadata and the class-level Meta, which record accepted
 * values and ranges for each XML attribute.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class AdvancedPowerProfile : ZalveroManagedObject
    {
        /// <summary>
        /// There is one bit per settable property in dirtyMask0, from 0x10 up to 0x40000. The four
        /// low bits 0x1, 0x2, 0x4 and 0x8 are tested inline in WriteXml for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_ALLOWTHROTTLE = 0x10;
        private const uint FLD_MASK0_CORRACTION = 0x20;
        private const uint FLD_MASK0_CORRTIME = 0x40;
        private const uint FLD_MASK0_CPUPOWERLIMIT = 0x80;
        private const uint FLD_MASK0_CPUSAFETHROTLVL = 0x100;
        private const uint FLD_MASK0_HARDCAP = 0x200;
        private const uint FLD_MASK0_MEMSAFETHROTLVL = 0x400;
        private const uint FLD_MASK0_MEMORYPOWERLIMIT = 0x800;
        private const uint FLD_MASK0_MISSRDGTIMEOUT = 0x1000;
        private const uint FLD_MASK0_PLATSAFETHROTLVL = 0x2000;
        private const uint FLD_MASK0_PLATFORMTHERMAL = 0x4000;
        private const uint FLD_MASK0_POWERLIMIT = 0x8000;
        private const uint FLD_MASK0_PROFILEENABLED = 0x10000;
        private const uint FLD_MASK0_SUSPENDPERIOD = 0x20000;
        private const uint FLD_MASK0_THERMALPOWLIMIT = 0x40000;
        /// <summary>
        /// All nineteen low bits (0 through 18) are set, so this covers every per-property bit
        /// above plus the four low bits. MarkDirty assigns it to force a full write under the Dirty
        /// option.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ffff;

        /// <summary>
        /// Backing fields hold raw attribute strings with no parsing or validation. LoadFromXml
        /// assigns them directly, which bypasses the setters and so sets no dirty bits.
        /// </summary>
        private string allowThrottle;
        /// <summary>
        /// childAction and profileType have no setters and no dirty bit. They are filled only by
        /// LoadFromXml and written only under WriteXmlOption.Default.
        /// </summary>
        private string childAction;
        private string corrAction;
        private string corrTime;
        private string cpuPowerLimit;
        private string cpuSafeThrotLvl;
        private string hardCap;
        private string memSafeThrotLvl;
        private string memoryPowerLimit;
        private string missRdgTimeout;
        private string platSafeThrotLvl;
        private string platformThermal;
        private string powerLimit;
        private string profileEnabled;
        private string profileType;
        private string suspendPeriod;
        private string thermalPowLimit;

        /// <summary>
        /// These are the accepted values for CorrAction, referenced by CorrActionMeta's
        /// accepted-value list. CORR_ACTION_ALERT_SHUTDOWN is a single value that contains a comma.
        /// </summary>
        public const string CORR_ACTION_ALERT = "alert";

        public const string CORR_ACTION_ALERT_SHUTDOWN = "alert,shutdown";

        public const string CORR_ACTION_NONE = "none";

        public const string CORR_ACTION_SHUTDOWN = "shutdown";

        /// <summary>
        /// Per-property metadata is assigned once in the static constructor, before any member of
        /// the class is first used.
        /// </summary>
        public static readonly UcsPropertyMeta AllowThrottleMeta;

        public static readonly UcsPropertyMeta CorrActionMeta;

        public static readonly UcsPropertyMeta CorrTimeMeta;

        public static readonly UcsPropertyMeta CpuPowerLimitMeta;

        public static readonly UcsPropertyMeta CpuSafeThrotLvlMeta;

        /// <summary>
        /// DnMeta, RnMeta and StatusMeta describe the dn, rn and status fields that come from the
        /// base class rather than from fields declared here.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta HardCapMeta;

        public static readonly UcsPropertyMeta MemSafeThrotLvlMeta;

        public static readonly UcsPropertyMeta MemoryPowerLimitMeta;

        public static readonly UcsPropertyMeta MissRdgTimeoutMeta;

        public static readonly UcsPropertyMeta PlatSafeThrotLvlMeta;

        public static readonly UcsPropertyMeta PlatformThermalMeta;

        public static readonly UcsPropertyMeta PowerLimitMeta;

        public static readonly UcsPropertyMeta ProfileEnabledMeta;

        public static readonly UcsPropertyMeta ProfileTypeMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SuspendPeriodMeta;

        public static readonly UcsPropertyMeta ThermalPowLimitMeta;

        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// This holds the same three privilege names as Meta's privilege list, in a different
        /// order.
        /// </summary>
        public static string[] AccessPrivilege = new string[3] { "admin", "user", "read-only", };
        /// <summary>
        /// Sets every bit in dirtyMask0, so the next Dirty-option WriteXml writes every attribute
        /// the Dirty filter can select, including dn, rn, status and the extra properties.
        /// childAction and profileType still stay out, because they are only written under Default.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter stores the value unchecked and ORs its own bit into dirtyMask0. Assigning
        /// the same value, or null, still marks the property dirty, and nothing in this class
        /// clears a bit. Example: starting from a zero mask, setting CorrTime and then HardCap
        /// leaves dirtyMask0 at 0x40 | 0x200 = 0x240.
        /// </summary>
        public string AllowThrottle
        {
            get
            {
                return this.allowThrottle;
            }

            set
            {
                this.allowThrottle = value;
                this.dirtyMask0 |= FLD_MASK0_ALLOWTHROTTLE;
            }
        }

        /// <summary>
        /// Read-only here and without a dirty bit; protected internal limits access to derived
        /// classes and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Accepts any string; the four CORR_ACTION_* values listed in CorrActionMeta are not
        /// consulted by the setter.
        /// </summary>
        public string CorrAction
        {
            get
            {
                return this.corrAction;
            }

            set
            {
                this.corrAction = value;
                this.dirtyMask0 |= FLD_MASK0_CORRACTION;
            }
        }

        public string CorrTime
        {
            get
            {
                return this.corrTime;
            }

            set
            {
                this.corrTime = value;
                this.dirtyMask0 |= FLD_MASK0_CORRTIME;
            }
        }

        public string CpuPowerLimit
        {
            get
            {
                return this.cpuPowerLimit;
            }

            set
            {
                this.cpuPowerLimit = value;
                this.dirtyMask0 |= FLD_MASK0_CPUPOWERLIMIT;
            }
        }

        /// <summary>
        /// CpuSafeThrotLvl, MemSafeThrotLvl and PlatSafeThrotLvl carry the range 0-100 in their
        /// metadata, but their setters store whatever string they are given.
        /// </summary>
        public string CpuSafeThrotLvl
        {
            get
            {
                return this.cpuSafeThrotLvl;
            }

            set
            {
                this.cpuSafeThrotLvl = value;
                this.dirtyMask0 |= FLD_MASK0_CPUSAFETHROTLVL;
            }
        }

        public string HardCap
        {
            get
            {
                return this.hardCap;
            }

            set
            {
                this.hardCap = value;
                this.dirtyMask0 |= FLD_MASK0_HARDCAP;
            }
        }

        public string MemSafeThrotLvl
        {
            get
            {
                return this.memSafeThrotLvl;
            }

            set
            {
                this.memSafeThrotLvl = value;
                this.dirtyMask0 |= FLD_MASK0_MEMSAFETHROTLVL;
            }
        }

        public string MemoryPowerLimit
        {
            get
            {
                return this.memoryPowerLimit;
            }

            set
            {
                this.memoryPowerLimit = value;
                this.dirtyMask0 |= FLD_MASK0_MEMORYPOWERLIMIT;
            }
        }

        public string MissRdgTimeout
        {
            get
            {
                return this.missRdgTimeout;
            }

            set
            {
                this.missRdgTimeout = value;
                this.dirtyMask0 |= FLD_MASK0_MISSRDGTIMEOUT;
            }
        }

        public string PlatSafeThrotLvl
        {
            get
            {
                return this.platSafeThrotLvl;
            }

            set
            {
                this.platSafeThrotLvl = value;
                this.dirtyMask0 |= FLD_MASK0_PLATSAFETHROTLVL;
            }
        }

        public string PlatformThermal
        {
            get
            {
                return this.platformThermal;
            }

            set
            {
                this.platformThermal = value;
                this.dirtyMask0 |= FLD_MASK0_PLATFORMTHERMAL;
            }
        }

        public string PowerLimit
        {
            get
            {
                return this.powerLimit;
            }

            set
            {
                this.powerLimit = value;
                this.dirtyMask0 |= FLD_MASK0_POWERLIMIT;
            }
        }

        public string ProfileEnabled
        {
            get
            {
                return this.profileEnabled;
            }

            set
            {
                this.profileEnabled = value;
                this.dirtyMask0 |= FLD_MASK0_PROFILEENABLED;
            }
        }

        /// <summary>
        /// Read-only, matching ProfileTypeMeta's ReadOnly access; the value arrives only through
        /// LoadFromXml.
        /// </summary>
        public string ProfileType
        {
            get
            {
                return this.profileType;
            }
        }

        public string SuspendPeriod
        {
            get
            {
                return this.suspendPeriod;
            }

            set
            {
                this.suspendPeriod = value;
                this.dirtyMask0 |= FLD_MASK0_SUSPENDPERIOD;
            }
        }

        public string ThermalPowLimit
        {
            get
            {
                return this.thermalPowLimit;
            }

            set
            {
                this.thermalPowLimit = value;
                this.dirtyMask0 |= FLD_MASK0_THERMALPOWLIMIT;
            }
        }

        /// <summary>
        /// The argument must derive from UcsBase, or the cast throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The default element name is the same as the second argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "advancedPowerProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, a clean object writes nothing at all, not even its start element, so
            // its children are left out as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is written unless the option is Dirty and its bit is clear. Under
            // Dirty with dirtyMask0 = 0x240, only corrTime and hardCap come from these blocks.
            // Attributes follow the ordinal alphabetical order of their XML names, with extra
            // properties last.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ALLOWTHROTTLE) != 0))
            {
                w.WriteAttributeString("allowThrottle", this.allowThrottle);
            }

            // childAction has no dirty bit, so it is written only under Default, never under Dirty
            // or any other option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CORRACTION) != 0))
            {
                w.WriteAttributeString("corrAction", this.corrAction);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CORRTIME) != 0))
            {
                w.WriteAttributeString("corrTime", this.corrTime);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CPUPOWERLIMIT) != 0))
            {
                w.WriteAttributeString("cpuPowerLimit", this.cpuPowerLimit);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CPUSAFETHROTLVL) != 0))
            {
                w.WriteAttributeString("cpuSafeThrotLvl", this.cpuSafeThrotLvl);
            }

            // Bit 0x1 of dirtyMask0 guards dn; this class declares no named constant for it.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_HARDCAP) != 0))
            {
                w.WriteAttributeString("hardCap", this.hardCap);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MEMSAFETHROTLVL) != 0))
            {
                w.WriteAttributeString("memSafeThrotLvl", this.memSafeThrotLvl);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MEMORYPOWERLIMIT) != 0))
            {
                w.WriteAttributeString("memoryPowerLimit", this.memoryPowerLimit);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MISSRDGTIMEOUT) != 0))
            {
                w.WriteAttributeString("missRdgTimeout", this.missRdgTimeout);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PLATSAFETHROTLVL) != 0))
            {
                w.WriteAttributeString("platSafeThrotLvl", this.platSafeThrotLvl);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PLATFORMTHERMAL) != 0))
            {
                w.WriteAttributeString("platformThermal", this.platformThermal);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POWERLIMIT) != 0))
            {
                w.WriteAttributeString("powerLimit", this.powerLimit);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROFILEENABLED) != 0))
            {
                w.WriteAttributeString("profileEnabled", this.profileEnabled);
            }

            // profileType, like childAction, is written only under Default.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("profileType", this.profileType);
            }

            // Bits 0x2 and 0x4 guard rn and status in the same way.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SUSPENDPERIOD) != 0))
            {
                w.WriteAttributeString("suspendPeriod", this.suspendPeriod);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_THERMALPOWLIMIT) != 0))
            {
                w.WriteAttributeString("thermalPowLimit", this.thermalPowLimit);
            }

            // Bit 0x8 gates all extra properties as one group. Each stored key is written through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper applied when
            // LoadFromXml stored it.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes, with the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader is
            // on an attribute node it reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is also passed to every child created below.
            this.SetHandle(handle);

            // Each known attribute goes straight into its backing field, bypassing the setters, so
            // loading leaves dirtyMask0 untouched.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "allowThrottle":
                            this.allowThrottle = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "corrAction":
                            this.corrAction = r.Value;
                            break;
                        case "corrTime":
                            this.corrTime = r.Value;
                            break;
                        case "cpuPowerLimit":
                            this.cpuPowerLimit = r.Value;
                            break;
                        case "cpuSafeThrotLvl":
                            this.cpuSafeThrotLvl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hardCap":
                            this.hardCap = r.Value;
                            break;
                        case "memSafeThrotLvl":
                            this.memSafeThrotLvl = r.Value;
                            break;
                        case "memoryPowerLimit":
                            this.memoryPowerLimit = r.Value;
                            break;
                        case "missRdgTimeout":
                            this.missRdgTimeout = r.Value;
                            break;
                        case "platSafeThrotLvl":
                            this.platSafeThrotLvl = r.Value;
                            break;
                        case "platformThermal":
                            this.platformThermal = r.Value;
                            break;
                        case "powerLimit":
                            this.powerLimit = r.Value;
                            break;
                        case "profileEnabled":
                            this.profileEnabled = r.Value;
                            break;
                        case "profileType":
                            this.profileType = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspendPeriod":
                            this.suspendPeriod = r.Value;
                            break;
                        case "thermalPowLimit":
                            this.thermalPowLimit = r.Value;
                            break;
                        // An unrecognised attribute is kept in xtraProperty under its name passed
                        // through FirstCharUpper, so WriteXml can write it out again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, the attribute is stored in xtraProperty the
                    // same way as an unrecognised one, and the loop goes on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so only its attributes are read.
            if (!empty)
            {
                // Reading stops at the first EndElement. That is this element's own end tag only
                // as long as each child's LoadFromXml consumes its whole subtree.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Every child element becomes an object from ClassFactory, whatever its
                        // name. The model type is read from the handle, which must then be a
                        // ZalveroHandle, or is ModelType.NONE when no handle was given.
                        UcsBase ManagedObject = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.NONE);
                        child.Add(ManagedObject);
                        // The child is added to the list before it loads itself from the current
                        // reader position.
                        ManagedObject.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// This fixed string is the same as the third argument passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "advpwrprof";
        }

        /// <summary>
        /// Runs once before the class is first used. Every property meta is built before Meta
        /// because Meta's constructor receives them in an array; built earlier, that array would
        /// hold nulls.
        /// </summary>
        static AdvancedPowerProfile()
        {
            // Enumerated properties such as allowThrottle pass null for the two numeric arguments
            // and list their accepted strings. AllowThrottle, HardCap and ProfileEnabled accept
            // the same six yes/no and true/false spellings.
            AllowThrottleMeta = new UcsPropertyMeta("AllowThrottle", "allowThrottle", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            CorrActionMeta = new UcsPropertyMeta("CorrAction", "corrAction", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { CORR_ACTION_ALERT, CORR_ACTION_ALERT_SHUTDOWN, CORR_ACTION_NONE, CORR_ACTION_SHUTDOWN }, new string[] { "0-4294967295" });
            // Free-form properties pass 0x0 and 0x1fe for those arguments (0x0 and 0xff for dn and
            // rn) along with an empty accepted-value list.
            CorrTimeMeta = new UcsPropertyMeta("CorrTime", "corrTime", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            CpuPowerLimitMeta = new UcsPropertyMeta("CpuPowerLimit", "cpuPowerLimit", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            // The three safe-throttle levels carry the range 0-100; the other properties carry
            // 0-4294967295, the full unsigned 32-bit span.
            CpuSafeThrotLvlMeta = new UcsPropertyMeta("CpuSafeThrotLvl", "cpuSafeThrotLvl", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-100" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            HardCapMeta = new UcsPropertyMeta("HardCap", "hardCap", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            MemSafeThrotLvlMeta = new UcsPropertyMeta("MemSafeThrotLvl", "memSafeThrotLvl", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-100" });
            MemoryPowerLimitMeta = new UcsPropertyMeta("MemoryPowerLimit", "memoryPowerLimit", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            MissRdgTimeoutMeta = new UcsPropertyMeta("MissRdgTimeout", "missRdgTimeout", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            PlatSafeThrotLvlMeta = new UcsPropertyMeta("PlatSafeThrotLvl", "platSafeThrotLvl", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-100" });
            PlatformThermalMeta = new UcsPropertyMeta("PlatformThermal", "platformThermal", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            PowerLimitMeta = new UcsPropertyMeta("PowerLimit", "powerLimit", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            ProfileEnabledMeta = new UcsPropertyMeta("ProfileEnabled", "profileEnabled", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "No", "Yes", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            // ProfileType is the only property meta marked ReadOnly, matching its lack of a
            // setter.
            ProfileTypeMeta = new UcsPropertyMeta("ProfileType", "profileType", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            // Status accepts an empty string in addition to created, deleted, modified and
            // removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            SuspendPeriodMeta = new UcsPropertyMeta("SuspendPeriod", "suspendPeriod", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            ThermalPowLimitMeta = new UcsPropertyMeta("ThermalPowLimit", "thermalPowLimit", typeof(String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });

            // Meta holds the element name advancedPowerProfile and lists nineteen property metas,
            // in the same order as the attributes WriteXml writes, without childAction.
            Meta = new UcsMoMeta("AdvancedPowerProfile", "advancedPowerProfile", "advpwrprof", _VersionMeta.Version202c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AllowThrottleMeta, CorrActionMeta, CorrTimeMeta, CpuPowerLimitMeta, CpuSafeThrotLvlMeta, DnMeta, HardCapMeta, MemSafeThrotLvlMeta, MemoryPowerLimitMeta, MissRdgTimeoutMeta, PlatSafeThrotLvlMeta, PlatformThermalMeta, PowerLimitMeta, ProfileEnabledMeta, ProfileTypeMeta, RnMeta, StatusMeta, SuspendPeriodMeta, ThermalPowLimitMeta });
            // ModularMeta is not built here; it reuses AdvancedPowerProfileModular.Meta.
            ModularMeta = AdvancedPowerProfileModular.Meta;

        }
    }

}
