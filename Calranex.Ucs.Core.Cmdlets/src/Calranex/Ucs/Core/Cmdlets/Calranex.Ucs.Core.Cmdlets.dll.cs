/*
 * Supplies the PowerShell side of a UCS management module: a confirmable cmdlet that removes a
 * hardware profile chosen by object, id or name, and argument transformation attributes that turn
 * user input into handles, distinguished names, seconds or fixed true/yes/enable text before
 * binding. Worker tasks hand their output to a consumer through a locked queue paired with an
 * AutoResetEvent, and a failing task becomes an error record followed by an optional completion
 * record. Parser exceptions and a terminal AST node, cmdlet metadata wrappers and a path resolver
 * round out the shared pieces.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management.Automation;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using System.Threading;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core.Cmdlets.Properties;
using Sydatra.Parsing;

namespace Calranex.Ucs.Core.Cmdlets {
/// <summary>
/// SupportsShouldProcess is what lets -WhatIf and -Confirm reach the ShouldProcess call in
/// Validate.
/// </summary>
[Cmdlet(VerbsCommon.Remove, "UcsHardwareProfile", SupportsShouldProcess=true)]
[OutputType(new Type[] {typeof(string)})]
public class RemoveUcsHardwareProfile : UcsBaseCmdlet {
    private const string VERB = "Remove";

    private const string NOUN = "UcsHardwareProfile";

    // These values must match the literal case labels in ProcessRecord's switch; changing a
    // constant here does not change the switch.
    public const string PARAM_SET_HARDWARE_PROFILE = "HardwareProfile";

    public const string PARAM_SET_ID = "Id";

    public const string PARAM_SET_NAME = "Name";

    public const string PARAM_CREDENTIAL = "Credential";

    public const string PARAM_HARDWARE_PROFILE = "HardwareProfile";

    public const string PARAM_ID = "Id";

    public const string PARAM_NAME = "Name";

    public const string PARAM_PROXY = "Proxy";

    public const string PARAM_FORCE = "Force";

    private PSCredential credential;

    private CalranexHardwareProfile hardwareProfile;

    private string id;

    private string name;

    private WebProxy proxy;

    private SwitchParameter force;

    // These two flags are passed by ref to ShouldContinue and keep their value across
    // ProcessRecord calls of one pipeline run, so a "Yes to All" or "No to All" answer stops the
    // prompt for every later piped profile.
    private bool yesToAll;

    private bool noToAll;

    // Runs once per bound input. The parameter set picks the key, Validate asks for confirmation,
    // and then HclUtils.RemoveHardwareProfile is called with a flag that is true for an id and
    // false for a name. Any exception becomes a non-terminating error carrying only its message,
    // so later pipeline items are still processed.
    protected override void ProcessRecord() {
        // Only the HardwareProfile branch reads the response, taking the name for its message; the
        // Id and Name branches echo the user's own input instead.
        DeletedHardwareProfileResponse deletedHardwareProfileResponse = null;
        try {
            switch (base.ParameterSetName) {
                case "HardwareProfile":
                    // A false result means -WhatIf was given or the user declined, so the record
                    // is skipped without an error.
                    if (!this.Validate(this.HardwareProfile.Name, false)) {
                        return;
                    }
                    // A piped profile is removed by its Name with the id flag false, never by an
                    // id.
                    deletedHardwareProfileResponse = HclUtils.RemoveHardwareProfile(this.Credential, (this.HardwareProfile as CalranexHardwareProfileIn).Name, false, this.Proxy);
                    base.WriteObject(string.Format("Hardware Profile with Name {0} removed successfully", deletedHardwareProfileResponse.Name));
                    break;
                case "Id":
                    if (!this.Validate(this.Id, true)) {
                        return;
                    }
                    deletedHardwareProfileResponse = HclUtils.RemoveHardwareProfile(this.Credential, this.Id, true, this.Proxy);
                    base.WriteObject(string.Format("Hardware Profile with Id {0} removed successfully", this.Id));
                    break;
                case "Name":
                    if (!this.Validate(this.Name, false)) {
                        return;
                    }
                    deletedHardwareProfileResponse = HclUtils.RemoveHardwareProfile(this.Credential, this.Name, false, this.Proxy);
                    base.WriteObject(string.Format("Hardware Profile with Name {0} removed successfully", this.Name));
                    break;
            }
        } catch (Exception exception) {
            // Only the message reaches WriteUcsError; the exception type and stack trace are
            // dropped here.
            base.WriteUcsError(null, null, exception.Message);
            return;
        }
    }

    // Two gates in order. ShouldProcess handles -WhatIf (prints and returns false) and -Confirm.
    // Unless -Force is set, ShouldContinue then always prompts. For id "42" the prompt reads "Are
    // you sure you want to remove the hardware profile with ID 42?".
    private bool Validate(string name, bool isId = false) {
        // Used as the caption of the ShouldContinue prompt.
        string text = this.Cmdlet;
        string text2 = (isId ? "ID" : "Name");
        string text3 = string.Format("Are you sure you want to remove the hardware profile with {0} {1}?", text2, name);
        if (!base.ShouldProcess(text3)) {
            return false;
        }
        // -Force skips only the ShouldContinue prompt; ShouldProcess still runs, so -WhatIf still
        // prevents removal even with -Force.
        if (!(bool) this.Force && !base.ShouldContinue(text3, text, ref this.yesToAll, ref this.noToAll)) {
            return false;
        }
        return true;
    }

    // No ParameterSetName is given, so Credential is mandatory in all three parameter sets.
    [Parameter(Mandatory=true)]
    public PSCredential Credential {
        get {
            return this.credential;
        }
        set {
            this.credential = value;
        }
    }

    // Only this set binds from the pipeline; each piped profile triggers one ProcessRecord call
    // and one removal.
    [Parameter(ParameterSetName="HardwareProfile", Mandatory=true, ValueFromPipeline=true)]
    public CalranexHardwareProfile HardwareProfile {
        get {
            return this.hardwareProfile;
        }
        set {
            this.hardwareProfile = value;
        }
    }

    [Parameter(ParameterSetName="Id", Mandatory=true, ValueFromPipeline=false)]
    public string Id {
        get {
            return this.id;
        }
        set {
            this.id = value;
        }
    }

    [Parameter(ParameterSetName="Name", Mandatory=true, ValueFromPipeline=false)]
    public string Name {
        get {
            return this.name;
        }
        set {
            this.name = value;
        }
    }

    // Optional; when omitted, null is passed on to the removal call.
    [Parameter]
    public WebProxy Proxy {
        get {
            return this.proxy;
        }
        set {
            this.proxy = value;
        }
    }

    [Parameter]
    public SwitchParameter Force {
        get {
            return this.force;
        }
        set {
            this.force = value;
        }
    }
}
public class VerbsFenvezo {}

/// <summary>
/// Noun strings for cmdlet attributes; RemoveUcsHardwareProfile above uses its own literal
/// "UcsHardwareProfile" rather than this constant.
/// </summary>
public class NounsFenvezo {
    public const string UcsHardwareProfile = "UcsHardwareProfile";

    public const string UcsHclAdvisoryTypes = "UcsHclAdvisoryTypes";

    public const string UcsHclUtility = "UcsHclUtility";

    public const string UcsOperatingSystem = "UcsOperatingSystem";

    public const string UcsOsVendor = "UcsOsVendor";

    public const string UcsPSSession = "UcsPSSession";

    public const string UcsPowerToolCommunity = "UcsPowerToolCommunity";

    public const string UcsPowerToolConfiguration = "UcsPowerToolConfiguration";

    public const string UcsSoftwareImage = "UcsSoftwareImage";

    public const string UcsSoftwareImageList = "UcsSoftwareImageList";
}
}

namespace Calranex.Ucs.Core.Cmdlets.Properties {

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
// This class was auto-generated by the StronglyTypedResourceBuilder
// class via a tool like ResGen or Visual Studio.
// To add or remove a member, edit your .ResX file then rerun ResGen
// with the /str option, or rebuild your VS project.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class Resources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            // Built on first access and reused afterwards; the base name must match the embedded
            // resource name in this assembly or lookups will fail at run time.
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calranex.Ucs.Core.Cmdlets.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
}
}

namespace Calranex.Ucs.Core.Cmdlets {
[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class UcsHandleAttribute : ArgumentTransformationAttribute {
    public override string ToString() {
        return "[UcsHandleAttribute()]";
    }

    /// <summary>
    /// Turns a session name, a wildcard pattern or an array of them into BaseHandle[], matched
    /// against the handles held in the DefaultUcs, DefaultZalvero and DefaultUcsCentral session
    /// variables. A BaseHandle or BaseHandle[] is passed on as it is, and so is anything that is
    /// neither a string nor an object[].
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        string command;
        bool patternMatched;
        BaseHandle baseHandle;
        string wildcardPattern;
        object obj;
        // A handle or handle array is returned untouched.
        if ((inputData is BaseHandle ? false : !(inputData is BaseHandle[]))) {
            // Input that is neither a string nor an object[] also falls through and is returned
            // unchanged.
            if ((inputData is string ? true : inputData is object[])) {
                // Collects every handle held in the session variables, in sessionHandleKeys order:
                // DefaultUcs, DefaultZalvero, DefaultUcsCentral. A variable may hold one handle, a
                // handle array or an object[]; non-handle items are filtered out later.
                List<object> objs = new List<object>();
                string[] strArrays = CmdletUtils.sessionHandleKeys;
                for (int i = 0; i < (int)strArrays.Length; i++) {
                    PSVariable item = engineIntrinsics.SessionState.PSVariable.Get(strArrays[i]);
                    if (item != null) {
                        if (item.Value is BaseHandle) {
                            objs.Add(item.Value as BaseHandle);
                        } else if (item.Value is BaseHandle[]) {
                            objs.AddRange(item.Value as BaseHandle[]);
                        } else if (item.Value is object[]) {
                            objs.AddRange(item.Value as object[]);
                        }
                    }
                }
                List<BaseHandle> baseHandles = new List<BaseHandle>();
                // A single string is wrapped as a one-element array so both input shapes share the
                // loop below.
                object[] objArray = ((inputData is string ? new object[] { inputData as string } : inputData as object[]));
                for (int j = 0; j < (int)objArray.Length; j++) {
                    object obj1 = objArray[j];
                    // Handles given directly, bare or wrapped in a PSObject, are kept as given
                    // without any name matching.
                    if (obj1 is BaseHandle) {
                        baseHandles.Add(obj1 as BaseHandle);
                    } else if (!(obj1 is PSObject) || !((obj1 as PSObject).BaseObject is BaseHandle)) {
                        // The first element that is not a handle or a string ends the transform
                        // and returns that element alone; handles gathered for earlier elements
                        // are dropped.
                        if (!(obj1 is string)) {
                            obj = obj1;
                            return obj;
                        } else {
                            // Every session handle whose name matches this string is added, so one
                            // pattern can yield several handles, and a handle appears once per
                            // match.
                            command = obj1 as string;
                            patternMatched = false;
                            foreach (object obj2 in objs) {
                                if (obj2 is BaseHandle) {
                                    baseHandle = obj2 as BaseHandle;
                                } else if (!(obj2 is PSObject) || !((obj2 as PSObject).BaseObject is BaseHandle)) {
                                    continue;
                                } else {
                                    baseHandle = (obj2 as PSObject).BaseObject as BaseHandle;
                                }
                                // Handles with a null or empty name can never be matched by a
                                // pattern.
                                if (!string.IsNullOrEmpty(baseHandle.GetName())) {
                                    // Regex.Escape turns * and ? into \* and \?, which become .*
                                    // and . in the pattern, anchored at both ends. For example,
                                    // "ucs-*" becomes "^ucs-.*$", which matches "ucs-lab1" but not
                                    // "myucs-lab1". The match is case-sensitive.
                                    wildcardPattern = string.Concat("^", Regex.Escape(command).Replace("\\*", ".*").Replace("\\?", "."), "$");
                                    // A regex ArgumentException is swallowed, and that handle
                                    // simply counts as not matching.
                                    try {
                                        if (Regex.IsMatch(baseHandle.GetName(), wildcardPattern)) {
                                            baseHandles.Add(baseHandle);
                                            patternMatched = true;
                                        }
                                    } catch (ArgumentException) {
                                    }
                                }
                            }
                            // A string that matches no handle ends the transform and returns the
                            // bare string, discarding handles matched for earlier elements.
                            if (!patternMatched) {
                                obj = command;
                                return obj;
                            }
                        }
                    } else {
                        baseHandles.Add((obj1 as PSObject).BaseObject as BaseHandle);
                    }
                }
                return baseHandles.ToArray();
            }
        }
        return inputData;
    }
}

/// <summary>
/// Subclasses supply GetObject, which creates the managed object for the stored class id. Transform
/// only fills in the object's Dn.
/// </summary>
[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public abstract class BaseMoPatternAttribute : ArgumentTransformationAttribute {
    /// <summary>
    /// The class id is handed to GetObject; pattern is an unanchored regex and replacement is the
    /// Regex.Replace template that yields the Dn.
    /// </summary>
    private string @class;

    private string pattern;

    private string replacement;

    public BaseMoPatternAttribute(string @class, string pattern, string replacement) {
        this.@class = @class;
        this.pattern = pattern;
        this.replacement = replacement;
    }

    public abstract ManagedObject GetObject(string @class);

    public override string ToString() {
        return string.Format("[MoPatternAttribute({0},{1},{2})]", this.@class, this.pattern, this.replacement);
    }

    /// <summary>
    /// Accepts a string, an int, or a PSObject wrapping either; an int becomes its decimal text. If
    /// the whole text matches the pattern, a fresh object gets the rewritten Dn. For example,
    /// pattern "(\d+)" with replacement "vlan-$1" turns input 10 into Dn "vlan-10".
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        string str = null;
        if (inputData is string) {
            str = inputData as string;
        } else if (inputData is int) {
            str = ((int)inputData).ToString();
        } else if (inputData is PSObject && ((inputData as PSObject).BaseObject is int || (inputData as PSObject).BaseObject is string)) {
            str = (inputData as PSObject).BaseObject.ToString();
        }
        // Null or empty text, a failed match, or a null result from GetObject leaves the input
        // unchanged for normal binding.
        if ((string.IsNullOrEmpty(str) ? false : Regex.IsMatch(str, string.Concat("^", this.pattern, "$")))) {
            ManagedObject @object = this.GetObject(this.@class);
            if (@object != null) {
                @object.Dn = Regex.Replace(str, string.Concat("^", this.pattern, "$"), this.replacement);
                return @object;
            }
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public abstract class BaseOrgParentMoPatternAttribute : ArgumentTransformationAttribute {
    private string @class;

    private string pattern;

    private string replacement;

    public BaseOrgParentMoPatternAttribute(string @class, string pattern, string replacement) {
        this.@class = @class;
        this.pattern = pattern;
        this.replacement = replacement;
    }

    public abstract ManagedObject GetObject(string @class);

    public override string ToString() {
        return string.Format("[OrgParentMoPatternAttribute({0},{1},{2})]", this.@class, this.pattern, this.replacement);
    }

    /// <summary>
    /// The text may carry an org path before the part the pattern matches. Two forms are tried: a
    /// Dn-style prefix such as "org-Eng/", or a short one such as "Eng/" that gets "org-" added to
    /// each segment. Every resulting Dn is then made to start with org-root.
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        string str = null;
        // The prefix defaults to empty, so a bare "ls-web" gets only the root added later and ends
        // up as "org-root/ls-web".
        string str1 = "";
        string str2 = null;
        if (inputData is string) {
            str = inputData as string;
        } else if (inputData is int) {
            str = ((int)inputData).ToString();
        } else if (inputData is PSObject && ((inputData as PSObject).BaseObject is int || (inputData as PSObject).BaseObject is string)) {
            str = (inputData as PSObject).BaseObject.ToString();
        }
        if (!string.IsNullOrEmpty(str)) {
            // Form one: zero or more "org-X/" segments, each X being 1 to 16 letters, digits or -
            // . : _, followed by the pattern. For "org-root/org-Eng/ls-web", the org group is
            // "org-root/org-Eng/" and the tail is "ls-web".
            Match match = Regex.Match(str, string.Format("^(?<org>{0})(?<pattern>{1})$", "(org-[\\-\\.:_a-zA-Z0-9]{1,16}/)*", this.pattern));
            if (match.Success) {
                if (!string.IsNullOrEmpty(match.Groups["org"].Value)) {
                    str1 = match.Groups["org"].Value;
                }
                // The replacement is applied to the matched tail with the pattern unanchored.
                str2 = Regex.Replace(match.Groups["pattern"].Value, this.pattern, this.replacement);
            } else {
                // Form two: plain segments joined by "/", then "/" and the pattern. The org group
                // may be empty, so "/ls-web" also matches here.
                Match match1 = Regex.Match(str, string.Format("^(?<org>{0})/(?<pattern>{1})$", "([\\-\\.:_a-zA-Z0-9]{1,16}(/[\\-\\.:_a-zA-Z0-9]{1,16})*)*", this.pattern));
                if (!string.IsNullOrEmpty(match1.Groups["org"].Value)) {
                    // Here "${0}" re-emits the matched "" or "/" and appends "org-". So "Eng/QA"
                    // becomes "org-Eng/org-QA", and a trailing "/" is added before the tail is
                    // joined.
                    str1 = string.Concat(Regex.Replace(match1.Groups["org"].Value, "((^)|(/))", "${0}org-"), "/");
                }
                // If neither form matched, the null tail makes the method return the input
                // unchanged.
                str2 = (match1.Success ? Regex.Replace(match1.Groups["pattern"].Value, this.pattern, this.replacement) : null);
            }
            if (str2 != null) {
                ManagedObject @object = this.GetObject(this.@class);
                if (@object != null) {
                    str2 = string.Concat(str1, str2);
                    // Prefixes the root unless the Dn already starts with "org-root" followed by
                    // "/" or the end. "org-Eng/org-QA/ls-web" gains "org-root/", while short-form
                    // "root/ls-web" is already "org-root/ls-web" and is left as is.
                    if (!Regex.IsMatch(str2, "^org-root((/)|($))")) {
                        str2 = string.Concat("org-root/", str2);
                    }
                    @object.Dn = str2;
                    return @object;
                }
            }
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public abstract class BaseOrgMoAttribute : ArgumentTransformationAttribute {
    protected BaseOrgMoAttribute() : base() {
    }

    public abstract ManagedObject GetObject(string @class);

    public override string ToString() {
        return "[OrgMoAttribute()]";
    }

    /// <summary>
    /// Only strings are converted. The text must be a full "org-a/org-b" path or a short "a/b" path
    /// with 1 to 16 allowed characters per segment, and the short form gets "org-" on each segment.
    /// For example, "Eng" becomes "org-Eng" and then "org-root/org-Eng", and "root/Eng" becomes
    /// "org-root/org-Eng".
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        if (inputData is string) {
            string str = inputData as string;
            string str1 = null;
            // An empty string is returned as it is, without creating an object.
            if (string.IsNullOrEmpty(str)) {
                return inputData;
            }
            if (Regex.IsMatch(str, "^(org-[\\-\\.:_a-zA-Z0-9]{1,16}/)*org-[\\-\\.:_a-zA-Z0-9]{1,16}$")) {
                str1 = str;
            } else if (Regex.IsMatch(str, "^([\\-\\.:_a-zA-Z0-9]{1,16}/)*[\\-\\.:_a-zA-Z0-9]{1,16}$")) {
                str1 = Regex.Replace(str, "((^)|(/))", "${0}org-");
            }
            if (str1 != null) {
                if (!Regex.IsMatch(str1, "^org-root((/)|($))")) {
                    str1 = string.Concat("org-root/", str1);
                }
                // The class id is fixed to "orgOrg" here rather than coming from the constructor.
                ManagedObject managedObject = this.GetObject("orgOrg");
                managedObject.Dn = str1;
                return managedObject;
            }
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class DnAttribute : ArgumentTransformationAttribute {
    public override string ToString() {
        return "[DnAttribute()]";
    }

    /// <summary>
    /// Replaces a ManagedObject, bare or inside a PSObject, with its Dn string, so string-typed
    /// parameters can also take objects; any other input passes through unchanged.
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        ManagedObject managedObject = null;
        if (inputData is ManagedObject) {
            managedObject = inputData as ManagedObject;
        } else if (inputData is PSObject && (inputData as PSObject).BaseObject is ManagedObject) {
            managedObject = (inputData as PSObject).BaseObject as ManagedObject;
        }
        if (managedObject == null) {
            return inputData;
        }
        return managedObject.Dn;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class TimeSpanAttribute : ArgumentTransformationAttribute {
    public override string ToString() {
        return "[TimeSpanAttribute()]";
    }

    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        // Only a PSObject-wrapped TimeSpan is converted; a raw TimeSpan passes through unchanged.
        if (inputData is PSObject && (inputData as PSObject).BaseObject is TimeSpan) {
            TimeSpan timeSpan = (TimeSpan)(inputData as PSObject).BaseObject;
            // Renders days:hours:minutes:seconds with two-digit padding and a fixed ".0";
            // fractional seconds are dropped. One day, 2 h, 3 min and 4.5 s become
            // "01:02:03:04.0", and 100 days print as "100".
            return string.Format("{0,2:00}:{1,2:00}:{2,2:00}:{3,2:00}.0", new object[] { timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds });
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class DateTimeAttribute : ArgumentTransformationAttribute {
    public override string ToString() {
        return "[DateTimeAttribute()]";
    }

    /// <summary>
    /// A raw DateTime is formatted with milliseconds and no time-zone designator. A string already
    /// in that shape, with or without three-digit milliseconds, passes through unchanged.
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        string str;
        if (inputData is DateTime) {
            DateTime dateTime = (DateTime)inputData;
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
        }
        if (inputData is string) {
            str = inputData as string;
            if (Regex.IsMatch(str, "^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")) {
                return str;
            }
            try {
                // Any other string is parsed with DateTime.Parse under the current culture and
                // reformatted. If parsing fails, the exception is swallowed and the original input
                // is returned.
                return DateTime.Parse(str).ToString("yyyy-MM-ddTHH:mm:ss.fff");
            } catch {
            }
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class SecondsAttribute : ArgumentTransformationAttribute {
    public override string ToString() {
        return "[SecondsAttribute()]";
    }

    /// <summary>
    /// Turns "d:h:m:s", "h:m:s" or "m:s" text into a total-seconds string; anything else, including
    /// non-strings, is returned unchanged.
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        string[] strArrays;
        uint uInt32;
        if (inputData is string) {
            string str = inputData as string;
            if (Regex.IsMatch(str, "^([0-9]+:[0-9]+:[0-9]+:[0-9]+)$")) {
                string[] strArrays1 = str.Split(new char[] { ':' });
                // For example, "1:02:03:04" gives 86400 + 7200 + 180 + 4 = 93784. Fields are not
                // limited to normal ranges, so "0:90" gives 90.
                uInt32 = (uint.Parse(strArrays1[0]) * 3600 * 24) + (uint.Parse(strArrays1[1]) * 3600) + (uint.Parse(strArrays1[2]) * 60) + uint.Parse(strArrays1[3]);
                return uInt32.ToString();
            }
            if (Regex.IsMatch(str, "^([0-9]+:[0-9]+:[0-9]+)$")) {
                strArrays = str.Split(new char[] { ':' });
                // For example, "1:30:00" gives 3600 + 1800 + 0 = 5400. A field above uint.MaxValue
                // makes uint.Parse throw an OverflowException out of Transform.
                uInt32 = (uint.Parse(strArrays[0]) * 3600) + (uint.Parse(strArrays[1]) * 60) + uint.Parse(strArrays[2]);
                return uInt32.ToString();
            }
            if (Regex.IsMatch(str, "^([0-9]+:[0-9]+)$")) {
                strArrays = str.Split(new char[] { ':' });
                // For example, "2:30" gives 120 + 30 = 150.
                uInt32 = (uint.Parse(strArrays[0]) * 60) + uint.Parse(strArrays[1]);
                return uInt32.ToString();
            }
        }
        return inputData;
    }
}

[AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=false, Inherited=true)]
public class BooleanAttribute : ArgumentTransformationAttribute {
    private bool bTrue;

    private bool bYes;

    private bool bEnable;

    private bool bEnabled;

    /// <summary>
    /// Several flags may be set, but the first true one in the order bTrue, bYes, bEnable, bEnabled
    /// picks the word pair.
    /// </summary>
    public BooleanAttribute(bool bTrue, bool bYes, bool bEnable, bool bEnabled) {
        this.bTrue = bTrue;
        this.bYes = bYes;
        this.bEnable = bEnable;
        this.bEnabled = bEnabled;
    }

    public override string ToString() {
        return "[BooleanAttribute()]";
    }

    /// <summary>
    /// A bool or SwitchParameter becomes the chosen word. For example, BooleanAttribute(false,
    /// true, false, false) turns $true into "yes". With every flag false, the original value is
    /// returned unchanged.
    /// </summary>
    public override object Transform(EngineIntrinsics engineIntrinsics, object inputData) {
        if ((inputData is bool ? true : inputData is SwitchParameter)) {
            bool flag = (inputData is bool ? (bool)inputData : ((SwitchParameter)inputData).ToBool());
            if (this.bTrue) {
                if (!flag) {
                    return "false";
                }
                return "true";
            } else if (this.bYes) {
                if (!flag) {
                    return "no";
                }
                return "yes";
            } else if (this.bEnable) {
                if (!flag) {
                    return "disable";
                }
                return "enable";
            } else if (this.bEnabled) {
                if (!flag) {
                    return "disabled";
                }
                return "enabled";
            }
        }
        return inputData;
    }
}
}

namespace Sydatra.Parsing {
/// <summary>
/// Carries a message and an optional inner exception. The protected constructor is what lets a
/// [Serializable] exception be rebuilt from serialized data.
/// </summary>
[Serializable()]
public class SymbolException : Exception {
    public SymbolException(string message) : base(message) {
    }

    public SymbolException(string message, Exception inner) : base(message, inner) {
    }

    protected SymbolException(SerializationInfo info, StreamingContext context) : base(info, context) {
    }
}

[Serializable()]
public class RuleException : Exception {
    public RuleException(string message) : base(message) {
    }

    public RuleException(string message, Exception inner) : base(message, inner) {
    }

    protected RuleException(SerializationInfo info, StreamingContext context) : base(info, context) {
    }
}

/// <summary>
/// IsTerminal tells a token leaf (true) from other nodes without a type check.
/// </summary>
public abstract class ASTNode {
    protected ASTNode() : base() {
    }

    public abstract bool IsTerminal {
        get;
    }
}

public class TerminalNode : ASTNode {
    private GoldParser.Symbol m_symbol;

    private string m_text;

    private int m_lineNumber;

    private int m_linePosition;

    /// <summary>
    /// Copies the parser's current token symbol and position at construction, so it must be built
    /// while the parser sits on that token; later parser movement does not change it. Text is the
    /// symbol's ToString form.
    /// </summary>
    public TerminalNode(GoldParser.Parser theParser) : base() {
        this.m_symbol = theParser.TokenSymbol;
        this.m_text = theParser.TokenSymbol.ToString();
        this.m_lineNumber = theParser.LineNumber;
        this.m_linePosition = theParser.LinePosition;
    }

    public override bool IsTerminal {
        get {
            return true;
        }
    }

    public int LineNumber {
        get {
            return this.m_lineNumber;
        }
    }

    public int LinePosition {
        get {
            return this.m_linePosition;
        }
    }

    public GoldParser.Symbol Symbol {
        get {
            return this.m_symbol;
        }
    }

    public string Text {
        get {
            return this.m_text;
        }
    }

    public override string ToString() {
        return this.m_text;
    }
}
}

namespace Calranex.Ucs.Core.Cmdlets {
/// <summary>
/// Exposes the cmdlet metadata fields read-only and pairs them with the managed-object metadata
/// found for the cmdlet's class id.
/// </summary>
public abstract class UcsBaseCmdletMeta {
    private CmdletMeta cmdletMeta;

    private UcsMoMeta moMeta;

    public string[] LimitScopePipelineClassId {
        get {
            return this.cmdletMeta.LimitScopeParents;
        }
    }

    public string ClassId {
        get {
            return this.cmdletMeta.ClassId;
        }
    }

    public string Noun {
        get {
            return this.cmdletMeta.Noun;
        }
    }

    public UcsMoMeta MoMeta {
        get {
            return this.moMeta;
        }
    }

    public string[] PipelineClassId {
        get {
            return this.cmdletMeta.PipelineClassId;
        }
    }

    public Verb Verb {
        get {
            return this.cmdletMeta.Verb;
        }
    }

    /// <summary>
    /// GetMoMetaByClassId is abstract and is called from this constructor, so a subclass override
    /// runs before the subclass constructor body and cannot rely on fields that body sets.
    /// </summary>
    public UcsBaseCmdletMeta(CmdletMeta cmdletMeta) : base() {
        this.cmdletMeta = cmdletMeta;
        this.moMeta = this.GetMoMetaByClassId(cmdletMeta.ClassId);
    }

    public abstract UcsMoMeta GetMoMetaByClassId(string classId);
}
}

namespace Calranex.Ucs.Core.Cmdlets {
/// <summary>
/// Base type for the items passed through UcsCommRecords; the subclasses below carry an error, a
/// progress record, an output object, or a bare completion marker.
/// </summary>
public class UcsCommRecord {
    public UcsCommRecord() : base() {
    }
}

internal class UcsErrorRecord : UcsCommRecord {
    public ErrorRecord ErrorRecord {
        get;
        set;
    }

    public UcsErrorRecord(ErrorRecord errorRecord) : base() {
        this.ErrorRecord = errorRecord;
    }
}

internal class UcsProgressRecord : UcsCommRecord {
    public ProgressRecord Record {
        get;
        set;
    }

    public UcsProgressRecord(ProgressRecord record) : base() {
        this.Record = record;
    }
}

internal class UcsObjectRecord : UcsCommRecord {
    public object Object {
        get;
        set;
    }

    /// <summary>
    /// Stored alongside the output object; nothing shown here reads it.
    /// </summary>
    public bool EnumerateCollection {
        get;
        set;
    }

    public UcsObjectRecord(object @object, bool enumerateCollection) : base() {
        this.Object = @object;
        this.EnumerateCollection = enumerateCollection;
    }
}

internal class UcsCompletionRecord : UcsCommRecord {
    public UcsCompletionRecord() : base() {
    }
}

/// <summary>
/// A blocking producer–consumer queue. Enqueue and the actual Dequeue both lock on this instance,
/// and the AutoResetEvent wakes a consumer that found the queue empty.
/// </summary>
public class UcsCommRecords {
    protected Queue<UcsCommRecord> commRecords;

    protected AutoResetEvent are;

    public UcsCommRecords() : base() {
        this.commRecords = new Queue<UcsCommRecord>();
        this.are = new AutoResetEvent(false);
    }

    /// <summary>
    /// Blocks with no timeout until a record is available and never returns null. If three records
    /// are queued, the event stays set once: three calls take them without waiting; a fourth passes
    /// the leftover signal, finds the queue empty, loops and then blocks until the next Enqueue.
    /// </summary>
    public UcsCommRecord Dequeue() {
        bool flag;
        UcsCommRecord ucsCommRecord;
        while (true) {
            if (this.commRecords.Count == 0) {
                this.are.WaitOne();
            }
            flag = false;
            try {
                // The ref flag tells the finally block whether the lock was actually taken, so
                // Exit is called only then.
                Monitor.Enter(this, ref flag);
                if (this.commRecords.Count > 0) {
                    ucsCommRecord = this.commRecords.Dequeue();
                    break;
                }
            } finally {
                if (flag) {
                    Monitor.Exit(this);
                }
            }
        }
        return ucsCommRecord;
    }

    public void Enqueue(UcsCommRecord record) {
        bool flag = false;
        try {
            Monitor.Enter(this, ref flag);
            this.commRecords.Enqueue(record);
            // Set runs after the record is queued, so a woken consumer finds it when it takes the
            // lock.
            this.are.Set();
        } finally {
            if (flag) {
                Monitor.Exit(this);
            }
        }
    }
}

/// <summary>
/// Runs one delegate and reports through the shared UcsCommRecords: an exception becomes a
/// UcsErrorRecord, and with autoComplete a UcsCompletionRecord always follows, even after an error.
/// </summary>
public class UcsTask {
    protected int taskId;

    private Func<UcsTask, BaseLogoutStatus> processTask;

    private UcsTask.ProcessRecord processRecord;

    private UcsCommRecords commRecords;

    private bool autoComplete;

    public int TaskId {
        get {
            return this.taskId;
        }
    }

    /// <summary>
    /// Sets only processTask, so tasks built this way are meant for ProcessTask; processRecord
    /// stays null. The command argument is not stored.
    /// </summary>
    public UcsTask(int taskId, string command, UcsCommRecords commRecords, Func<UcsTask, BaseLogoutStatus> processTask = null, bool autoComplete = true) {
        this.taskId = taskId;
        this.processTask = processTask;
        this.commRecords = commRecords;
        this.autoComplete = autoComplete;
    }

    /// <summary>
    /// Sets only processRecord, so tasks built this way are meant for ProcessJob; processTask stays
    /// null.
    /// </summary>
    public UcsTask(int taskId, string command, UcsCommRecords commRecords, UcsTask.ProcessRecord processRecord, bool autoComplete = true) {
        this.taskId = taskId;
        this.processRecord = processRecord;
        this.commRecords = commRecords;
        this.autoComplete = autoComplete;
    }

    /// <summary>
    /// The error record is queued before the completion record, so a consumer reading in order sees
    /// the failure first. With autoComplete false, someone else must queue the completion.
    /// </summary>
    public void ProcessJob() {
        try {
            this.processRecord(this);
        } catch (Exception exception) {
            ErrorRecord errorRecord = new ErrorRecord(exception, null, ErrorCategory.NotSpecified, null);
            this.commRecords.Enqueue(new UcsErrorRecord(errorRecord));
        }
        if (this.autoComplete) {
            this.commRecords.Enqueue(new UcsCompletionRecord());
        }
    }

    /// <summary>
    /// Returns the delegate's status, or null when the delegate threw; completion is queued the
    /// same way as in ProcessJob.
    /// </summary>
    public BaseLogoutStatus ProcessTask() {
        BaseLogoutStatus baseLogoutStatu = null;
        try {
            baseLogoutStatu = this.processTask(this);
        } catch (Exception exception) {
            ErrorRecord errorRecord = new ErrorRecord(exception, null, ErrorCategory.NotSpecified, null);
            this.commRecords.Enqueue(new UcsErrorRecord(errorRecord));
        }
        if (this.autoComplete) {
            this.commRecords.Enqueue(new UcsCompletionRecord());
        }
        return baseLogoutStatu;
    }

    public delegate void ProcessRecord(UcsTask task);
}
}

namespace Calranex.Ucs.Core.Cmdlets {
public class UcsLoginXml {
    public const string BASE_HANDLES = "basehandles";

    public const string UCS_HANDLES = "ucshandles";

    public const string ZALVERO_HANDLES = "imchandles";

    public const string UCS_CENTRAL_HANDLES = "ucscentralhandles";

    public const string UCS = "ucs";

    public const string ZALVERO = "zalvero";

    public const string UCS_CENTRAL = "ucscentral";

    public const string NAME = "name";

    public const string USER_NAME = "username";

    public const string NO_SSL = "nossl";

    public const string PORT = "port";

    public const string PASSWORD = "password";

    public UcsLoginXml() : base() {
    }
}
}

namespace Calranex.Ucs.Core.Cmdlets {
public class CmdletUtils {
    /// <summary>
    /// Variable names that UcsHandleAttribute searches for handles, in this order.
    /// </summary>
    internal static string[] sessionHandleKeys;

    static CmdletUtils() {
        string[] strArrays = new string[] { "DefaultUcs", "DefaultZalvero", "DefaultUcsCentral" };
        CmdletUtils.sessionHandleKeys = strArrays;
    }

    public CmdletUtils() : base() {
    }

    /// <summary>
    /// A path without [ ] * or ? is joined to the current location's path with no existence check;
    /// a rooted path comes back from Path.Combine unchanged. For example, "a.xml" with current
    /// location "/work" gives "/work/a.xml".
    /// </summary>
    internal static string ResolvePath(PSCmdlet cmdlet, string path) {
        if (!Regex.IsMatch(path, "[\\[\\]\\*\\?]")) {
            return Path.Combine(cmdlet.SessionState.Path.CurrentLocation.Path, path);
        }
        ProviderInfo providerInfo = null;
        // A wildcard path goes through provider resolution and must resolve to exactly one item;
        // zero or several items throw an ArgumentException.
        Collection<string> resolvedProviderPathFromPSPath = cmdlet.GetResolvedProviderPathFromPSPath(path, out providerInfo);
        if (resolvedProviderPathFromPSPath.Count == 0) {
            throw new ArgumentException(string.Format("Cannot perform operation because the wildcard path {0} did not resolve to a file.", path));
        }
        if (resolvedProviderPathFromPSPath.Count > 1) {
            throw new ArgumentException(string.Format(" Cannot perform operation because the wildcard path {0} resolved to more than one file. This command cannot operate on multiple files.", path));
        }
        string item = null;
        // The collection has exactly one entry at this point, so the first element is the result.
        foreach (string str in resolvedProviderPathFromPSPath) {
            item = str;
            break;
        }
        return item;
    }
}
}
