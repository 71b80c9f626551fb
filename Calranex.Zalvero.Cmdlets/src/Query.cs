/*
 * Defines two PowerShell Get cmdlets with the same structure: one queries managed objects of class
 * networkAdapterUnit and the other queries class oneTimeBootDevice. GetCmdletArgs copies the
 * parameters that were supplied into an args object and records each one as a bit in
 * BoundParameters. The static ProcessUcsTask takes a batch of these args for one handle. For each
 * args it builds an AND of equality conditions, plus a dn-prefix wildcard when a rack unit or
 * server node was piped in. It ORs the per-args results together, wraps them in a FilterFilter and
 * sends a single ConfigResolveClass request. DeductUcsHandle takes the connection handle from the
 * piped object when no handle is supplied.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


#pragma warning disable 1591

namespace Calranex.Zalvero.Cmdlets {


/// <summary>
/// The default set "All" is not declared by any parameter, so a call with no piped RackUnit or
/// ServerNode resolves to it. The parameters that have no ParameterSetName are in every set.
/// </summary>
[Cmdlet(VerbsCommon.Get, "ZalveroNetworkAdapterUnit", DefaultParameterSetName = GetZalveroNetworkAdapterUnit.GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SET_ALL)]
[OutputType(typeof(NetworkAdapterUnit), typeof(ManagedObject))]
public class GetZalveroNetworkAdapterUnit : ZalveroConnCmdlet {
    private const string VERB = "Get";
    private const string NOUN = "ZalveroNetworkAdapterUnit";

    /// <summary>
    /// Carries one invocation's values into ProcessUcsTask. The values are kept separate from the
    /// cmdlet fields so that several invocations can be merged into one query.
    /// </summary>
    protected class GetZalveroNetworkAdapterUnitArgs : UcsCmdletArgs {
        public GetZalveroNetworkAdapterUnitArgs() : base() { }
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
        public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
        /// <summary>
        /// Each flag is a distinct power of two, from 1 up to 1 &lt;&lt; 9 = 512. GetCmdletArgs ORs
        /// these flags into BoundParameters, and args.IsBound tests them. A new parameter needs the
        /// next unused shift, or it will share a bit with an existing one.
        /// </summary>
        public const ulong ARGS_PARAM_RACK_UNIT = 1;
        public const ulong ARGS_PARAM_SERVER_NODE = (1 << 1);
        public const ulong ARGS_PARAM_SLOT = (1 << 2);
        public const ulong ARGS_PARAM_DN = (1 << 3);
        public const ulong ARGS_PARAM_MODEL = (1 << 4);
        public const ulong ARGS_PARAM_NUM_INTF = (1 << 5);
        public const ulong ARGS_PARAM_PRESENCE = (1 << 6);
        public const ulong ARGS_PARAM_HIERARCHY = (1 << 7);
        public const ulong ARGS_PARAM_FILTER = (1 << 8);
        public const ulong ARGS_PARAM_XTRA_PROPERTY = (1 << 9);
        public ComputeRackUnit RackUnit { get; set;}
        public ComputeServerNode ServerNode { get; set;}
        public string Slot { get; set;}
        public string Dn { get; set;}
        public string Model { get; set;}
        public string NumIntf { get; set;}
        public string Presence { get; set;}
        public SwitchParameter Hierarchy { get; set;}
        public string Filter{ get; set;}
        public Hashtable XtraProperty{ get; set;}
    }

    private ComputeRackUnit rackUnit;
    /// <summary>
    /// This parameter is mandatory only in the RackUnit set. Binding it from the pipeline selects
    /// that set, and ProcessUcsTask then reads the rack unit's Dn as the prefix for the search.
    /// </summary>
    [Parameter(ParameterSetName = GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SET_RACK_UNIT, Mandatory = true, ValueFromPipeline = true)]
    [MoPatternAttribute("computeRackUnit", @"([^/]+)", @"sys/rack-unit-$1")]
    public ComputeRackUnit RackUnit {
        get {
            return this.rackUnit;
        }
        set {
            this.rackUnit = value;
        }
    }
    private ComputeServerNode serverNode;
    /// <summary>
    /// This parameter works like RackUnit but binds the ServerNode set. It is in a separate set, so
    /// a single binding cannot carry both a rack unit and a server node.
    /// </summary>
    [Parameter(ParameterSetName = GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SET_SERVER_NODE, Mandatory = true, ValueFromPipeline = true)]
    [MoPatternAttribute("computeServerNode", @"([^/]+)", @"sys/chassis-1/server-$1")]
    public ComputeServerNode ServerNode {
        get {
            return this.serverNode;
        }
        set {
            this.serverNode = value;
        }
    }
    private string slot;
    /// <summary>
    /// Position 1 lets the slot value be given without naming the parameter. The value is sent
    /// unchanged as an equality condition on the "slot" property.
    /// </summary>
    [Parameter(Position = 1)]
    public string Slot {
        get {
            return this.slot;
        }
        set {
            this.slot = value;
        }
    }
    /// <summary>
    /// Length is checked from 0 to 255 characters. When bound, the value becomes an exact "dn"
    /// equality condition. This is separate from the dn-prefix wildcard that comes from a piped
    /// parent.
    /// </summary>
    [Parameter]
    [Calranex.Ucs.Core.Cmdlets.Dn]
    [ValidateLength(0, 255)]
    public string Dn {
        get {
            return this.dn;
        }
        set {
            this.dn = value;
        }
    }
    private string dn; 
    private string model;
    [Parameter]
    public string Model {
        get {
            return this.model;
        }
        set {
            this.model = value;
        }
    }
    private string numIntf;
    /// <summary>
    /// The value is a string, not a number, and is compared as text in an EqFilter on "numIntf".
    /// </summary>
    [Parameter]
    public string NumIntf {
        get {
            return this.numIntf;
        }
        set {
            this.numIntf = value;
        }
    }
    private string presence;
    [Parameter]
    [ValidateSet("empty", "equipped", "missing", "not-supported", "unknown", IgnoreCase = false)]
    public string Presence {
        get {
            return this.presence;
        }
        set {
            this.presence = value;
        }
    }
    private SwitchParameter hierarchy;
    /// <summary>   
    /// Specifies whether to GetZalveroNetworkAdapterUnit with hierarchy or not
    /// </summary>   
    [Parameter]
    public SwitchParameter Hierarchy {
        get {
            return this.hierarchy;
        }
        set {
            this.hierarchy = value;
        }
    }
    private string filter;
    [Parameter(Mandatory = false)]
    public string Filter {
        get {
            return this.filter;
        }
        set {
            this.filter = value;
        }
    }
    
    private Hashtable xtraProperty;
    /// <summary>
    /// Exposing all supported properties in case customer needs to filter it. e.g., -Property @{"User Label"="sp1"} generates filter Xml element <eq class="" property="userLabel" value="sp1"/>
    /// </summary>   
    [Parameter]
    public Hashtable XtraProperty {
        get {
            return this.xtraProperty;
        }
        set {
            this.xtraProperty = value;
        }
    }

    /// <summary>
    /// Check and see what kind of action has to be performed.
    /// The value is verified in processUcsTask to figure out
    /// whether a resolve Class has to be performed or a resolve Dn.
    /// </summary>
    /// <param name="hUcs"></param>
    /// <param name="cmdletArgs"></param>
    /// <returns></returns>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
        // Returns Normal for every input, whatever arguments are bound.
        return UcsTaskType.Normal;
    }

    ///<summary>
    /// Builds the parameter list which is then either used in verifying a
    /// resolve class or a resolve DN request.
    /// </summary>
    /// <param name="hUcs"></param>
    /// <returns></returns>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
        // The parameter set name is copied so that ProcessUcsTask can decide whether to read the
        // dn prefix from RackUnit, from ServerNode or from neither.
        GetZalveroNetworkAdapterUnitArgs args = new GetZalveroNetworkAdapterUnitArgs();
        args.ParameterSetName = this.ParameterSetName;
        // Each bound parameter is copied and its bit is set. Unbound parameters keep their default
        // values, and their bits stay clear so that ProcessUcsTask ignores them.
        if (this.IsBound("RackUnit"))
        {
            args.RackUnit = rackUnit;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_RACK_UNIT;
        }
        if (this.IsBound("ServerNode"))
        {
            args.ServerNode = serverNode;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SERVER_NODE;
        }
        if (this.IsBound("Slot"))
        {
            args.Slot = slot;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SLOT;
        }
        if (this.IsBound("Dn"))
        {
            args.Dn = dn;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_DN;
        }
        if (this.IsBound("Model"))
        {
            args.Model = model;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_MODEL;
        }
        if (this.IsBound("NumIntf"))
        {
            args.NumIntf = numIntf;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_NUM_INTF;
        }
        if (this.IsBound("Presence"))
        {
            args.Presence = presence;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_PRESENCE;
        }
        if (this.IsBound("Hierarchy"))
        {
            args.Hierarchy = hierarchy;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_HIERARCHY;
        }
        if (this.IsBound("Filter"))
        {
            args.Filter = filter;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_FILTER;
        }
        if (this.IsBound("XtraProperty"))
        {
            args.XtraProperty = xtraProperty;
            args.BoundParameters |= GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_XTRA_PROPERTY;
        }
        return args;
    }

    /// <summary>
    /// In a few scenarios, the handle will not be supplied.
    /// e.g. New-UcsFirmwareVersion
    /// Override to employ a special method of handle deduction.
    /// </summary>
    /// <returns></returns>
    protected override BaseHandle[] DeductUcsHandle() {
        // The rack unit is checked before the server node. The first piped object that carries a
        // handle supplies the only handle. When neither carries one, the method returns null.
        if (rackUnit != null && rackUnit.GetHandle() != null) {
            return new BaseHandle[] { rackUnit.GetHandle() };
        }
        else if (serverNode != null && serverNode.GetHandle() != null) {
            return new BaseHandle[] { serverNode.GetHandle() };
        }
        else {
            return null;
        }    
    }

    /// <summary>
    /// Each args object in cmdletArgs must be a GetZalveroNetworkAdapterUnitArgs, because the
    /// foreach casts every element to that type. All args in the batch share the handle hUcs and
    /// are combined into one request.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
    
        // Despite its name, this holds the OR of the per-invocation condition groups. A result
        // matches when any one invocation's conditions are met.
        OrFilter andCond = new OrFilter();
        foreach (GetZalveroNetworkAdapterUnitArgs args in cmdletArgs) {
            string dn = null;
            // In the "All" set neither case matches, so dn stays null and no parent-prefix
            // wildcard is added.
            switch (args.ParameterSetName) {
                case GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SET_RACK_UNIT:
                    dn = args.RackUnit.Dn;
                    break;
                case GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SET_SERVER_NODE:
                    dn = args.ServerNode.Dn;
                    break;
            }
            
            // All conditions for one invocation go into this AND group, so every bound property
            // must match at the same time.
            AndFilter filter = new AndFilter();
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_DN)) {
                 filter.AddChild(new EqFilter() {Class = "networkAdapterUnit", Property = "dn", Value = args.Dn.ToString()});
            }
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_MODEL)) {
                 filter.AddChild(new EqFilter() {Class = "networkAdapterUnit", Property = "model", Value = args.Model.ToString()});
            }
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_NUM_INTF)) {
                 filter.AddChild(new EqFilter() {Class = "networkAdapterUnit", Property = "numIntf", Value = args.NumIntf.ToString()});
            }
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_PRESENCE)) {
                 filter.AddChild(new EqFilter() {Class = "networkAdapterUnit", Property = "presence", Value = args.Presence.ToString()});
            }
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_SLOT)) {
                 filter.AddChild(new EqFilter() {Class = "networkAdapterUnit", Property = "slot", Value = args.Slot.ToString()});
            }
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                // Each key is cast to string by the foreach, so a non-string key in the hashtable
                // throws an InvalidCastException here.
                foreach (string paramKey in args.XtraProperty.Keys) {
                    if (!string.IsNullOrEmpty(paramKey)) {
                        filter.AddChild(new EqFilter(){Class = "networkAdapterUnit", Property = CmdletUtils.FirstCharLower(paramKey), Value = args.XtraProperty[paramKey] == null ? "" : args.XtraProperty[paramKey].ToString()});
                    }
                }
            }
            // The parent dn is regex-escaped and then anchored as a prefix with a trailing slash.
            // For example, "sys/rack-unit-1" becomes "^sys/rack-unit-1/". That matches
            // "sys/rack-unit-1/adaptor-1" but not "sys/rack-unit-10/...".
            if (!string.IsNullOrEmpty(dn)) {
                filter.AddChild(new WcardFilter() {Class = "networkAdapterUnit", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) +
 "/" });
            }
            
            if (args.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_FILTER)) {
                // The user-supplied filter string is converted into a filter tree, adjusted by
                // FixFilter and then added as a single child of this invocation's AND group.
                AbstractFilter cond = CmdletUtils.ConvertToAbstractFilter(args.Filter, "networkAdapterUnit");
                // The cast assumes the handle is an ZalveroHandle. Any other handle type throws
                // InvalidCastException.
                CmdletUtils.FixFilter(cond, "networkAdapterUnit", ((ZalveroHandle)hUcs).ModelType == ModelType.UCSB_Series);
                filter.AddChild(cond);
            }
            // A group with two or more conditions is passed through HandleFilterMaxComponentLimit
            // before it is added. A single condition is moved into the OR directly, which avoids a
            // one-child AND. An invocation with no conditions adds nothing to the OR.
            if (filter.GetChildCount() > 1) {
                andCond.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            } else if (filter.GetChildCount() == 1) {
                foreach (AbstractFilter andChild in filter.GetChild<AbstractFilter>()) {
                    andCond.AddChild(andChild);
                }
            }
        }
        // The same collapse is applied at the top level: several alternatives are passed through
        // HandleFilterMaxComponentLimit, and a single alternative is placed directly under the
        // FilterFilter. When no invocation produced a condition, filterCond stays null.
        FilterFilter filterCond = null;
        if (andCond.GetChildCount() > 1) {
            filterCond = new FilterFilter();
            filterCond.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andCond));
        } else if (andCond.GetChildCount() == 1) {
            filterCond = new FilterFilter();
            foreach (AbstractFilter child in andCond.GetChild<AbstractFilter>()) {
                filterCond.AddChild(child);
            }
        }
        // Only the first args object is read here. Its Hierarchy bit alone decides the flag for
        // the whole merged request.
        GetZalveroNetworkAdapterUnitArgs tempArgs = cmdletArgs[0] as GetZalveroNetworkAdapterUnitArgs;
        {             
            // The hierarchy flag is sent as the string "true" or "false", and it is set only from
            // whether the switch was bound.
            ConfigResolveClass inObj = MethodFactory.ConfigResolveClass(hUcs, "networkAdapterUnit", filterCond, (tempArgs.IsBound(GetZalveroNetworkAdapterUnitArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            // The response is handled with NetworkAdapterUnit as the expected type.
            CmdletUtils.HandleConfigResolveClass<NetworkAdapterUnit>(task, hUcs, inObj, cb);
            return;
        }
    }

    /// <summary>
    /// Forwards the batch, together with the inherited cb member, to the static builder.
    /// </summary>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
} /* class GetZalveroNetworkAdapterUnit */

}

namespace Calranex.Zalvero.Cmdlets {

/// <summary>
/// This cmdlet lists the one-time boot device setting, optionally scoped to a piped rack unit or
/// server node. Its query logic mirrors GetZalveroNetworkAdapterUnit.
/// </summary>
[Cmdlet(VerbsCommon.Get, "ZalveroOneTimeBootDevice", DefaultParameterSetName = GetZalveroOneTimeBootDevice.GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SET_ALL)]
[OutputType(typeof(OneTimeBootDevice), typeof(ManagedObject))]
public class GetZalveroOneTimeBootDevice : ZalveroConnCmdlet {
    /// <summary>
    /// VERB and NOUN repeat the names in the Cmdlet attribute.
    /// </summary>
    private const string VERB = "Get";
    private const string NOUN = "ZalveroOneTimeBootDevice";

    /// <summary>
    /// The flag layout differs from the adapter cmdlet: Device takes bit 1 &lt;&lt; 2, and the
    /// flags run up to XtraProperty at 1 &lt;&lt; 7 = 128. The bits are private to this args type.
    /// </summary>
    protected class GetZalveroOneTimeBootDeviceArgs : UcsCmdletArgs {
        public GetZalveroOneTimeBootDeviceArgs() : base() { }
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
        public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
        public const ulong ARGS_PARAM_RACK_UNIT = 1;
        public const ulong ARGS_PARAM_SERVER_NODE = (1 << 1);
        public const ulong ARGS_PARAM_DEVICE = (1 << 2);
        public const ulong ARGS_PARAM_DN = (1 << 3);
        public const ulong ARGS_PARAM_NAME = (1 << 4);
        public const ulong ARGS_PARAM_HIERARCHY = (1 << 5);
        public const ulong ARGS_PARAM_FILTER = (1 << 6);
        public const ulong ARGS_PARAM_XTRA_PROPERTY = (1 << 7);
        public ComputeRackUnit RackUnit { get; set;}
        public ComputeServerNode ServerNode { get; set;}
        public string Device { get; set;}
        public string Dn { get; set;}
        public string Name { get; set;}
        public SwitchParameter Hierarchy { get; set;}
        public string Filter{ get; set;}
        public Hashtable XtraProperty{ get; set;}
    }

    private ComputeRackUnit rackUnit;
    /// <summary>
    /// Binding a rack unit selects the RackUnit set. Its Dn then limits results to objects below
    /// that rack unit.
    /// </summary>
    [Parameter(ParameterSetName = GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SET_RACK_UNIT, Mandatory = true, ValueFromPipeline = true)]
    [MoPatternAttribute("computeRackUnit", @"([^/]+)", @"sys/rack-unit-$1")]
    public ComputeRackUnit RackUnit {
        get {
            return this.rackUnit;
        }
        set {
            this.rackUnit = value;
        }
    }
    private ComputeServerNode serverNode;
    /// <summary>
    /// Binding a server node selects the ServerNode set. Its Dn scopes the search in the same way,
    /// through the "^dn/" wildcard.
    /// </summary>
    [Parameter(ParameterSetName = GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SET_SERVER_NODE, Mandatory = true, ValueFromPipeline = true)]
    [MoPatternAttribute("computeServerNode", @"([^/]+)", @"sys/chassis-1/server-$1")]
    public ComputeServerNode ServerNode {
        get {
            return this.serverNode;
        }
        set {
            this.serverNode = value;
        }
    }
    private string device;
    /// <summary>
    /// The allowed values are checked case-sensitively. A bound value is sent as an equality
    /// condition on "device".
    /// </summary>
    [Parameter]
    [ValidateSet("huu", "hv", "none", "scu", IgnoreCase = false)]
    public string Device {
        get {
            return this.device;
        }
        set {
            this.device = value;
        }
    }
    [Parameter]
    [Calranex.Ucs.Core.Cmdlets.Dn]
    [ValidateLength(0, 255)]
    public string Dn {
        get {
            return this.dn;
        }
        set {
            this.dn = value;
        }
    }
    private string dn; 
    private string name;
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            this.name = value;
        }
    }
    private SwitchParameter hierarchy;
    /// <summary>   
    /// Specifies whether to GetZalveroOneTimeBootDevice with hierarchy or not
    /// </summary>   
    [Parameter]
    public SwitchParameter Hierarchy {
        get {
            return this.hierarchy;
        }
        set {
            this.hierarchy = value;
        }
    }
    private string filter;
    [Parameter(Mandatory = false)]
    public string Filter {
        get {
            return this.filter;
        }
        set {
            this.filter = value;
        }
    }
    
    private Hashtable xtraProperty;
    /// <summary>
    /// Exposing all supported properties in case customer needs to filter it. e.g., -Property @{"User Label"="sp1"} generates filter Xml element <eq class="" property="userLabel" value="sp1"/>
    /// </summary>   
    [Parameter]
    public Hashtable XtraProperty {
        get {
            return this.xtraProperty;
        }
        set {
            this.xtraProperty = value;
        }
    }

    /// <summary>
    /// Check and see what kind of action has to be performed.
    /// The value is verified in processUcsTask to figure out
    /// whether a resolve Class has to be performed or a resolve Dn.
    /// </summary>
    /// <param name="hUcs"></param>
    /// <param name="cmdletArgs"></param>
    /// <returns></returns>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
        // Returns Normal for every input.
        return UcsTaskType.Normal;
    }

    ///<summary>
    /// Builds the parameter list which is then either used in verifying a
    /// resolve class or a resolve DN request.
    /// </summary>
    /// <param name="hUcs"></param>
    /// <returns></returns>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
        GetZalveroOneTimeBootDeviceArgs args = new GetZalveroOneTimeBootDeviceArgs();
        // The parameter set name is stored so that ProcessUcsTask can choose which piped object's
        // Dn becomes the search prefix.
        args.ParameterSetName = this.ParameterSetName;
        // Only parameters reported as bound are copied, and each sets its own bit in
        // BoundParameters.
        if (this.IsBound("RackUnit"))
        {
            args.RackUnit = rackUnit;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_RACK_UNIT;
        }
        if (this.IsBound("ServerNode"))
        {
            args.ServerNode = serverNode;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SERVER_NODE;
        }
        if (this.IsBound("Device"))
        {
            args.Device = device;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_DEVICE;
        }
        if (this.IsBound("Dn"))
        {
            args.Dn = dn;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_DN;
        }
        if (this.IsBound("Name"))
        {
            args.Name = name;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_NAME;
        }
        if (this.IsBound("Hierarchy"))
        {
            args.Hierarchy = hierarchy;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_HIERARCHY;
        }
        if (this.IsBound("Filter"))
        {
            args.Filter = filter;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_FILTER;
        }
        if (this.IsBound("XtraProperty"))
        {
            args.XtraProperty = xtraProperty;
            args.BoundParameters |= GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_XTRA_PROPERTY;
        }
        return args;
    }

    /// <summary>
    /// In a few scenarios, the handle will not be supplied.
    /// e.g. New-UcsFirmwareVersion
    /// Override to employ a special method of handle deduction.
    /// </summary>
    /// <returns></returns>
    protected override BaseHandle[] DeductUcsHandle() {
        // A rack unit that carries a handle takes precedence over a server node. When neither
        // carries a handle, the method returns null.
        if (rackUnit != null && rackUnit.GetHandle() != null) {
            return new BaseHandle[] { rackUnit.GetHandle() };
        }
        else if (serverNode != null && serverNode.GetHandle() != null) {
            return new BaseHandle[] { serverNode.GetHandle() };
        }
        else {
            return null;
        }    
    }

    /// <summary>
    /// This method matches the adapter version, except that the class name is "oneTimeBootDevice"
    /// and the condition properties are device, dn and name.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
    
        // This holds the OR of the per-invocation groups, although it is named andCond.
        OrFilter andCond = new OrFilter();
        foreach (GetZalveroOneTimeBootDeviceArgs args in cmdletArgs) {
            string dn = null;
            switch (args.ParameterSetName) {
                case GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SET_RACK_UNIT:
                    dn = args.RackUnit.Dn;
                    break;
                case GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_SET_SERVER_NODE:
                    dn = args.ServerNode.Dn;
                    break;
            }
            
            AndFilter filter = new AndFilter();
            // Each bound property adds one equality condition to this invocation's AND group.
            if (args.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_DEVICE)) {
                 filter.AddChild(new EqFilter() {Class = "oneTimeBootDevice", Property = "device", Value = args.Device.ToString()});
            }
            if (args.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_DN)) {
                 filter.AddChild(new EqFilter() {Class = "oneTimeBootDevice", Property = "dn", Value = args.Dn.ToString()});
            }
            if (args.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_NAME)) {
                 filter.AddChild(new EqFilter() {Class = "oneTimeBootDevice", Property = "name", Value = args.Name.ToString()});
            }
            if (args.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                // Empty or null keys are skipped, a null value is sent as "", and a non-string key
                // throws when the foreach casts it.
                foreach (string paramKey in args.XtraProperty.Keys) {
                    if (!string.IsNullOrEmpty(paramKey)) {
                        filter.AddChild(new EqFilter(){Class = "oneTimeBootDevice", Property = CmdletUtils.FirstCharLower(paramKey), Value = args.XtraProperty[paramKey] == null ? "" : args.XtraProperty[paramKey].ToString()});
                    }
                }
            }
            // For example, a piped node with Dn "sys/chassis-1/server-2" produces the wildcard
            // "^sys/chassis-1/server-2/". That matches only objects below that server.
            if (!string.IsNullOrEmpty(dn)) {
                filter.AddChild(new WcardFilter() {Class = "oneTimeBootDevice", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) +
 "/" });
            }
            
            if (args.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_FILTER)) {
                AbstractFilter cond = CmdletUtils.ConvertToAbstractFilter(args.Filter, "oneTimeBootDevice");
                // The handle must be an ZalveroHandle, or this cast throws.
                CmdletUtils.FixFilter(cond, "oneTimeBootDevice", ((ZalveroHandle)hUcs).ModelType == ModelType.UCSB_Series);
                filter.AddChild(cond);
            }
            // A group with several conditions is passed through HandleFilterMaxComponentLimit, a
            // group with one condition is added directly, and an empty group contributes nothing.
            if (filter.GetChildCount() > 1) {
                andCond.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            } else if (filter.GetChildCount() == 1) {
                foreach (AbstractFilter andChild in filter.GetChild<AbstractFilter>()) {
                    andCond.AddChild(andChild);
                }
            }
        }
        // filterCond stays null when no invocation produced any condition. Otherwise it wraps
        // either the single alternative or the limited OR.
        FilterFilter filterCond = null;
        if (andCond.GetChildCount() > 1) {
            filterCond = new FilterFilter();
            filterCond.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andCond));
        } else if (andCond.GetChildCount() == 1) {
            filterCond = new FilterFilter();
            foreach (AbstractFilter child in andCond.GetChild<AbstractFilter>()) {
                filterCond.AddChild(child);
            }
        }
        // Only the first args object's Hierarchy bit is read, and it applies to the whole merged
        // request.
        GetZalveroOneTimeBootDeviceArgs tempArgs = cmdletArgs[0] as GetZalveroOneTimeBootDeviceArgs;
        {             
            // The flag is "true" whenever Hierarchy was bound.
            ConfigResolveClass inObj = MethodFactory.ConfigResolveClass(hUcs, "oneTimeBootDevice", filterCond, (tempArgs.IsBound(GetZalveroOneTimeBootDeviceArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            // The response is handled with OneTimeBootDevice as the expected type.
            CmdletUtils.HandleConfigResolveClass<OneTimeBootDevice>(task, hUcs, inObj, cb);
            return;
        }
    }

    /// <summary>
    /// Forwards the batch to the static builder, together with the inherited cb member.
    /// </summary>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
} /* class GetZalveroOneTimeBootDevice */

}
