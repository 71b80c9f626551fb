/*
 * Holds the console-redirection BIOS settings (baud rate, redirection target, flow control, legacy
 * OS redirection, keypad mode, redirection after POST and terminal type) with the common dn, rn
 * and status attributes, and converts them to and from an XML element. Each public setter sets its
 * own bit in dirtyMask0, from bit 4 up to bit 10. WriteXml tests those bits under the Dirty
 * option, so it emits only changed attributes, and with any other option it writes every
 * attribute. LoadFromXml assigns fields straight from the attributes without touching the mask,
 * keeps unrecognised attributes in xtraProperty, and builds nested elements as children through
 * ClassFactory. MarkDirty sets every bit, so the next Dirty write sends all fields.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfConsoleRedirection : ZalveroManagedObject
    {
        /// <summary>
        /// Baud rates are kept as strings, not numbers, because the same attribute also accepts
        /// "platform-default".
        /// </summary>
        public const string VP_BAUD_RATE_115200 = "115200";
        public const string VP_BAUD_RATE_19200 = "19200";
        public const string VP_BAUD_RATE_38400 = "38400";
        public const string VP_BAUD_RATE_57600 = "57600";
        public const string VP_BAUD_RATE_9600 = "9600";
        public const string VP_BAUD_RATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// The redirection target mixes port names ("com-0", "com-1", "serial-port-a") with on/off
        /// values; all six strings are accepted by VpConsoleRedirectionMeta.
        /// </summary>
        public const string VP_CONSOLE_REDIRECTION_COM_0 = "com-0";
        public const string VP_CONSOLE_REDIRECTION_COM_1 = "com-1";
        public const string VP_CONSOLE_REDIRECTION_DISABLED = "disabled";
        public const string VP_CONSOLE_REDIRECTION_ENABLED = "enabled";
        public const string VP_CONSOLE_REDIRECTION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CONSOLE_REDIRECTION_SERIAL_PORT_A = "serial-port-a";
        public const string VP_FLOW_CONTROL_NONE = "none";
        public const string VP_FLOW_CONTROL_PLATFORM_DEFAULT = "platform-default";
        public const string VP_FLOW_CONTROL_RTS_CTS = "rts-cts";
        /// <summary>
        /// Legacy OS redirection accepts both capitalised and lower-case spellings; the
        /// underscore-prefixed constants name the lower-case pair.
        /// </summary>
        public const string VP_LEGACY_OSREDIRECTION_DISABLED = "Disabled";
        public const string VP_LEGACY_OSREDIRECTION_ENABLED = "Enabled";
        public const string _VP_LEGACY_OSREDIRECTION_DISABLED = "disabled";
        public const string _VP_LEGACY_OSREDIRECTION_ENABLED = "enabled";
        public const string VP_LEGACY_OSREDIRECTION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PUTTY_KEY_PAD_ESCN = "ESCN";
        public const string VP_PUTTY_KEY_PAD_LINUX = "LINUX";
        public const string VP_PUTTY_KEY_PAD_SCO = "SCO";
        public const string VP_PUTTY_KEY_PAD_VT100 = "VT100";
        public const string VP_PUTTY_KEY_PAD_VT400 = "VT400";
        public const string VP_PUTTY_KEY_PAD_XTERMR6 = "XTERMR6";
        public const string VP_PUTTY_KEY_PAD_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// One accepted value, "Always Enable", contains a space, so compare it exactly as written
        /// here.
        /// </summary>
        public const string VP_REDIRECTION_AFTER_POST_ALWAYS_ENABLE = "Always Enable";
        public const string VP_REDIRECTION_AFTER_POST_BOOTLOADER = "Bootloader";
        public const string VP_REDIRECTION_AFTER_POST_PLATFORM_DEFAULT = "platform-default";
        public const string VP_TERMINAL_TYPE_PC_ANSI = "pc-ansi";
        public const string VP_TERMINAL_TYPE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_TERMINAL_TYPE_VT_UTF8 = "vt-utf8";
        public const string VP_TERMINAL_TYPE_VT100 = "vt100";
        public const string VP_TERMINAL_TYPE_VT100_PLUS = "vt100-plus";

        /// <summary>
        /// Every property descriptor in this class carries _VersionMeta.Version151f, and the class
        /// descriptor at the end of the list uses the same version.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status list includes the empty string as an accepted value.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpBaudRateMeta = new UcsPropertyMeta("VpBaudRate", "vpBaudRate", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"115200", "19200", "38400", "57600", "9600", "platform-default"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpConsoleRedirectionMeta = new UcsPropertyMeta("VpConsoleRedirection", "vpConsoleRedirection", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"com-0", "com-1", "disabled", "enabled", "platform-default", "serial-port-a"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpFlowControlMeta = new UcsPropertyMeta("VpFlowControl", "vpFlowControl", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"none", "platform-default", "rts-cts"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpLegacyOSRedirectionMeta = new UcsPropertyMeta("VpLegacyOSRedirection", "vpLegacyOSRedirection", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpPuttyKeyPadMeta = new UcsPropertyMeta("VpPuttyKeyPad", "vpPuttyKeyPad", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ESCN", "LINUX", "SCO", "VT100", "VT400", "XTERMR6", "platform-default"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpRedirectionAfterPOSTMeta = new UcsPropertyMeta("VpRedirectionAfterPOST", "vpRedirectionAfterPOST", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Always Enable", "Bootloader", "platform-default"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpTerminalTypeMeta = new UcsPropertyMeta("VpTerminalType", "vpTerminalType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"pc-ansi", "platform-default", "vt-utf8", "vt100", "vt100-plus"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This descriptor grants the admin, read-only and user privileges, and its rn prefix
        /// "Console-redirection" matches the string returned by MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfConsoleRedirection", "biosVfConsoleRedirection", "Console-redirection", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin","read-only","user"}, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,VpBaudRateMeta,VpConsoleRedirectionMeta,VpFlowControlMeta,VpLegacyOSRedirectionMeta,VpPuttyKeyPadMeta,VpRedirectionAfterPOSTMeta,VpTerminalTypeMeta, });
        public static readonly UcsMoMeta ModularMeta = BiosVfConsoleRedirectionModular.Meta;
        private string childAction = null;

        public string VpBaudRate
        {
            get
            {
                return this.vpBaudRate;
            }

            set
            {
                // The setter sets bit 4 (0x10) before storing the value. It does not check the
                // value against the allowed list, and it marks the field dirty even when the value
                // is unchanged.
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
                // Sets bit 5 (0x20); each setter in this class uses its own bit, in the same order
                // as the fields.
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
                // Sets bit 6 (0x40). For example, on an object that has just been loaded, setting
                // only this property and then writing with Dirty produces an element whose only
                // attribute is vpFlowControl, as long as bits 0 to 3 are still clear.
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
                // Sets bit 7 (0x80).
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
                // Sets bit 8 (0x100).
                this.dirtyMask0 |= FLD_MASK0_VPPUTTYKEYPAD;
                this.vpPuttyKeyPad = value;
            }
        }

        public string VpRedirectionAfterPOST
        {
            get
            {
                return this.vpRedirectionAfterPOST;
            }

            set
            {
                // Sets bit 9 (0x200).
                this.dirtyMask0 |= FLD_MASK0_VPREDIRECTIONAFTERPOST;
                this.vpRedirectionAfterPOST = value;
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
                // Sets bit 10 (0x400), the highest bit this class uses.
                this.dirtyMask0 |= FLD_MASK0_VPTERMINALTYPE;
                this.vpTerminalType = value;
            }
        }

        private string vpBaudRate;

        private string vpConsoleRedirection;

        private string vpFlowControl;

        private string vpLegacyOSRedirection;

        private string vpPuttyKeyPad;

        private string vpRedirectionAfterPOST;

        private string vpTerminalType;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Lists the same three privileges as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","user","read-only"};
        /// <summary>
        /// Bits 0 to 3 are read in WriteXml for dn, rn, status and the extra properties, so this
        /// class's own fields take bits 4 to 10.
        /// </summary>
        private const uint FLD_MASK0_VPBAUDRATE = (uint)1 << 4;

        private const uint FLD_MASK0_VPCONSOLEREDIRECTION = (uint)1 << 5;

        private const uint FLD_MASK0_VPFLOWCONTROL = (uint)1 << 6;

        private const uint FLD_MASK0_VPLEGACYOSREDIRECTION = (uint)1 << 7;

        private const uint FLD_MASK0_VPPUTTYKEYPAD = (uint)1 << 8;

        private const uint FLD_MASK0_VPREDIRECTIONAFTERPOST = (uint)1 << 9;

        private const uint FLD_MASK0_VPTERMINALTYPE = (uint)1 << 10;

        /// <summary>
        /// 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 | 0x200 | 0x400 gives 0x7FF, which is bits 0
        /// through 10. A new field would need its own bit here, a setter bit and a WriteXml test.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | (uint)FLD_MASK0_VPBAUDRATE | (uint)FLD_MASK0_VPCONSOLEREDIRECTION | (uint)FLD_MASK0_VPFLOWCONTROL | (uint)FLD_MASK0_VPLEGACYOSREDIRECTION | (uint)FLD_MASK0_VPPUTTYKEYPAD | (uint)FLD_MASK0_VPREDIRECTIONAFTERPOST | (uint)FLD_MASK0_VPTERMINALTYPE;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit from 0 to 10 is set afterwards.
            dirtyMask0 = FLD_MASK0;
        }

        public BiosVfConsoleRedirection()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.IncludeChildren)
        {
            WriteXml(w, "biosVfConsoleRedirection", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.IncludeChildren)
        {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.IncludeChildren)
            {
                // childAction is written only under IncludeChildren, so Dirty and any other option
                // leave it out.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under any option other than Dirty, every condition in this chain is true and every
            // attribute is written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0)&1) == 1)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>1)&1) == 1)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>2)&1) == 1)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>4)&1) == 1)
            {
                w.WriteAttributeString("vpBaudRate", this.vpBaudRate);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>5)&1) == 1)
            {
                w.WriteAttributeString("vpConsoleRedirection", this.vpConsoleRedirection);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>6)&1) == 1)
            {
                w.WriteAttributeString("vpFlowControl", this.vpFlowControl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>7)&1) == 1)
            {
                w.WriteAttributeString("vpLegacyOSRedirection", this.vpLegacyOSRedirection);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>8)&1) == 1)
            {
                w.WriteAttributeString("vpPuttyKeyPad", this.vpPuttyKeyPad);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>9)&1) == 1)
            {
                w.WriteAttributeString("vpRedirectionAfterPOST", this.vpRedirectionAfterPOST);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>10)&1) == 1)
            {
                w.WriteAttributeString("vpTerminalType", this.vpTerminalType);
            }
            // Bit 3 controls all extra properties together. They come after the typed attributes
            // even though their bit is lower.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>3)&1) == 1)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 as it was and a later Dirty write sends only values set
                    // after the load.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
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
                        case "vpRedirectionAfterPOST":
                            this.vpRedirectionAfterPOST = r.Value;
                            break;
                        case "vpTerminalType":
                            this.vpTerminalType = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased; WriteXml lower-cases it again, so they round-trip under
                            // their original name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading further would move past this
            // element.
            if (isEmptyElement)
                return;
            // Nested children each read through their own end tag in their recursive LoadFromXml
            // call, so the first EndElement reached here belongs to this element.
            while(r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				else if (r.NodeType == XmlNodeType.Element){
					// A null handle gives model type 0; a non-null handle must be an ZalveroHandle or
					// the cast throws.
					UcsBase p = ClassFactory.CreateObject(r.Name, (ModelType)((handle != null) ? (int)((ZalveroHandle)handle).ModelType : 0));
                    child.Add(p);
					p.LoadFromXml(r, handle);
				}
			}
        }

        public static string MakeRn()
        {
            string dn = "";
            // The format string has no placeholders, so the result is always the fixed text
            // "Console-redirection".
            dn = string.Format("Console-redirection");
            return dn;
        }
    }
}
