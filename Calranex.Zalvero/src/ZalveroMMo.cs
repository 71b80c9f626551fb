/*
 * Declares managed-object classes that carry no behavior, only schema: each derives from
 * ZalveroManagedObject and holds static UcsPropertyMeta descriptors, one per attribute, plus a
 * UcsMoMeta that bundles them with a class name, a naming prefix, an access type and a role list.
 * Instances hold no fields of their own, and the empty constructors add nothing beyond the base
 * constructor. Within each class the property descriptors come first and Meta last, because C#
 * runs static initializers in textual order and Meta reads the other fields. Every descriptor here
 * uses _VersionMeta.Version2013e.
 */
using System;
namespace Calranex.Zalvero {
using Calranex.Ucs.Core;


/// <summary>
/// Schema for one CPU power setting: Dn, Rn and Status, plus the setting's own value field, all
/// declared ReadWrite.
/// </summary>
public class BiosVfCPUPowerManagementModular : ZalveroManagedObject {
    /// <summary>
    /// Dn and Rn are the only properties here that pass 0 and 255 in the two slots where the other
    /// properties pass null.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The value list starts with an empty string, so a blank status is one of the listed choices
    /// alongside the four change words.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Five fixed choices, listed alphabetically; no pattern is given, so the list is the only
    /// value constraint passed.
    /// </summary>
    public static readonly UcsPropertyMeta VpCPUPowerManagementMeta = new UcsPropertyMeta("VpCPUPowerManagement", "vpCPUPowerManagement", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "custom", "disabled", "energy-efficient", "performance", "platform-default" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Must stay below the four property fields it lists: if it moved above them, it would run
    /// first and capture four nulls in its array. The property array is kept in alphabetical order,
    /// and only "admin" appears in the role list.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCPUPowerManagement", "biosVfCPUPowerManagement", "CPU-PowerManagement", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCPUPowerManagementMeta });

    /// <summary>
    /// Empty on purpose; all per-class data is static and is shared by every instance.
    /// </summary>
    public BiosVfCPUPowerManagementModular() {
    }
}

/// <summary>
/// Read-side counterpart of the configurable classes: every property is ReadOnly and the class meta
/// is OutputOnly, so the whole object is reported values with nothing to write.
/// </summary>
public class PowerMonitorModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta AverageMeta = new UcsPropertyMeta("Average", "average", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta CurrentMeta = new UcsPropertyMeta("Current", "current", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The only property in this class with a fixed value list; the readings Average, Current,
    /// Maximum, Minimum and Period are left open.
    /// </summary>
    public static readonly UcsPropertyMeta DomainMeta = new UcsPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "CPU", "Memory", "Platform" }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta MaximumMeta = new UcsPropertyMeta("Maximum", "maximum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta MinimumMeta = new UcsPropertyMeta("Minimum", "minimum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta PeriodMeta = new UcsPropertyMeta("Period", "period", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Here Status gets a regular expression instead of a value list, so it can hold comma-joined
    /// change words. For example, "created,modified" matches: "created," fills one repeat of the
    /// first group and "modified" fills the optional tail. An empty string also matches, because
    /// both quantifiers allow zero.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The prefix ends in a hyphen, unlike the fixed prefixes of the other classes. Three roles are
    /// listed, where the BIOS CPU power class lists only admin.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerMonitor", "powerMonitor", "pwrmonitor-", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AverageMeta, CurrentMeta, DnMeta, DomainMeta, MaximumMeta, MinimumMeta, PeriodMeta, RnMeta, StatusMeta });

    public PowerMonitorModular() {
    }
}

/// <summary>
/// Configurable schema with six properties, the most of the writable classes here. Key carries a
/// pattern, while AdminState and Priv use fixed lists.
/// </summary>
public class CommIpmiLanModular : ZalveroManagedObject {
    /// <summary>
    /// Both capitalized and lower-case spellings are listed as separate entries, so the four
    /// strings cover two states.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern is a run of exactly 40 hexadecimal characters in either case. For example, forty
    /// "a" characters match, and 39 characters do not.
    /// </summary>
    public static readonly UcsPropertyMeta KeyMeta = new UcsPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-fA-F0-9]{40}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Uses the same three strings as this class's role list in Meta.
    /// </summary>
    public static readonly UcsPropertyMeta PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "admin", "read-only", "user" }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Properties are listed alphabetically, AdminState through Status. Any new property field must
    /// be declared above this line and added to the array to be part of the schema.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("CommIpmiLan", "commIpmiLan", "ipmi-lan-svc", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, KeyMeta, PrivMeta, RnMeta, StatusMeta });

    public CommIpmiLanModular() {
    }
}

/// <summary>
/// Describes a reply rather than a configurable object: all five properties are ReadOnly and the
/// meta is OutputOnly. There are no Dn, Rn or Status fields.
/// </summary>
public class ErrorModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta ErrorCodeMeta = new UcsPropertyMeta("ErrorCode", "errorCode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta ErrorDescrMeta = new UcsPropertyMeta("ErrorDescr", "errorDescr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta InvocationResultMeta = new UcsPropertyMeta("InvocationResult", "invocationResult", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Like AdminState, the four entries are two answers, each spelled in two cases.
    /// </summary>
    public static readonly UcsPropertyMeta ResponseMeta = new UcsPropertyMeta("Response", "response", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "No", "Yes", "no", "yes" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Passes an empty string as the naming prefix and a single empty string as the role list.
    /// Every other class in this code gives a non-empty prefix and at least one role name.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("Error", "error", "", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { CookieMeta, ErrorCodeMeta, ErrorDescrMeta, InvocationResultMeta, ResponseMeta });

    public ErrorModular() {
    }
}

/// <summary>
/// Same four-property shape as the CPU power class; only the last field and the naming prefix
/// differ.
/// </summary>
public class BiosVfWorkLoadConfigModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

    /// <summary>
    /// "I/O Sensitive" contains a space and a slash, unlike the hyphenated choices elsewhere, so
    /// any code that splits or matches these values must keep it whole.
    /// </summary>
    public static readonly UcsPropertyMeta VpWorkLoadConfigMeta = new UcsPropertyMeta("VpWorkLoadConfig", "vpWorkLoadConfig", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Balanced", "I/O Sensitive", "platform-default" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Role list is admin only, matching the CPU power class and differing from the watchdog class
    /// below.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfWorkLoadConfig", "biosVfWorkLoadConfig", "work-load-config", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpWorkLoadConfigMeta });

    public BiosVfWorkLoadConfigModular() {
    }
}

/// <summary>
/// Same Dn/Rn/Status plus one-value layout as the other BIOS classes.
/// </summary>
public class BiosVfOSBootWatchdogTimerPolicyModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Four fixed actions, listed alphabetically, with "platform-default" as the same shared choice
    /// found in the other BIOS value lists.
    /// </summary>
    public static readonly UcsPropertyMeta VpOSBootWatchdogTimerPolicyMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerPolicy", "vpOSBootWatchdogTimerPolicy", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "do-nothing", "platform-default", "power-off", "reset" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Of the BIOS classes, only this one lists the read-only and user roles as well as admin.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerPolicy", "biosVfOSBootWatchdogTimerPolicy", "OS-Boot-Watchdog-Timer-Policy", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpOSBootWatchdogTimerPolicyMeta });

    public BiosVfOSBootWatchdogTimerPolicyModular() {
    }
}

}
