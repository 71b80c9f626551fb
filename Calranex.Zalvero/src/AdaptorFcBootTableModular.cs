/*
 * Builds static metadata for a managed object with class name AdaptorFcBootTable and relative name
 * adaptorFcBootTable. The static constructor creates one UcsPropertyMeta for each of six
 * properties and then bundles them into the UcsMoMeta held in Meta, along with the class name,
 * label, access type, an empty parent list and three role names. Instances store nothing of their
 * own here; every object of this type shares these descriptors.
 */
namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    ///The adaptor FC boot table configuration.  Used to define the LUN from which to boot.
    ///</summary>
    public class AdaptorFcBootTableModular : ZalveroManagedObject {
        
        #region Constructors
        
        /// <summary>
        /// Sets no state; all type description sits in the static fields below, which every
        /// instance shares.
        /// </summary>
        public AdaptorFcBootTableModular() {
        }
        #endregion
        
        /// <summary>
        /// Static readonly, so with no field initializer the static constructor is the only place
        /// it can be set; C# runs that constructor once, before any static member is first read.
        /// </summary>
        public static readonly UcsPropertyMeta BootLunMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IndexMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TargetWwpnMeta;

        public static readonly UcsMoMeta Meta;

        static AdaptorFcBootTableModular() {
            string bootLunDesc = "BootLun";
            string bootLunPropDesc = "bootLun";
            Type bootLunType = typeof(uint);
            UcsVersion bootLunVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType bootLunAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? bootLunLowRange = null;
            uint? bootLunHighRange = null;
            string[] bootLunconstRepo = new string[] {
            };
            // BootLun passes null bounds and an empty constant list, so its only limit is the last
            // argument, "0-255". Dn, Rn, Status and TargetWwpn pass "0-4294967295" in that slot
            // instead, the full uint range.
            BootLunMeta = new UcsPropertyMeta(bootLunDesc, bootLunPropDesc, bootLunType, bootLunVersion, bootLunAccess, bootLunLowRange, bootLunHighRange, null, bootLunconstRepo, new string[] {"0-255"});
            string dnDesc = "Dn";
            string dnPropDesc = "dn";
            Type dnType = typeof(string);
            UcsVersion dnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Dn and Rn are given bounds 0 and 0xff (255). BootLun, Index and Status pass null for
            // both.
            uint? dnLowRange = 0;
            uint? dnHighRange = 0xff;
            string[] dnconstRepo = new string[] {
            };
            DnMeta = new UcsPropertyMeta(dnDesc, dnPropDesc, dnType, dnVersion, dnAccess, dnLowRange, dnHighRange, null, dnconstRepo, new string[] {@"0-4294967295"});
            string indexDesc = "Index";
            string indexPropDesc = "index";
            Type indexType = typeof(uint);
            UcsVersion indexVersion = _VersionMeta.Version2013e;
            // Index is the only property here with AccessType.Naming. Its last argument narrows it
            // to "0-3", and its Desc string reappears in brackets in the label below.
            UcsPropertyMeta.AccessType indexAccess = UcsPropertyMeta.AccessType.Naming;
            uint? indexLowRange = null;
            uint? indexHighRange = null;
            string[] indexconstRepo = new string[] {
            };
            IndexMeta = new UcsPropertyMeta(indexDesc, indexPropDesc, indexType, indexVersion, indexAccess, indexLowRange, indexHighRange, null, indexconstRepo, new string[] {"0-3"});
            string rnDesc = "Rn";
            string rnPropDesc = "rn";
            Type rnType = typeof(string);
            UcsVersion rnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType rnAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? rnLowRange = 0;
            uint? rnHighRange = 0xff;
            string[] rnconstRepo = new string[] {
            };
            RnMeta = new UcsPropertyMeta(rnDesc, rnPropDesc, rnType, rnVersion, rnAccess, rnLowRange, rnHighRange, null, rnconstRepo, new string[] {@"0-4294967295"});
            string statusDesc = "Status";
            string statusPropDesc = "status";
            Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusLowRange = null;
            uint? statusHighRange = null;
            // Status is limited by a list of five constants, starting with an empty string,
            // instead of a pattern; its pattern argument stays null.
            string[] statusconstRepo = new string[] { ""
            , "created"
            , "deleted"
            , "modified"
            , "removed"
            };
            StatusMeta = new UcsPropertyMeta(statusDesc, statusPropDesc, statusType, statusVersion, statusAccess, statusLowRange, statusHighRange, null, statusconstRepo, new string[] {@"0-4294967295"});
            string targetWwpnDesc = "TargetWwpn";
            string targetWwpnPropDesc = "targetWwpn";
            Type targetWwpnType = typeof(string);
            UcsVersion targetWwpnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType targetWwpnAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? targetWwpnLowRange = 0;
            uint? targetWwpnHighRange = 0x100;
            string[] targetWwpnconstRepo = new string[] {
            };
            // TargetWwpn is the only descriptor here with a pattern. Read as a regular expression
            // over the whole value, it accepts eight two-digit hex groups joined by seven colons,
            // such as 10:00:00:00:00:00:00:01, or the single character 0; 10:00:00 fits neither
            // branch. Its bounds are 0 and 0x100 (256).
            TargetWwpnMeta = new UcsPropertyMeta(targetWwpnDesc, targetWwpnPropDesc, targetWwpnType, targetWwpnVersion, targetWwpnAccess, targetWwpnLowRange, targetWwpnHighRange, "(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", targetWwpnconstRepo, new string[] {@"0-4294967295"});
            string metaClassName = "AdaptorFcBootTable";
            string metaRn = "adaptorFcBootTable";
            // The bracketed word is the Desc string of IndexMeta, the Naming property.
            string metaLabel = "fcboot-[Index]";
            UcsVersion metaVersion = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType metaAccess = UcsMoMeta.AccessType.ReadWrite;
            string[] metaparents = new string[] {
            };
            string[] metaRoles = new string[] {
            "admin",
            "read-only",
            "user"};
            // Entries follow the alphabetical order of their Desc strings. Each must be assigned
            // above this point: a static field read before assignment is still null, and that null
            // would go into the array.
            UcsPropertyMeta[] metaProps = new UcsPropertyMeta[] {
            BootLunMeta,
            DnMeta,
            IndexMeta,
            RnMeta,
            StatusMeta,
            TargetWwpnMeta};
            Meta = new UcsMoMeta(metaClassName, metaRn, metaLabel, metaVersion, metaAccess, metaparents, metaRoles, metaProps);
        }
    }
}
