/*
 * Describes the console-redirection BIOS settings object purely as static metadata. Each
 * UcsPropertyMeta field records one property's Pascal-case name, camel-case form, string type,
 * version tag and access mode, and the Vp settings also carry a fixed list of string values. The
 * final UcsMoMeta gathers all nine fields into one descriptor with the rn text
 * "Console-redirection", ReadWrite access and three role names. The class declares no instance
 * members or methods and only publishes these descriptors.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfConsoleRedirectionModular : ZalveroManagedObject
    {
        /// <summary>
        /// Dn and Rn are the only properties in this class that pass 0 and 255 in the two numeric
        /// positions, and both have empty value lists. Every other property passes null there and
        /// carries a value list instead.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Baud rates are kept as strings, not numbers, so "platform-default" can sit in the same
        /// list as "9600" and the others. The list is in ordinal string order, which is why
        /// "115200" comes before "19200".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpBaudRateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpBaudRate", "vpBaudRate", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "115200", "19200", "38400", "57600", "9600", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpConsoleRedirectionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpConsoleRedirection", "vpConsoleRedirection", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "com-0", "com-1", "disabled", "enabled", "platform-default", "serial-port-a" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpFlowControlMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpFlowControl", "vpFlowControl", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "none", "platform-default", "rts-cts" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpPuttyKeyPadMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpPuttyKeyPad", "vpPuttyKeyPad", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ESCN", "LINUX", "SCO", "VT100", "VT400", "XTERMR6", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// These values mix spaces and capitals, as in "Always Enable", and are stored exactly as
        /// written. An ordinal comparison would treat "always enable" as a different value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpRedirectionAfterPOSTMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpRedirectionAfterPOST", "vpRedirectionAfterPOST", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Always Enable", "Bootloader", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpTerminalTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpTerminalType", "vpTerminalType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "pc-ansi", "platform-default", "vt-utf8", "vt100", "vt100-plus" }, new string[] { "0-4294967295" });

        /// <summary>
        /// C# runs static field initializers in textual order, so Meta has to stay below the nine
        /// property fields it lists; placed above them, it would capture null references. Its names
        /// drop the "Modular" suffix that the class carries, and it grants the admin, read-only and
        /// user roles.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfConsoleRedirection", "biosVfConsoleRedirection", "Console-redirection", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new [] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpBaudRateMeta, VpConsoleRedirectionMeta, VpFlowControlMeta, VpPuttyKeyPadMeta, VpRedirectionAfterPOSTMeta, VpTerminalTypeMeta});
    }
}
