/*
 * Runs a PowerShell query for vnicIPv4StaticRoute objects over a UCS Central connection. For each
 * invocation, GetCmdletArgs copies the parameters PowerShell reports as bound into an args object
 * and sets one bit per parameter. ProcessUcsTask then takes an array of these args objects. It
 * ANDs each object's conditions into one block, ORs the blocks together and sends one
 * class-resolve request, whose results HandleConfigResolveClass processes. A piped VnicIPv4If
 * supplies the connection handle and limits the results to routes under its Dn.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Collections;
using System.Management.Automation;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets{
    [Cmdlet(VerbsCommon.Get, "UcsCentralVnicIPv4StaticRoute", DefaultParameterSetName = "All")]
	[OutputType(typeof(VnicIPv4StaticRoute),typeof(ManagedObject))]
    public class GetUcsCentralVnicIPv4StaticRoute : UcsCentralConnCmdlet{
		/// <summary>
		/// Holds one invocation's parameter values. BoundParameters records which of them were
		/// actually supplied, so an unset value is never mistaken for one the user passed.
		/// </summary>
		protected class GetUcsCentralVnicIPv4StaticRouteArgs : UcsCmdletArgs {
			//Parameter Set Names.
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_VNIC_IPV4_IF = "VnicIPv4If";
			
			/// <summary>
			/// Each constant is a distinct power of two, so the constants can be OR-ed into
			/// BoundParameters and tested one at a time with IsBound. A new parameter needs the
			/// next unused bit, 1024.
			/// </summary>
			public const ulong ARGS_PARAM_VNIC_IPV4_IF = 1UL;
			public const ulong ARGS_PARAM_ADDR = 2UL;
			public const ulong ARGS_PARAM_DEF_GW = 4UL;
			public const ulong ARGS_PARAM_DN = 8UL;
			public const ulong ARGS_PARAM_GW_ADDR = 16UL;
			public const ulong ARGS_PARAM_GW_SUBNET = 32UL;
			public const ulong ARGS_PARAM_SUBNET = 64UL;
			public const ulong ARGS_PARAM_HIERARCHY = 128UL;
			public const ulong ARGS_PARAM_FILTER = 256UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 512UL;
			public VnicIPv4If VnicIPv4If {get;set;}
			public string Addr {get;set;}
			public string DefGw {get;set;}
			public string Dn {get;set;}
			public string GwAddr {get;set;}
			public string GwSubnet {get;set;}
			public string Subnet {get;set;}
			public SwitchParameter Hierarchy {get;set;}
			public string Filter {get;set;}
			public Hashtable XtraProperty {get;set;}
		}
		
		private const string VERB = "Get";
    private const string NOUN = "UcsCentralVnicIPv4StaticRoute";
		
		#region Managed Object Properties
		private VnicIPv4If vnicIPv4If;
		/// <summary>
		/// This parameter is mandatory only in the VnicIPv4If set. Under the default All set no
		/// parent restriction is added.
		/// </summary>
		[Parameter(ParameterSetName = "VnicIPv4If", Mandatory=true, ValueFromPipeline=true)]
		public VnicIPv4If VnicIPv4If {
			get {
				return vnicIPv4If;
			}
			set {
				vnicIPv4If = value;
			}
		}
		
		private string addr;
		[Parameter(Position=1)][ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string Addr {
			get {
				return addr;
			}
			set {
				addr = value;
			}
		}
		
		private string defGw;
		[Parameter][ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string DefGw {
			get {
				return defGw;
			}
			set {
				defGw = value;
			}
		}
		
		private string dn;
		/// <summary>
		/// When bound, this value is matched by exact equality on dn. The separate prefix match
		/// from VnicIPv4If does not use it.
		/// </summary>
		[Parameter][ValidateLength(0,256)]
		public string Dn {
			get {
				return dn;
			}
			set {
				dn = value;
			}
		}
		
		private string gwAddr;
		[Parameter][ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string GwAddr {
			get {
				return gwAddr;
			}
			set {
				gwAddr = value;
			}
		}
		
		private string gwSubnet;
		[Parameter][ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string GwSubnet {
			get {
				return gwSubnet;
			}
			set {
				gwSubnet = value;
			}
		}
		
		private string subnet;
		[Parameter][ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string Subnet {
			get {
				return subnet;
			}
			set {
				subnet = value;
			}
		}
		
		#endregion
		
		private SwitchParameter hierarchy;
		[Parameter]
		public SwitchParameter Hierarchy {
			get {
				return hierarchy;
			}
			set {
				hierarchy = value;
			}
		}
		
		private string filter;
    [Parameter]
    public string Filter {
			get {
				return filter;
			}
			set {
				filter = value;
			}
		}
		
		private Hashtable xtraProperty;
		[Parameter]
		public Hashtable XtraProperty {
			get {
				return xtraProperty;
			}
			set {
				xtraProperty = value;
			}
		}

        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // This method returns PROPERTY_VALIDATE whatever handle or arguments it is given.
            return UcsTaskType.PROPERTY_VALIDATE;
  
        }

        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Each args object adds at most one entry here. An args object with no filtering
			// parameters bound adds nothing.
			OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs) {
				// Every entry must be this cmdlet's args type. Otherwise the as-cast yields null
				// and the following IsBound call throws.
				GetUcsCentralVnicIPv4StaticRouteArgs argsObj = arg as GetUcsCentralVnicIPv4StaticRouteArgs;
				string psDn = null;
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_VNIC_IPV4_IF)){
					psDn = ((ManagedObject) argsObj.VnicIPv4If).Dn;
				}
				AndFilter filterBlock = new AndFilter();
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_ADDR)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "addr",
						Value = argsObj.Addr.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_DEF_GW)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "defGw",
						Value = argsObj.DefGw.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_DN)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "dn",
						Value = argsObj.Dn.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_GW_ADDR)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "gwAddr",
						Value = argsObj.GwAddr.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_GW_SUBNET)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "gwSubnet",
						Value = argsObj.GwSubnet.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_SUBNET)) {
					filterBlock.AddChild(new EqFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "subnet",
						Value = argsObj.Subnet.ToString()});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					// Each non-empty key becomes an equality condition on the property named by
					// CmdletUtils.FirstCharLower(key). A null value is compared as the empty
					// string, and an empty key is skipped.
					foreach (string key in argsObj.XtraProperty.Keys) {
						if (!string.IsNullOrEmpty(key)) {
							filterBlock.AddChild(new EqFilter {
								Class = "vnicIPv4StaticRoute",
								Property = CmdletUtils.FirstCharLower(key),
								Value = argsObj.XtraProperty[key] == null ? "" : argsObj.XtraProperty[key].ToString() });
						}
					}
			}
				// The value is a regular expression. The leading ^ and trailing / restrict matches
				// to descendants of the interface. For a parent Dn "a/b", the dn "a/b/c" matches
				// but "a/bc" and "a/b" itself do not. Regex.Escape makes characters such as dots
				// in the Dn literal.
				if (!string.IsNullOrEmpty(psDn)) {
					filterBlock.AddChild(new WcardFilter {
						Class = "vnicIPv4StaticRoute",
						Property = "dn",
						Value = "^" + Regex.Escape(psDn) + "/"});
				}
				if(argsObj.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_FILTER)) {
					// Free-form filter text is converted and then passed through FixFilter for
					// this class. The result is ANDed with the other conditions of the same args
					// object.
					AbstractFilter raw = CmdletUtils.ConvertToAbstractFilter(argsObj.Filter, "vnicIPv4StaticRoute");
					CmdletUtils.FixFilter(raw, "vnicIPv4StaticRoute");
					filterBlock.AddChild(raw);
				}
				// With two or more conditions, the whole AND block goes through
				// HandleFilterMaxComponentLimit. A single condition is added directly without an
				// AND wrapper, and an empty block adds nothing.
				if (filterBlock.GetChildCount() > 1) {
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterBlock));
				}
				else if (filterBlock.GetChildCount() == 1) {
					foreach(AbstractFilter filterChild in filterBlock.GetChild<AbstractFilter>()){
						orFilter.AddChild(filterChild);
					}
				}
			}
			// This stays null when no args object contributed a condition, and the null is passed
			// as the request's filter. The same collapse as above applies: a lone OR entry is used
			// directly.
			FilterFilter filter = null;
			if (orFilter.GetChildCount() > 1) {
				filter = new FilterFilter();
				filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1) {
				filter = new FilterFilter();
				foreach (AbstractFilter filterChild in orFilter.GetChild<AbstractFilter>()) {
					filter.AddChild(filterChild);
				}
			}
			// Hierarchy is read only from the first args object, so its value in later objects has
			// no effect. An empty cmdletArgs array makes this indexing throw.
			GetUcsCentralVnicIPv4StaticRouteArgs firstCmdArgs = cmdletArgs[0] as GetUcsCentralVnicIPv4StaticRouteArgs;
			// The hierarchy flag is sent as the string "true" or "false", depending on whether
			// Hierarchy was bound.
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
				hUcs, 
				"vnicIPv4StaticRoute",
				filter, 
                firstCmdArgs.IsBound(GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
				cb.DumpXml,
				null,
				null,
				0,
				0
			);
			CmdletUtils.HandleConfigResolveClass<VnicIPv4StaticRoute>(task, hUcs, configResolveClass, cb);
		}
        /// <summary>
        /// Only parameters PowerShell reports as bound are copied, and each copy sets its matching
        /// bit. For example, passing -Dn "" explicitly still sets the bit and produces a dn equals
        /// "" condition.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
		    GetUcsCentralVnicIPv4StaticRouteArgs args = new GetUcsCentralVnicIPv4StaticRouteArgs();
		    // The parameter set name is carried along with the values.
		    args.ParameterSetName = ParameterSetName; 
			if(IsBound("VnicIPv4If")){
				args.VnicIPv4If = vnicIPv4If;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_VNIC_IPV4_IF;
			}
			if(IsBound("Addr")){
				args.Addr = addr;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_ADDR;
			}
			if(IsBound("DefGw")){
				args.DefGw = defGw;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_DEF_GW;
			}
			if(IsBound("Dn")){
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_DN;
			}
			if(IsBound("GwAddr")){
				args.GwAddr = gwAddr;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_GW_ADDR;
			}
			if(IsBound("GwSubnet")){
				args.GwSubnet = gwSubnet;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_GW_SUBNET;
			}
			if(IsBound("Subnet")){
				args.Subnet = subnet;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_SUBNET;
			}
			if(IsBound("Hierarchy")){
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_HIERARCHY;
			}
			if(IsBound("Filter")){
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_FILTER;
			}
			if(IsBound("XtraProperty")){
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralVnicIPv4StaticRouteArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
		    return args;
		}
		protected override BaseHandle[] DeductUcsHandle() {
            // The query is routed to the handle of the piped interface. Null is returned when
            // there is no interface or it has no handle.
            if(null != vnicIPv4If && null != vnicIPv4If.GetHandle()) {
                return new[] {  vnicIPv4If.GetHandle() };
            }
            return null;
        }
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			// The method forwards to the static ProcessUcsTask, passing the cb control block.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
    }
}
