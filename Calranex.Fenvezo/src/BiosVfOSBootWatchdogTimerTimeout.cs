/*
 * Carries the biosVfOSBootWatchdogTimerTimeout element between XML and an object. LoadFromXml
 * fills fields from recognised attributes, keeps anything unrecognised or unparsable in
 * xtraProperty, and recursively loads nested elements as children created by ClassFactory. The two
 * writable properties record changes as bits in dirtyMask0. WriteXml consults those bits to emit
 * only changed attributes under Dirty, and adds the three read-only attributes under All. The
 * static descriptors list each property's type, access mode, allowed values and patterns on Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfOSBootWatchdogTimerTimeout : FenvezoManagedObject
    {
        /// <summary>
        /// Covers bits 0x01 to 0x20, the same value MarkDirty assigns; 0x10 and 0x20 belong to
        /// childAction and the timeout setter.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMERTIMEOUT = 0x20u;
        /// <summary>
        /// The static constructor hands Meta an equal, separately built list of these six names.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        private ulong propAcl;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        private string supportedByDefault;
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_10_MINUTES = "10-minutes";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_15_MINUTES = "15-minutes";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_20_MINUTES = "20-minutes";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_5_MINUTES = "5-minutes";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerTimeoutMeta;
        private string vpOSBootWatchdogTimerTimeout;

        /// <summary>
        /// Meta is created last so that the descriptor array it receives holds the already-built
        /// descriptors rather than null fields.
        /// </summary>
        static BiosVfOSBootWatchdogTimerTimeout()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Accepts at most five comma-separated flags from none, del, mod, addchild and
            // cascade, for instance "none" or "mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // At most four comma-separated state names match, for instance "deleted" or
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            // The six allowed strings are listed here only as metadata; the setter stores any
            // string unchecked.
            VpOSBootWatchdogTimerTimeoutMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerTimeout", "vpOSBootWatchdogTimerTimeout", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_10_MINUTES, VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_15_MINUTES, VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_20_MINUTES, VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_5_MINUTES, VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_PLATFORM_DEFAULT, VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            // Seven descriptors are listed, in alphabetical order by name; childAction is parsed
            // and written but has no descriptor.
            Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerTimeout", "biosVfOSBootWatchdogTimerTimeout", "OS-Boot-Watchdog-Timer-Timeout", _VersionMeta.Version203a, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOSBootWatchdogTimerTimeoutMeta });
        }

        /// <summary>
        /// A mo that is not a UcsBase makes the cast throw InvalidCastException; null passes
        /// through into the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Handles attributes, then nested elements; it returns either straight after the
        /// attributes for an empty element or on this element's own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element; after MoveToNextAttribute it
            // would report false and the child loop would run past this element's end.
            bool isEmpty = r.IsEmptyElement;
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
                            // XmlConvert.ToUInt64 throws on non-numeric or out-of-range text, for
                            // example "-1", so the raw value reaches the catch below instead of
                            // the field.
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
                        case "vpOSBootWatchdogTimerTimeout":
                            this.vpOSBootWatchdogTimerTimeout = r.Value;
                            break;
                        default:
                            // Any unrecognised attribute keeps its text, under the name with its
                            // first letter upper-cased, for example "extraFlag" as "ExtraFlag".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The reader is still on the failing attribute, so its name and raw text are
                    // stored the same way as an unknown attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Child LoadFromXml calls advance the reader through their own subtrees, so an
            // EndElement reached in this loop closes the current element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The tag name picks the class to instantiate; the object is listed as a child
                    // before it reads its own attributes and children.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns a fixed string, the same text given to Meta as its third argument.
        /// </summary>
        public static string MakeRn()
        {
            return "OS-Boot-Watchdog-Timer-Timeout";
        }

        /// <summary>
        /// Flags all six bits, so a following Dirty write behaves like a full write of every
        /// bit-tested attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfOSBootWatchdogTimerTimeout", option);
        }

        /// <summary>
        /// The no-name overload calls this one with "biosVfOSBootWatchdogTimerTimeout"; a caller
        /// can pass another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A Dirty write of an object that IsDirty reports unchanged produces no output at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is emitted unconditionally unless the option is Dirty, in which case
            // its bit decides. For instance, setting only VpOSBootWatchdogTimerTimeout to
            // "10-minutes" leaves the mask at 0x20, and a Dirty write lists just that attribute.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10u) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // These three attributes are tied to no dirty bit and are written only under All,
            // never under Dirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x20u) != 0)
            {
                w.WriteAttributeString("vpOSBootWatchdogTimerTimeout", this.vpOSBootWatchdogTimerTimeout);
            }
            // One bit, 0x08, governs every extra attribute at once, and their names are
            // lower-cased again on the way out.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // childWriteXml is called once all attributes are out and before the end tag,
            // receiving the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Assigning through this setter raises bit 0x10 before the value is stored.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x10u;
                this.childAction = value;
            }
        }

        /// <summary>
        /// These getter-only values are filled only by LoadFromXml.
        /// </summary>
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

        /// <summary>
        /// The setter raises bit 0x20 so a Dirty write includes the timeout; the value is not
        /// matched against the six constants.
        /// </summary>
        public string VpOSBootWatchdogTimerTimeout
        {
            get
            {
                return this.vpOSBootWatchdogTimerTimeout;
            }
            set
            {
                this.dirtyMask0 |= 0x20u;
                this.vpOSBootWatchdogTimerTimeout = value;
            }
        }
    }
}
