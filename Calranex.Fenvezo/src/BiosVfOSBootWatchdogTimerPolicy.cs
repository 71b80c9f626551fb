/*
 * Turns one biosVfOSBootWatchdogTimerPolicy XML element into an object and writes it back out.
 * LoadFromXml copies the known attributes into fields, keeps unknown or unparsable ones in
 * xtraProperty, and builds a child object for each nested element through ClassFactory. Setters on
 * the writable properties raise bits in dirtyMask0. WriteXml reads those bits, so a Dirty write
 * emits only changed attributes, while All also emits the read-only ones. The static metadata
 * records each property's type, access mode and allowed values on Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfOSBootWatchdogTimerPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Six bits, 0x01 through 0x20. MarkDirty assigns this same value, so every bit-tested
        /// attribute counts as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMERPOLICY = 0x20u;
        /// <summary>
        /// These are the same six privilege names the static constructor passes to Meta, held as a
        /// separate array.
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
        public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_PLATFORM_DEFAULT = "platform-default";
        public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_POWER_OFF = "power-off";
        public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_RESET = "reset";
        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerPolicyMeta;
        private string vpOSBootWatchdogTimerPolicy;

        /// <summary>
        /// The property descriptors are built before Meta because Meta's array copies the field
        /// values as they stand; building Meta first would store nulls.
        /// </summary>
        static BiosVfOSBootWatchdogTimerPolicy()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows up to five comma-separated names from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status allows up to four comma-separated state names, for example
            // "created,modified". Together with the policy value, it is one of the two ReadWrite
            // descriptors here.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            // The four constants above are the listed values; the property setter does not check
            // against them.
            VpOSBootWatchdogTimerPolicyMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerPolicy", "vpOSBootWatchdogTimerPolicy", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_OSBOOT_WATCHDOG_TIMER_POLICY_PLATFORM_DEFAULT, VP_OSBOOT_WATCHDOG_TIMER_POLICY_PLATFORM_RECOMMENDED, VP_OSBOOT_WATCHDOG_TIMER_POLICY_POWER_OFF, VP_OSBOOT_WATCHDOG_TIMER_POLICY_RESET }, new string[] { "0-4294967295" });
            // The list holds seven descriptors; childAction has none, even though it is parsed and
            // written.
            Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerPolicy", "biosVfOSBootWatchdogTimerPolicy", "OS-Boot-Watchdog-Timer-Policy", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOSBootWatchdogTimerPolicyMeta });
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase; a null reference is added
        /// as it is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Reads the attributes first, then walks nested elements up to this element's end tag,
        /// recursing into each child, so the reader returns positioned on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to the attributes, because IsEmptyElement reports
            // false once the reader sits on an attribute node. Read later, an empty element would
            // fall into the child loop and eat its parent's content.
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
                            // Text that is not a valid unsigned 64-bit number throws here and
                            // lands in the catch below. For example, propAcl="abc" is kept under
                            // the key "PropAcl" instead of aborting the load.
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
                        case "vpOSBootWatchdogTimerPolicy":
                            this.vpOSBootWatchdogTimerPolicy = r.Value;
                            break;
                        default:
                            // Unknown names are stored with the first letter upper-cased, so "foo"
                            // becomes "Foo"; WriteXml lowers it again on output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree through its end tag, so the first
            // EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete class, and the child joins the list
                    // before its contents are loaded.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            return "OS-Boot-Watchdog-Timer-Policy";
        }

        /// <summary>
        /// Sets all six bits at once, so the next Dirty write includes childAction, dn, rn, status,
        /// the policy value and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfOSBootWatchdogTimerPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an unchanged object writes nothing, not even its start tag.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under Dirty, each attribute here is written only when its bit is set; under any
            // other option it is written unconditionally. For example, after only
            // VpOSBootWatchdogTimerPolicy is assigned, the mask has 0x20, and a Dirty write that
            // passes IsDirty emits just that attribute before childWriteXml runs.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10u) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault have no dirty bit and appear only under All; in
            // this class only LoadFromXml assigns them.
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
                w.WriteAttributeString("vpOSBootWatchdogTimerPolicy", this.vpOSBootWatchdogTimerPolicy);
            }
            // Bit 0x08 gates all the extra attributes together; individual keys are not tracked.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // childWriteXml runs after every attribute and before the end tag, with the same
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The setter raises bit 0x10 before storing, so a later Dirty write carries childAction.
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
        /// PropAcl, Sacl and SupportedByDefault have getters only, so their values come solely from
        /// LoadFromXml.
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
        /// The setter raises bit 0x20 before storing, and does not check the value against the four
        /// constants.
        /// </summary>
        public string VpOSBootWatchdogTimerPolicy
        {
            get
            {
                return this.vpOSBootWatchdogTimerPolicy;
            }
            set
            {
                this.dirtyMask0 |= 0x20u;
                this.vpOSBootWatchdogTimerPolicy = value;
            }
        }
    }
}
