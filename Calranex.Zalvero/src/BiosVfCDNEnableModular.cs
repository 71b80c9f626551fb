/*
 * Declares the metadata for the biosVfCDNEnable managed object and nothing else: four static
 * property descriptors and one class descriptor. The static constructor fills them once, building
 * each property descriptor first and then handing all of them, in a fixed array, to the class
 * descriptor.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Calranex.Ucs.Core;

using System.Xml.Serialization;

namespace Calranex.Zalvero
{
    public class BiosVfCDNEnableModular : ZalveroManagedObject
    {
        #region Managed Object Meta

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpCDNEnableMeta;
        public static readonly UcsMoMeta Meta;
        #endregion 

        /// <summary>
        /// Static readonly fields can only be assigned here. The property metas must be built
        /// before Meta, because the array in the last statement reads them, and any field not yet
        /// assigned would still be null at that point.
        /// </summary>
        static BiosVfCDNEnableModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            VpCDNEnableMeta = new UcsPropertyMeta("VpCDNEnable", "vpCDNEnable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            // Only "admin" appears in the privilege list here, where the other classes also list
            // "read-only" and "user".
            Meta = new UcsMoMeta("BiosVfCDNEnable", "biosVfCDNEnable", "CDN-Enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCDNEnableMeta }); ;
        }
    }
}
