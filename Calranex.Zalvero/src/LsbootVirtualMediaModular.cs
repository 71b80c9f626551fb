/*
 * Carries only static metadata for a virtual-media boot entry: one UcsPropertyMeta per property
 * and a UcsMoMeta that bundles all six. Each property meta pairs a C# property name with its
 * lower-case counterpart, a string type, the Version2013e version stamp, an access kind and the
 * set of allowed values. The class declares no instance members, so any behavior comes from
 * ZalveroManagedObject.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class LsbootVirtualMediaModular : ZalveroManagedObject
    {
        /// <summary>
        /// Access is the only property marked Naming, and it is the value that fills the [Access]
        /// slot of the class meta's rn pattern, so an entry with Access "read-write" would have rn
        /// "vm-read-write".
        /// </summary>
        public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"read-only", "read-write"}, new [] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new [] {"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "2", "3", "4", "5"}, new [] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new [] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new [] {"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"virtual-media"}, new [] {"0-4294967295"});

        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootVirtualMedia", "lsbootVirtualMedia", "vm-[Access]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AccessMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta});
    }}
