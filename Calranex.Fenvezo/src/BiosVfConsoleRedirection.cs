/*
 * Holds one set of console redirection settings (baud rate, redirection target, flow control,
 * legacy OS redirection, keypad and terminal type) as strings, and converts them to and from a
 * biosVfConsoleRedirection XML element. Each settable property ORs its own bit into the inherited
 * dirtyMask0. WriteXml with WriteXmlOption.Dirty reads those bits so that only changed attributes
 * are emitted. LoadFromXml fills the fields directly from attributes without touching dirtyMask0.
 * It puts unknown or unparsable attributes into xtraProperty and builds child objects recursively
 * through ClassFactory. The static constructor builds per-property and per-class metadata from the
 * string constants declared at the bottom of the class.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfConsoleRedirection : FenvezoManagedObject
    {
        /// <summary>
        /// These are bits of the inherited dirtyMask0 that this class owns, one bit each from 16
        /// through 1024. That leaves bits 1, 2, 4 and 8, which WriteXml tests as literals for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_VPBAUDRATE = 32u;
        private const uint FLD_MASK0_VPCONSOLEREDIRECTION = 64u;
        private const uint FLD_MASK0_VPFLOWCONTROL = 128u;
        private const uint FLD_MASK0_VPLEGACYOSREDIRECTION = 256u;
        private const uint FLD_MASK0_VPPUTTYKEYPAD = 512u;
        private const uint FLD_MASK0_VPTERMINALTYPE = 1024u;
        /// <summary>
        /// All eleven bits from 1 through 1024 are set (2047 = 2^11 − 1), so MarkDirty also flags
        /// the four attributes guarded by literal bits.
        /// </summary>
        private const uint FLD_MASK0 = 2047u;

        /// <summary>
        /// These hold attribute values as last loaded or set. LoadFromXml assigns the fields
        /// directly, so loading never changes dirtyMask0.
        /// </summary>
        private string childAction;
        /// <summary>
        /// propAcl, sacl and supportedByDefault have only getters and no dirty bit. They are filled
        /// only by LoadFromXml and written back only under WriteXmlOption.All.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpBaudRate;
        private string vpConsoleRedirection;
        private string vpFlowControl;
        private string vpLegacyOSRedirection;
        private string vpPuttyKeyPad;
        private string vpTerminalType;

        /// <summary>
        /// Assigns the mask rather than OR-ing it. A following Dirty write then emits every
        /// dirty-guarded attribute and all extra attributes, but still not the three read-only
        /// ones.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This property is not public and is not in Meta's property array, yet it is written and
        /// read like the other attributes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Each setter ORs its bit before storing, so assigning the current value again
                // still marks the attribute for a Dirty write. No setter here ever clears a bit.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 on load. If the attribute is absent or fails to parse,
        /// the property keeps its earlier value, which is 0 on a new object.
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

        public string VpBaudRate
        {
            get
            {
                return this.vpBaudRate;
            }
            set
            {
                // Any string is accepted; this setter does not compare against the values listed
                // in VpBaudRateMeta.
                this.dirtyMask0 |= FLD_MASK0_VPBAUDRATE;
                this.vpBaudRate = value;
            }
        }

        public string VpConsoleRedirection
        {
            get
            {
                return this.vpConsoleRedirection;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPCONSOLEREDIRECTION;
                this.vpConsoleRedirection = value;
            }
        }

        public string VpFlowControl
        {
            get
            {
                return this.vpFlowControl;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPFLOWCONTROL;
                this.vpFlowControl = value;
            }
        }

        public string VpLegacyOSRedirection
        {
            get
            {
                return this.vpLegacyOSRedirection;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPLEGACYOSREDIRECTION;
                this.vpLegacyOSRedirection = value;
            }
        }

        public string VpPuttyKeyPad
        {
            get
            {
                return this.vpPuttyKeyPad;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPPUTTYKEYPAD;
                this.vpPuttyKeyPad = value;
            }
        }

        public string VpTerminalType
        {
            get
            {
                return this.vpTerminalType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPTERMINALTYPE;
                this.vpTerminalType = value;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The fixed element name matches the XML name given to Meta, so LoadFromXml and this
            // output refer to the same element.
            this.WriteXml(w, "biosVfConsoleRedirection", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing dirty, nothing is written, not even an empty element. Any
            // other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || base.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each guard writes the attribute when the option is not Dirty or when its bit is
                // set. Example: with dirtyMask0 equal to 128, a Dirty write emits only
                // vpFlowControl, followed by whatever the children write.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Only All writes propAcl, sacl and supportedByDefault. Dirty and any other option
                // leave them out.
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert writes the plain decimal form, which LoadFromXml parses back with
                    // XmlConvert.ToUInt64.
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
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPBAUDRATE) != 0))
                {
                    w.WriteAttributeString("vpBaudRate", this.vpBaudRate);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPCONSOLEREDIRECTION) != 0))
                {
                    w.WriteAttributeString("vpConsoleRedirection", this.vpConsoleRedirection);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPFLOWCONTROL) != 0))
                {
                    w.WriteAttributeString("vpFlowControl", this.vpFlowControl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPLEGACYOSREDIRECTION) != 0))
                {
                    w.WriteAttributeString("vpLegacyOSRedirection", this.vpLegacyOSRedirection);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPPUTTYKEYPAD) != 0))
                {
                    w.WriteAttributeString("vpPuttyKeyPad", this.vpPuttyKeyPad);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPTERMINALTYPE) != 0))
                {
                    w.WriteAttributeString("vpTerminalType", this.vpTerminalType);
                }
                // All extra attributes share bit 8, so under Dirty they are written all together
                // or not at all.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        // Keys were stored with their first character upper-cased on load. An
                        // attribute fooBar, kept as FooBar, is written back as fooBar.
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written after all attributes, as XmlWriter requires, and before the
                // end tag closes this element.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read first, then child
        /// elements. The reader ends on this element's end tag, or, for an empty element, is left
        /// among its attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before MoveToNextAttribute, because IsEmptyElement is false
            // while the reader sits on an attribute.
            bool flag = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below this one.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill their fields directly. Any other name goes into
                    // xtraProperty with its first character upper-cased, so WriteXml can emit it
                    // again.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // The only conversion here that can throw. Text such as -1 or abc is
                            // not an unsigned 64-bit decimal, and the catch below turns it into an
                            // extra property.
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
                        case "vpBaudRate":
                            this.vpBaudRate = r.Value;
                            break;
                        case "vpConsoleRedirection":
                            this.vpConsoleRedirection = r.Value;
                            break;
                        case "vpFlowControl":
                            this.vpFlowControl = r.Value;
                            break;
                        case "vpLegacyOSRedirection":
                            this.vpLegacyOSRedirection = r.Value;
                            break;
                        case "vpPuttyKeyPad":
                            this.vpPuttyKeyPad = r.Value;
                            break;
                        case "vpTerminalType":
                            this.vpTerminalType = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // After a failed parse, the raw text is kept as an extra property, for example
                    // under PropAcl, and the field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (!flag)
            {
                while (r.Read())
                {
                    // The first end tag seen closes this element. This holds only if each child's
                    // LoadFromXml has already consumed its own end tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    // Text, comments and whitespace are skipped. Each element becomes a child
                    // whose concrete type ClassFactory picks by element name.
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        // The child is added before it loads, so it stays in child even if its own
                        // LoadFromXml throws.
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn()
        {
            // The relative name is fixed and equals the naming string passed to Meta below.
            return "Console-redirection";
        }

        /// <summary>
        /// Static field initializers, including AccessPrivilege, run before this body, and the
        /// value constants it uses are compile-time constants. So the textual order of the
        /// declarations below does not matter.
        /// </summary>
        static BiosVfConsoleRedirection()
        {
            // Each entry gives the property name, the XML attribute name, the value type, a
            // _VersionMeta tag and the access type, followed by a pattern and a list of allowed
            // values.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated words from none, del, mod, addchild
            // and cascade, for example del,mod. Because the last word is optional, the empty
            // string and a trailing comma, as in del, also match.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Accepts up to four of removed, created, modified and deleted, comma-separated, for
            // example created,modified. The empty string also matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Allowed values come from the string constants below. Nothing in this class checks a
            // value against these lists.
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            VpBaudRateMeta = new UcsPropertyMeta("VpBaudRate", "vpBaudRate", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_BAUD_RATE_115200, VP_BAUD_RATE_19200, VP_BAUD_RATE_38400, VP_BAUD_RATE_57600, VP_BAUD_RATE_9600, VP_BAUD_RATE_PLATFORM_DEFAULT, VP_BAUD_RATE_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            VpConsoleRedirectionMeta = new UcsPropertyMeta("VpConsoleRedirection", "vpConsoleRedirection", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_CONSOLE_REDIRECTION_COM_0, VP_CONSOLE_REDIRECTION_COM_1, VP_CONSOLE_REDIRECTION_DISABLED, VP_CONSOLE_REDIRECTION_ENABLED, VP_CONSOLE_REDIRECTION_PLATFORM_DEFAULT, VP_CONSOLE_REDIRECTION_PLATFORM_RECOMMENDED, VP_CONSOLE_REDIRECTION_SERIAL_PORT_A, VP_CONSOLE_REDIRECTION_SERIAL_PORT_B }, new string[] { "0-4294967295" });
            VpFlowControlMeta = new UcsPropertyMeta("VpFlowControl", "vpFlowControl", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_FLOW_CONTROL_NONE, VP_FLOW_CONTROL_PLATFORM_DEFAULT, VP_FLOW_CONTROL_PLATFORM_RECOMMENDED, VP_FLOW_CONTROL_RTS_CTS }, new string[] { "0-4294967295" });
            VpLegacyOSRedirectionMeta = new UcsPropertyMeta("VpLegacyOSRedirection", "vpLegacyOSRedirection", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_LEGACY_OSREDIRECTION_80X24, VP_LEGACY_OSREDIRECTION_80X25, VP_LEGACY_OSREDIRECTION_DISABLED, VP_LEGACY_OSREDIRECTION_ENABLED, VP_LEGACY_OSREDIRECTION_PLATFORM_DEFAULT, VP_LEGACY_OSREDIRECTION_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            VpPuttyKeyPadMeta = new UcsPropertyMeta("VpPuttyKeyPad", "vpPuttyKeyPad", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_PUTTY_KEY_PAD_ESCN, VP_PUTTY_KEY_PAD_LINUX, VP_PUTTY_KEY_PAD_PLATFORM_DEFAULT, VP_PUTTY_KEY_PAD_PLATFORM_RECOMMENDED, VP_PUTTY_KEY_PAD_SCO, VP_PUTTY_KEY_PAD_VT100, VP_PUTTY_KEY_PAD_VT400, VP_PUTTY_KEY_PAD_XTERMR6 }, new string[] { "0-4294967295" });
            VpTerminalTypeMeta = new UcsPropertyMeta("VpTerminalType", "vpTerminalType", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { VP_TERMINAL_TYPE_PC_ANSI, VP_TERMINAL_TYPE_PLATFORM_DEFAULT, VP_TERMINAL_TYPE_PLATFORM_RECOMMENDED, VP_TERMINAL_TYPE_VT_UTF8, VP_TERMINAL_TYPE_VT100, VP_TERMINAL_TYPE_VT100_PLUS }, new string[] { "0-4294967295" });
            // The class-level entry repeats the rn Console-redirection and the same privileges as
            // AccessPrivilege. It lists twelve property metas, and ChildAction is not among them.
            Meta = new UcsMoMeta("BiosVfConsoleRedirection", "biosVfConsoleRedirection", "Console-redirection", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[0],
                new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },
                new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpBaudRateMeta, VpConsoleRedirectionMeta, VpFlowControlMeta, VpLegacyOSRedirectionMeta, VpPuttyKeyPadMeta, VpTerminalTypeMeta });
        }

        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// This is a separate array from the one given to Meta, so changing one leaves the other as
        /// it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        /// <summary>
        /// Baud rates are strings rather than numbers. platform-default and platform-recommended
        /// appear as the same text in several properties' lists.
        /// </summary>
        public const string VP_BAUD_RATE_115200 = "115200";
        public const string VP_BAUD_RATE_19200 = "19200";
        public const string VP_BAUD_RATE_38400 = "38400";
        public const string VP_BAUD_RATE_57600 = "57600";
        public const string VP_BAUD_RATE_9600 = "9600";
        public const string VP_BAUD_RATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_BAUD_RATE_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta VpBaudRateMeta;
        public const string VP_CONSOLE_REDIRECTION_COM_0 = "com-0";
        public const string VP_CONSOLE_REDIRECTION_COM_1 = "com-1";
        public const string VP_CONSOLE_REDIRECTION_DISABLED = "disabled";
        public const string VP_CONSOLE_REDIRECTION_ENABLED = "enabled";
        public const string VP_CONSOLE_REDIRECTION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CONSOLE_REDIRECTION_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_CONSOLE_REDIRECTION_SERIAL_PORT_A = "serial-port-a";
        public const string VP_CONSOLE_REDIRECTION_SERIAL_PORT_B = "serial-port-b";
        public static readonly UcsPropertyMeta VpConsoleRedirectionMeta;
        public const string VP_FLOW_CONTROL_NONE = "none";
        public const string VP_FLOW_CONTROL_PLATFORM_DEFAULT = "platform-default";
        public const string VP_FLOW_CONTROL_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_FLOW_CONTROL_RTS_CTS = "rts-cts";
        public static readonly UcsPropertyMeta VpFlowControlMeta;
        /// <summary>
        /// The screen sizes 80x24 and 80x25 sit in the same allowed list as enabled and disabled.
        /// </summary>
        public const string VP_LEGACY_OSREDIRECTION_80X24 = "80x24";
        public const string VP_LEGACY_OSREDIRECTION_80X25 = "80x25";
        public const string VP_LEGACY_OSREDIRECTION_DISABLED = "disabled";
        public const string VP_LEGACY_OSREDIRECTION_ENABLED = "enabled";
        public const string VP_LEGACY_OSREDIRECTION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_LEGACY_OSREDIRECTION_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta VpLegacyOSRedirectionMeta;
        public const string VP_PUTTY_KEY_PAD_ESCN = "escn";
        public const string VP_PUTTY_KEY_PAD_LINUX = "linux";
        public const string VP_PUTTY_KEY_PAD_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PUTTY_KEY_PAD_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_PUTTY_KEY_PAD_SCO = "sco";
        public const string VP_PUTTY_KEY_PAD_VT100 = "vt100";
        public const string VP_PUTTY_KEY_PAD_VT400 = "vt400";
        public const string VP_PUTTY_KEY_PAD_XTERMR6 = "xtermr6";
        public static readonly UcsPropertyMeta VpPuttyKeyPadMeta;
        public const string VP_TERMINAL_TYPE_PC_ANSI = "pc-ansi";
        public const string VP_TERMINAL_TYPE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_TERMINAL_TYPE_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_TERMINAL_TYPE_VT_UTF8 = "vt-utf8";
        public const string VP_TERMINAL_TYPE_VT100 = "vt100";
        public const string VP_TERMINAL_TYPE_VT100_PLUS = "vt100-plus";
        public static readonly UcsPropertyMeta VpTerminalTypeMeta;
        /// <summary>
        /// Set once by the static constructor, after all the property metas it lists.
        /// </summary>
        public static readonly UcsMoMeta Meta;
    }
}
