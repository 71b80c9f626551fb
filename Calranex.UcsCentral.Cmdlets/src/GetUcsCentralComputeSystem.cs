/*
 * Implements a PowerShell Get cmdlet that asks a UCS Central connection for objects of class
 * computeSystem and narrows them by the parameters the caller supplied. PowerShell binds each
 * parameter into a private field, then GetCmdletArgs copies only the bound ones into a
 * GetUcsCentralComputeSystemArgs object and sets one bit per parameter in BoundParameters. The
 * base class can gather several such argument objects, and ProcessUcs hands the whole array to
 * ProcessUcsTask. ProcessUcsTask turns each object into an AND of equality conditions, joins the
 * objects with an OR, wraps the result in a FilterFilter, issues one ConfigResolveClass query and
 * passes the reply to CmdletUtils.HandleConfigResolveClass typed as ComputeSystem.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default parameter set is the "All" constant of the nested argument class, which is the
    /// only set named here, so every parameter below belongs to it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,"UcsCentralComputeSystem",DefaultParameterSetName = GetUcsCentralComputeSystemArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(ComputeSystem), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralComputeSystem: UcsCentralConnCmdlet
    {

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeSystem";
        
        

        /// <summary>
        /// The backing fields keep whatever PowerShell bound, and unbound ones keep their defaults
        /// (0 or null). They reach the query only through the IsBound checks in GetCmdletArgs, so
        /// an Id of 0 becomes a filter only when -Id 0 is actually passed.
        /// </summary>
        private uint id;
        
        private string address;
        
        private ushort availablePhysicalCnt;
        
        private string descr;
        
        private string dn;
        
        private string fwOperState;
        
        private string fwPackName;
        
        private string fwPackageVersion;
        
        private string inventoryStatus;
        
        private ulong lastRefreshedTs;
        
        private ulong lastSubscribedTs;
        
        private string name;
        
        private string operGroupDn;
        
        private string owner;
        
        private string productFamily;
        
        private string refreshImmediateFlag;
        
        private ulong remoteFltAggr;
        
        private string site;
        
        private string subscribeStatus;
        
        private ushort totalPhysicalCnt;
        
        /// <summary>
        /// Holds the -Hierarchy switch; ProcessUcsTask reads only whether it was bound, and only
        /// from the first argument object.
        /// </summary>
        private SwitchParameter hierarchy;
        
        /// <summary>
        /// Raw filter expression text, converted into a filter tree for class computeSystem in
        /// ProcessUcsTask.
        /// </summary>
        private string filter;
 
        /// <summary>
        /// Extra property/value pairs, each of which becomes one more equality condition on
        /// computeSystem.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns add for every handle and argument set without inspecting either, so no bound
        /// parameter combination is ever rejected at this stage.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
          return UcsConnCmdlet.UcsTaskType.add;
        }
        
        /// <summary>
        /// Static so it depends only on its arguments; cmdletArgs must be non-empty (element 0 is
        /// read for Hierarchy) and each element must be a GetUcsCentralComputeSystemArgs, because
        /// the as-cast below gives null otherwise and the first IsBound call would then throw.
        /// </summary>
        protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // UcsOr filter to form the query resolver
            OrFilter filter = new OrFilter();
            // These locals are declared once and reassigned on each loop pass; andFilter in
            // particular is a fresh AndFilter per argument object, so conditions from different
            // objects never mix.
            GetUcsCentralComputeSystemArgs args;
            AndFilter andFilter;
            AbstractFilter convertedGarviliaFilter;
            foreach (var arg in cmdletArgs)
            {
                args = arg as GetUcsCentralComputeSystemArgs;
                // UcsAnd Filter for each array of arguments
                andFilter = new AndFilter();
                
                // Each bound parameter adds one EqFilter on computeSystem whose Value is the
                // parameter's ToString text. A string such as Address is sent as typed, and an
                // unbound parameter adds nothing.
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_ADDRESS))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "address", Value = args.Address.ToString()});
                }
                
                // Numeric parameters are compared as decimal text: -AvailablePhysicalCnt 4
                // produces Property availablePhysicalCnt with Value "4".
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_AVAILABLE_PHYSICAL_CNT))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "availablePhysicalCnt", Value = args.AvailablePhysicalCnt.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "descr", Value = args.Descr.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "dn", Value = args.Dn.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_OPER_STATE))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "fwOperState", Value = args.FwOperState.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_PACK_NAME))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "fwPackName", Value = args.FwPackName.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_PACKAGE_VERSION))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "fwPackageVersion", Value = args.FwPackageVersion.ToString()});
                }
                
                // Id is a uint, so -Id 42 becomes Value "42"; the same conversion applies to the
                // ulong timestamps and RemoteFltAggr below.
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "id", Value = args.Id.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_INVENTORY_STATUS))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "inventoryStatus", Value = args.InventoryStatus.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_LAST_REFRESHED_TS))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "lastRefreshedTs", Value = args.LastRefreshedTs.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_LAST_SUBSCRIBED_TS))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "lastSubscribedTs", Value = args.LastSubscribedTs.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "name", Value = args.Name.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_OPER_GROUP_DN))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "operGroupDn", Value = args.OperGroupDn.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_OWNER))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "owner", Value = args.Owner.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_PRODUCT_FAMILY))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "productFamily", Value = args.ProductFamily.ToString()});
                }
                
                // The flag is forwarded exactly as spelled, so "yes" and "true" reach the query as
                // different strings; nothing in this method maps one onto the other.
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_REFRESH_IMMEDIATE_FLAG))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "refreshImmediateFlag", Value = args.RefreshImmediateFlag.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_REMOTE_FLT_AGGR))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "remoteFltAggr", Value = args.RemoteFltAggr.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_SITE))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "site", Value = args.Site.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_SUBSCRIBE_STATUS))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "subscribeStatus", Value = args.SubscribeStatus.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_TOTAL_PHYSICAL_CNT))
                {
                    andFilter.AddChild(
                            new EqFilter { Class = "computeSystem", Property = "totalPhysicalCnt", Value = args.TotalPhysicalCnt.ToString()});
                }
                // Each Hashtable key must be a string, since the foreach casts every key to string
                // and throws InvalidCastException on any other type. Null or empty keys are
                // skipped, the key passes through CmdletUtils.FirstCharLower before becoming the
                // property name, and a null value is sent as "", so @{Serial=$null} adds one
                // condition with an empty Value.
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propKey in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propKey))
                        {
                            andFilter.AddChild(
                                new EqFilter
                                {
                                    Class = "computeSystem", 
                                    Property = CmdletUtils.FirstCharLower(propKey), 
                                    Value = (args.XtraProperty[propKey] == null) ? "" : args.XtraProperty[propKey].ToString()
                                });
                        }
                    }
                }
                // The parsed -Filter tree is added as one more AND child, so -Filter and -Name
                // together require both to match. CmdletUtils.FixFilter is applied to the
                // converted tree before it is attached.
                if (args.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_FILTER))
                {
                    convertedGarviliaFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "computeSystem");
                    CmdletUtils.FixFilter(convertedGarviliaFilter, "computeSystem");
                    andFilter.AddChild(convertedGarviliaFilter);
                }
                
                // With two or more conditions, the AND goes through
                // CmdletUtils.HandleFilterMaxComponentLimit with the handle before joining the OR.
                // With exactly one, that child is added directly without an AND wrapper. With
                // none, this argument object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // GetChild returns the AND's children as AbstractFilter; since the count is 1
                    // here, this loop moves exactly one condition into the OR.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
            }
            // finalFilter stays null when no argument object produced any condition, and that null
            // is what ConfigResolveClass receives.
            FilterFilter finalFilter = null;
            // The same collapse applies one level up. Two argument objects that each bind Name
            // leave two OR children, which are passed through HandleFilterMaxComponentLimit and
            // wrapped in a FilterFilter. A single surviving condition is wrapped directly, without
            // an OR node.
            if (filter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                finalFilter = new FilterFilter();
                foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                {
                    finalFilter.AddChild(child);
                }
            }
            // Hierarchy is taken only from the first argument object, and the test is whether that
            // parameter was bound rather than the switch's value; the result is sent as the text
            // "true" or "false".
            GetUcsCentralComputeSystemArgs argsToUse = cmdletArgs[0] as GetUcsCentralComputeSystemArgs;
            // One query covers every argument object. The arguments are the handle, class name,
            // combined filter, hierarchy text, the control block's DumpXml setting, two nulls and
            // two zeros.
            var query = MethodFactory.ConfigResolveClass(
                hUcs, 
                "computeSystem", 
                finalFilter, 
                argsToUse.IsBound(GetUcsCentralComputeSystemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                cb.DumpXml, 
                null, 
                null,
                0,
                0);
            // The reply is processed by CmdletUtils.HandleConfigResolveClass typed as
            // ComputeSystem, together with the same task and control block used to build the
            // query.
            CmdletUtils.HandleConfigResolveClass<ComputeSystem>(task, hUcs, query, cb);
        }
 
        
        /// <summary>
        /// Position 1 lets Id be given without its name. A uint accepts 0 to 4294967295, so a
        /// negative number fails during binding, before any filter is built.
        /// </summary>
        [Parameter(Position=1)]
        public uint Id
        {
            get { return id; }
            set { id = value; }
        }
        
        /// <summary>
        /// ValidateLength(0, 510) accepts the empty string as well as up to 510 characters; the
        /// same limit guards FwPackName, FwPackageVersion, Owner and Site.
        /// </summary>
        [Parameter]
                
        [ValidateLength(0, 510)]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        
        /// <summary>
        /// A ushort accepts 0 to 65535, so a value like 70000 fails conversion during binding,
        /// before this setter runs; TotalPhysicalCnt has the same range.
        /// </summary>
        [Parameter]
        public ushort AvailablePhysicalCnt
        {
            get { return availablePhysicalCnt; }
            set { availablePhysicalCnt = value; }
        }
        
        /// <summary>
        /// The pattern allows 0 to 256 characters from the listed punctuation, space, letters and
        /// digits: "rack 1 (lab)" passes, while a tab or a double quote is rejected.
        /// </summary>
        [Parameter]
            
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        
        /// <summary>
        /// Up to 256 characters, empty allowed; the value is matched whole against the dn property
        /// by an equality condition.
        /// </summary>
        [Parameter]
        
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        
        /// <summary>
        /// IgnoreCase = false makes the set case-sensitive, so "ready" is accepted and "Ready" is
        /// rejected before reaching the filter; the other ValidateSet parameters behave the same
        /// way.
        /// </summary>
        [Parameter]
        [ValidateSet(
               "failed"       ,        "in-progress"       ,        "pending-user-ack"       ,        "ready"       ,        "scheduled"       ,        "start-pending-ext-permission"         , IgnoreCase = false)]
        public string FwOperState
        {
            get { return fwOperState; }
            set { fwOperState = value; }
        }
        
        [Parameter]
        
        [ValidateLength(0, 510)]
        public string FwPackName
        {
            get { return fwPackName; }
            set { fwPackName = value; }
        }
        
        [Parameter]
        
        [ValidateLength(0, 510)]
        public string FwPackageVersion
        {
            get { return fwPackageVersion; }
            set { fwPackageVersion = value; }
        }
        
        /// <summary>
        /// Only the three listed lowercase values are accepted for InventoryStatus.
        /// </summary>
        [Parameter]
        [ValidateSet(
               "in-progress"       ,        "ok"       ,        "throttled"         , IgnoreCase = false)]
        public string InventoryStatus
        {
            get { return inventoryStatus; }
            set { inventoryStatus = value; }
        }
        
        /// <summary>
        /// Any ulong is accepted and compared as exact decimal text, so a timestamp filter matches
        /// one value, not a range.
        /// </summary>
        [Parameter]
        public ulong LastRefreshedTs
        {
            get { return lastRefreshedTs; }
            set { lastRefreshedTs = value; }
        }
        
        [Parameter]
        public ulong LastSubscribedTs
        {
            get { return lastSubscribedTs; }
            set { lastSubscribedTs = value; }
        }
        
        /// <summary>
        /// Allows 0 to 16 characters from hyphen, dot, colon, underscore, letters and digits:
        /// "fi-a_01" passes, while "fi a" fails on the space and a 17-character name fails on
        /// length.
        /// </summary>
        [Parameter]
            
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        /// <summary>
        /// Same 256-character limit as Dn, with the empty string accepted.
        /// </summary>
        [Parameter]
        
        [ValidateLength(0, 256)]
        public string OperGroupDn
        {
            get { return operGroupDn; }
            set { operGroupDn = value; }
        }
        
        [Parameter]
        
        [ValidateLength(0, 510)]
        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }
        
        /// <summary>
        /// ProductFamily must be one of the three listed strings, with case matched exactly.
        /// </summary>
        [Parameter]
        [ValidateSet(
               "ucs-classic"       ,        "ucs-classic-3gen"       ,        "ucs-mini"         , IgnoreCase = false)]
        public string ProductFamily
        {
            get { return productFamily; }
            set { productFamily = value; }
        }
        
        /// <summary>
        /// ValidateSet accepts four spellings, and the chosen string is passed to the filter
        /// unchanged.
        /// </summary>
        [Parameter]
        [Boolean(true,true,false,false)]
        [ValidateSet(
               "false"       ,        "no"       ,        "true"       ,        "yes"         , IgnoreCase = false)]
        public string RefreshImmediateFlag
        {
            get { return refreshImmediateFlag; }
            set { refreshImmediateFlag = value; }
        }
        
        /// <summary>
        /// A ulong, compared as its decimal text like the other numeric filters.
        /// </summary>
        [Parameter]
        public ulong RemoteFltAggr
        {
            get { return remoteFltAggr; }
            set { remoteFltAggr = value; }
        }
        
        [Parameter]
        
        [ValidateLength(0, 510)]
        public string Site
        {
            get { return site; }
            set { site = value; }
        }
        
        /// <summary>
        /// Only "ok" or "pending" pass validation, with case matched exactly.
        /// </summary>
        [Parameter]
        [ValidateSet(
               "ok"       ,        "pending"         , IgnoreCase = false)]
        public string SubscribeStatus
        {
            get { return subscribeStatus; }
            set { subscribeStatus = value; }
        }
        
        [Parameter]
        public ushort TotalPhysicalCnt
        {
            get { return totalPhysicalCnt; }
            set { totalPhysicalCnt = value; }
        }

		/// <summary>
		/// SwitchParameter, so it is normally given as a bare -Hierarchy flag.
		/// </summary>
		[Parameter]
        public SwitchParameter Hierarchy
        {
          get { return hierarchy; }
          set { hierarchy = value; }
        }
        
        /// <summary>
        /// Free text with no validation attribute; parsing happens later through
        /// CmdletUtils.ConvertToAbstractFilter.
        /// </summary>
        [Parameter]
        public string Filter
        {
          get { return filter; }
          set { filter = value; }
        }
 
        /// <summary>
        /// Keys name extra computeSystem properties and values give the text to match; see
        /// ProcessUcsTask for how keys and null values are treated.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
          get { return xtraProperty; }
          set { xtraProperty = value; }
        }
        
        // Handle the passing of parameters and subsequent cmdlet workflow
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
        {
            // A new argument object is built on each call and carries only bound values. For
            // example, -Name fi-a -Dn sys/x sets Name and Dn and makes BoundParameters 2048 | 16 =
            // 2064, which is the bitmask that args.IsBound tests in ProcessUcsTask.
            GetUcsCentralComputeSystemArgs args = new GetUcsCentralComputeSystemArgs();
            
            // The parameter set name travels with the arguments, so code working from the argument
            // object alone can still see it.
            args.ParameterSetName = ParameterSetName;
            
            // IsBound is keyed by the PowerShell parameter name string, so renaming a property
            // requires changing this literal as well.
            if (IsBound("Id"))
            {
                args.Id = id;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_ID;
            }
            
            if (IsBound("Address"))
            {
                args.Address = address;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_ADDRESS;
            }
            
            if (IsBound("AvailablePhysicalCnt"))
            {
                args.AvailablePhysicalCnt = availablePhysicalCnt;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_AVAILABLE_PHYSICAL_CNT;
            }
            
            if (IsBound("Descr"))
            {
                args.Descr = descr;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_DESCR;
            }
            
            if (IsBound("Dn"))
            {
                args.Dn = dn;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("FwOperState"))
            {
                args.FwOperState = fwOperState;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_OPER_STATE;
            }
            
            if (IsBound("FwPackName"))
            {
                args.FwPackName = fwPackName;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_PACK_NAME;
            }
            
            if (IsBound("FwPackageVersion"))
            {
                args.FwPackageVersion = fwPackageVersion;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_FW_PACKAGE_VERSION;
            }
            
            if (IsBound("InventoryStatus"))
            {
                args.InventoryStatus = inventoryStatus;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_INVENTORY_STATUS;
            }
            
            if (IsBound("LastRefreshedTs"))
            {
                args.LastRefreshedTs = lastRefreshedTs;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_LAST_REFRESHED_TS;
            }
            
            if (IsBound("LastSubscribedTs"))
            {
                args.LastSubscribedTs = lastSubscribedTs;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_LAST_SUBSCRIBED_TS;
            }
            
            if (IsBound("Name"))
            {
                args.Name = name;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_NAME;
            }
            
            if (IsBound("OperGroupDn"))
            {
                args.OperGroupDn = operGroupDn;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_OPER_GROUP_DN;
            }
            
            if (IsBound("Owner"))
            {
                args.Owner = owner;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_OWNER;
            }
            
            if (IsBound("ProductFamily"))
            {
                args.ProductFamily = productFamily;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_PRODUCT_FAMILY;
            }
            
            if (IsBound("RefreshImmediateFlag"))
            {
                args.RefreshImmediateFlag = refreshImmediateFlag;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_REFRESH_IMMEDIATE_FLAG;
            }
            
            if (IsBound("RemoteFltAggr"))
            {
                args.RemoteFltAggr = remoteFltAggr;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_REMOTE_FLT_AGGR;
            }
            
            if (IsBound("Site"))
            {
                args.Site = site;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_SITE;
            }
            
            if (IsBound("SubscribeStatus"))
            {
                args.SubscribeStatus = subscribeStatus;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_SUBSCRIBE_STATUS;
            }
            
            if (IsBound("TotalPhysicalCnt"))
            {
                args.TotalPhysicalCnt = totalPhysicalCnt;  
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_TOTAL_PHYSICAL_CNT;
            }

            // Hierarchy is copied and flagged here like any other parameter, but ProcessUcsTask
            // looks only at its flag.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_HIERARCHY;
            }
            // The filter text is copied unparsed; conversion happens in ProcessUcsTask.
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable itself is assigned, not copied entry by entry.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralComputeSystemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        /// <summary>
        /// Returns null instead of an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle ()
        {
          return null;
        }
        
        /// <summary>
        /// Passes cb, a member this class inherits, to the static worker together with the task,
        /// handle and every collected argument set.
        /// </summary>
        protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
          ProcessUcsTask(task, hUcs, cmdletArgs, cb);  
        }

        /// <summary>
        /// Plain carrier for one invocation's values. A property is meaningful only when its bit is
        /// set in BoundParameters, which lets ProcessUcsTask tell "not given" apart from a default
        /// such as 0 or null.
        /// </summary>
        protected class GetUcsCentralComputeSystemArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            
            /// <summary>
            /// The 23 flags are distinct powers of two, from 2^0 = 1 up to 2^22 = 4194304, so any
            /// combination can be ORed without overlap. A new parameter would take 8388608UL and
            /// would also need a cmdlet property, an IsBound branch in GetCmdletArgs and a
            /// condition in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 1UL;
            public const ulong ARGS_PARAM_ADDRESS = 2UL;
            public const ulong ARGS_PARAM_AVAILABLE_PHYSICAL_CNT = 4UL;
            public const ulong ARGS_PARAM_DESCR = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_FW_OPER_STATE = 32UL;
            public const ulong ARGS_PARAM_FW_PACK_NAME = 64UL;
            public const ulong ARGS_PARAM_FW_PACKAGE_VERSION = 128UL;
            public const ulong ARGS_PARAM_INVENTORY_STATUS = 256UL;
            public const ulong ARGS_PARAM_LAST_REFRESHED_TS = 512UL;
            public const ulong ARGS_PARAM_LAST_SUBSCRIBED_TS = 1024UL;
            public const ulong ARGS_PARAM_NAME = 2048UL;
            public const ulong ARGS_PARAM_OPER_GROUP_DN = 4096UL;
            public const ulong ARGS_PARAM_OWNER = 8192UL;
            public const ulong ARGS_PARAM_PRODUCT_FAMILY = 16384UL;
            public const ulong ARGS_PARAM_REFRESH_IMMEDIATE_FLAG = 32768UL;
            public const ulong ARGS_PARAM_REMOTE_FLT_AGGR = 65536UL;
            public const ulong ARGS_PARAM_SITE = 131072UL;
            public const ulong ARGS_PARAM_SUBSCRIBE_STATUS = 262144UL;
            public const ulong ARGS_PARAM_TOTAL_PHYSICAL_CNT = 524288UL;
            public const ulong ARGS_PARAM_HIERARCHY = 1048576UL;
            public const ulong ARGS_PARAM_FILTER = 2097152UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4194304UL;
            
            /// <summary>
            /// These properties mirror the cmdlet's parameters type for type, so GetCmdletArgs can
            /// assign each field directly without conversion.
            /// </summary>
            public uint Id { get; set; }
            
            public string Address { get; set; }
            
            public ushort AvailablePhysicalCnt { get; set; }
            
            public string Descr { get; set; }
            
            public string Dn { get; set; }
            
            public string FwOperState { get; set; }
            
            public string FwPackName { get; set; }
            
            public string FwPackageVersion { get; set; }
            
            public string InventoryStatus { get; set; }
            
            public ulong LastRefreshedTs { get; set; }
            
            public ulong LastSubscribedTs { get; set; }
            
            public string Name { get; set; }
            
            public string OperGroupDn { get; set; }
            
            public string Owner { get; set; }
            
            public string ProductFamily { get; set; }
            
            public string RefreshImmediateFlag { get; set; }
            
            public ulong RemoteFltAggr { get; set; }
            
            public string Site { get; set; }
            
            public string SubscribeStatus { get; set; }
            
            public ushort TotalPhysicalCnt { get; set; }
            
            /// <summary>
            /// Stored for completeness; ProcessUcsTask reads only the Hierarchy flag bit, not this
            /// value.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            
            /// <summary>
            /// Unparsed filter text from -Filter; it is converted when the query is built.
            /// </summary>
            public string Filter { get; set; }
            
            /// <summary>
            /// Same Hashtable the cmdlet received, read entry by entry when the conditions are
            /// built.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }

    }
}
