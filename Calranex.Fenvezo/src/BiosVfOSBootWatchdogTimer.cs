/*
 * Converts the biosVfOSBootWatchdogTimer XML element to an object and back. Reading fills typed
 * fields from known attributes, sends unknown ones to xtraProperty, and recursively loads nested
 * elements created by ClassFactory. Writing reproduces the element; under Dirty it consults
 * dirtyMask0, whose bits are set by the ChildAction and VpOSBootWatchdogTimer setters and by
 * MarkDirty. The static constructor sets up the metadata describing each property and the class.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfOSBootWatchdogTimer : FenvezoManagedObject
    {
        /// <summary>
        /// The two values listed for supportedByDefault in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// The four values listed for vpOSBootWatchdogTimer in its metadata; assignment through the
        /// property accepts any string.
        /// </summary>
        public const string VP_OSBOOT_WATCHDOG_TIMER_DISABLED = "disabled";
        public const string VP_OSBOOT_WATCHDOG_TIMER_ENABLED = "enabled";
        public const string VP_OSBOOT_WATCHDOG_TIMER_PLATFORM_DEFAULT = "platform-default";
        public const string VP_OSBOOT_WATCHDOG_TIMER_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        /// <summary>
        /// Class-specific dirty bits. Together with 1, 2, 4 and 8, tested in WriteXml for dn, rn,
        /// status and extra properties, they make up FLD_MASK0 = 0x3f.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMER = 0x20;
        private const uint FLD_MASK0 = 0x3f;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpOSBootWatchdogTimer;

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Marks all six fields as changed, equal to FLD_MASK0, so a Dirty write behaves like a
        /// full write for the guarded attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3f;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfOSBootWatchdogTimer", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object produces no output at all, not even an empty
            // element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Worked case: a mask of 0x30 after setting ChildAction and VpOSBootWatchdogTimer
                // makes a Dirty write emit childAction and vpOSBootWatchdogTimer and skip dn, rn,
                // status and extra properties.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // These three read-only attributes are emitted only with All; no option other than
                // All includes them.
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
                    w.WriteAttributeString("vpOSBootWatchdogTimer", this.vpOSBootWatchdogTimer);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    // Names were capitalised on load, so FirstCharLower restores attribute
                    // spelling.
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Nested objects are serialised with the same option before the element closes.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element; after MoveToNextAttribute it
            // reports on the attribute instead.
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
                            // Non-numeric, negative or too-large text throws, and the catch then
                            // stores the raw value.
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
                        case "vpOSBootWatchdogTimer":
                            this.vpOSBootWatchdogTimer = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are preserved in xtraProperty
                            // for a later write.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The fallback for a known attribute whose value could not be converted.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Skipped for a self-closing element, which has nothing more to read.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The loop ends at the first end tag it meets. A child loader has to consume
                    // its own subtree and end tag, as this method does, or the parent would stop
                    // early.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory maps the element name to a class. The new object joins
                        // child first and is then loaded with the parent's handle.
                        UcsBase objectFromLoadedAssembly = ClassFactory.CreateObject(r.Name);
                        this.child.Add(objectFromLoadedAssembly);
                        objectFromLoadedAssembly.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Constant relative name shared by every instance and repeated in Meta.
        /// </summary>
        public static string MakeRn() => 
            "OS-Boot-Watchdog-Timer";

        protected internal string ChildAction
        {
            get => 
                this.childAction;
            set
            {
                this.childAction = value;
                // Setting the value also sets bit 0x10, so a Dirty write sends childAction.
                this.dirtyMask0 |= 0x10;
            }
        }

        public ulong PropAcl =>
            this.propAcl;

        public string Sacl =>
            this.sacl;

        public string SupportedByDefault =>
            this.supportedByDefault;

        public string VpOSBootWatchdogTimer
        {
            get => 
                this.vpOSBootWatchdogTimer;
            set
            {
                this.vpOSBootWatchdogTimer = value;
                // Setting the value also sets bit 0x20, so a Dirty write sends
                // vpOSBootWatchdogTimer.
                this.dirtyMask0 |= 0x20;
            }
        }
        static BiosVfOSBootWatchdogTimer()
        {
            // dn and rn receive 0 and 0x100 as their nullable numeric arguments; the other
            // properties pass null there.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            // Regex allowing at most five tokens from none, del, mod, addchild and cascade,
            // separated by commas.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Regex allowing at most four status tokens, such as "removed,deleted".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });
            VpOSBootWatchdogTimerMeta = new UcsPropertyMeta("VpOSBootWatchdogTimer", "vpOSBootWatchdogTimer", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimer", "biosVfOSBootWatchdogTimer", "OS-Boot-Watchdog-Timer", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOSBootWatchdogTimerMeta });
            // The privilege list from Meta, repeated as a public array.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public static string[] AccessPrivilege;
    }
}
