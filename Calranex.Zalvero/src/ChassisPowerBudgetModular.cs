/*
 * Declares the metadata for the chassisPowerBudget managed object: twelve static property
 * descriptors and one class descriptor, all built once by the static constructor. The property
 * descriptors are created first and then passed, in declaration order, to the class descriptor.
 * Several properties are marked Read only, while the budget, admin state and admin action can be
 * written. The class adds no instance state or behaviour of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Calranex.Ucs.Core;


using System.Xml.Serialization;

namespace Calranex.Zalvero
{
    public class ChassisPowerBudgetModular : ZalveroManagedObject
    {
        #region Managed Object Meta

        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta AutoMinBudgetMeta;
        public static readonly UcsPropertyMeta BudgetMeta;
        public static readonly UcsPropertyMeta CapBudgetMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MaxPowerMeta;
        public static readonly UcsPropertyMeta MinPowerMeta;
        public static readonly UcsPropertyMeta PowCharEnableMeta;
        public static readonly UcsPropertyMeta PowerCharStatusMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        #endregion 

        /// <summary>
        /// Every property meta has to be assigned before the Meta line at the end. Static readonly
        /// fields start as null, so moving Meta earlier would place null entries in its property
        /// array.
        /// </summary>
        static ChassisPowerBudgetModular() {
            // AdminAction accepts one of two listed action strings. It shares the 0 and 510 bounds
            // with the budget and power properties, while Dn and Rn use 0 and 255.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"reset-power-profile-default", "start-power-char"}, new string[] {"0-4294967295"});
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
            // AutoMinBudget, CapBudget, MaxPower, MinPower and PowerCharStatus are marked Read.
            // Budget, AdminState and AdminAction are ReadWrite. All of them are typed as string.
            AutoMinBudgetMeta = new UcsPropertyMeta("AutoMinBudget", "autoMinBudget", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            BudgetMeta = new UcsPropertyMeta("Budget", "budget", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            CapBudgetMeta = new UcsPropertyMeta("CapBudget", "capBudget", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            MaxPowerMeta = new UcsPropertyMeta("MaxPower", "maxPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            MinPowerMeta = new UcsPropertyMeta("MinPower", "minPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // PowCharEnable is the only property in this class tagged with Version301c; every
            // other one uses Version2013e.
            PowCharEnableMeta = new UcsPropertyMeta("PowCharEnable", "powCharEnable", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
            PowerCharStatusMeta = new UcsPropertyMeta("PowerCharStatus", "powerCharStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // The Status value list is identical in every class in this set.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // The class is marked ReadOnly even though several of its properties are ReadWrite. It
            // is the only class here whose fifth array is non-empty, holding "AutoPowerProfile".
            // Its rn text "budget" has no bracketed token, which matches the absence of any
            // NamingProperty among its fields.
            Meta = new UcsMoMeta("ChassisPowerBudget", "chassisPowerBudget", "budget", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {"AutoPowerProfile"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, AdminStateMeta, AutoMinBudgetMeta, BudgetMeta, CapBudgetMeta, DnMeta, MaxPowerMeta, MinPowerMeta, PowCharEnableMeta, PowerCharStatusMeta, RnMeta, StatusMeta }); ;
        }
    }
}
