/*
 * Three PowerShell Get cmdlets query UCS Central for objects of the classes procManager, procPrt
 * and procPrtCounts. Each cmdlet copies only the parameters the user actually bound into a nested
 * args object and marks them in a bit mask. ProcessUcs receives an array of such args objects.
 * ProcessUcsTask turns each one into an AND of equality conditions plus any parsed Filter string,
 * ORs those groups together, wraps the result in a FilterFilter and sends one ConfigResolveClass
 * request, whose response goes to CmdletUtils.HandleConfigResolveClass. The three classes share
 * this pattern and differ only in class name, filterable properties and flag values.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Every parameter is optional and the only set is the default "All", so a call with no
    /// parameters reaches the query with a null filter.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralProcManager", DefaultParameterSetName = "All")]
    [OutputType(typeof(ProcManager), typeof(ManagedObject))]
    public class GetUcsCentralProcManager : UcsCentralConnCmdlet
    {
        #region Cmdlet Cleanup
        const string VERB = "Get";
        const string NOUN = "UcsCentralProcManager";
        #endregion Cmdlet Cleanup

        /// <summary>
        /// Backing fields written by PowerShell parameter binding. GetCmdletArgs is the only
        /// reader, and it reads a field only when its parameter is reported as bound.
        /// </summary>
        private String dn;
        private SwitchParameter hierarchy;
        private String filter;
        private System.Collections.Hashtable xtraProperty;

        /// <summary>
        /// Returns the same task type for every call; neither the handle nor the args are
        /// inspected.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsAddDeleteTask;
        }

        /// <summary>
        /// Builds the query in three levels: conditions, then one group per args object, then the
        /// top-level filter. For example, one args object with Dn and Filter bound yields a
        /// two-child AND group. That group becomes the single OR child and is moved straight into
        /// the FilterFilter. Every element of cmdletArgs must be a GetUcsCentralProcManagerArgs,
        /// because the foreach casts each one to that type.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            //OrFilter filter for managed objects
            OrFilter orFilter = new OrFilter();
            //Iterate for all the passed parameters(cmdlet args)
            foreach (GetUcsCentralProcManagerArgs cmdletArg in cmdletArgs)
            {
                //AndFilter for each of the passed parameters
                AndFilter andFilter = new AndFilter();
                // Check if cmdlet param (Dn) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcManagerArgs.ARGS_PARAM_DN))
                {
                    //Add the Dn filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procManager", Property = "dn", Value = cmdletArg.Dn.ToString()}
                        );
                }
                // Check if cmdlet param (XtraProperty) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcManagerArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    
                    //Add the XtraProperty filters to andFilter
                    foreach (string str in cmdletArg.XtraProperty.Keys)
                    {
                        // Empty keys are skipped, so an entry such as @{''='x'} adds no condition.
                        if (!string.IsNullOrEmpty(str))
                        {
                        // The property name comes from passing the key through
                        // CmdletUtils.FirstCharLower. A null value is sent as the empty string, so
                        // the condition still gets added rather than throwing on ToString.
                        andFilter.AddChild(
                            new EqFilter() { Class = "procManager", Property = CmdletUtils.FirstCharLower(str), Value = cmdletArg.XtraProperty[str] == null ? "" : cmdletArg.XtraProperty[str].ToString() }
                            );
                        }
                    }
                }
                // Check if cmdlet param (Filter) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcManagerArgs.ARGS_PARAM_FILTER))
                {
                    // Convert filter string to respective filter type and add it to andFilter
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "procManager");
                    // The parsed filter is run through FixFilter for the same class before it
                    // joins the group. It is then added as one child, however many conditions the
                    // string itself contained.
                    CmdletUtils.FixFilter(abstractFilter, "procManager");
                    andFilter.AddChild(abstractFilter);
                }
                // If andFilter has multiple immediate children
                if (andFilter.GetChildCount() > 1)
                {
                    // Two or more conditions from one args object form an AND group. What reaches
                    // the OR is the value returned by HandleFilterMaxComponentLimit for that
                    // group, not andFilter itself.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) //If andFilter has only one immediate child
                {
                    // A single condition goes into the OR without its one-child AND wrapper. An
                    // args object with no bound filter parameters adds nothing, so it contributes
                    // no group to the OR.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        // Add it directly to orFilter
                        orFilter.AddChild(child);
                    }
                }
            }

            // If orFilter has multiple immediate children
            FilterFilter filter = null;
            // Applies the same collapse one level up. Several groups are ORed and passed through
            // the limit handling, one group is added bare, and with no groups filter stays null.
            if (orFilter.GetChildCount() > 1)
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter to it
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) // If orFilter has only one immediate child
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter childs to it
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // Hierarchy is taken from the first args object only; any Hierarchy bound in later
            // elements has no effect on the request.
            GetUcsCentralProcManagerArgs cmdletArg0 = cmdletArgs[0] as GetUcsCentralProcManagerArgs;
            // The hierarchy argument is the text "true" or "false". The last argument is taken
            // from cb.DumpXml and passed along unchanged.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "procManager", filter, cmdletArg0.IsBound(GetUcsCentralProcManagerArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The response is handled with ProcManager as the type argument, matching the first
            // OutputType declared on the cmdlet.
            CmdletUtils.HandleConfigResolveClass<ProcManager>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// PowerShell rejects a Dn longer than 256 characters before the setter runs. An empty Dn
        /// passes validation and becomes a dn condition with an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies each bound parameter into a fresh args object and sets its flag. For example,
        /// binding -Dn and -Filter ORs in 1 and 4, which gives 5 if no other bits were set. Unbound
        /// parameters leave both value and bit untouched, so ProcessUcsTask ignores them.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralProcManagerArgs cmdletArgs = new GetUcsCentralProcManagerArgs();
            // Carries the parameter set name over; this cmdlet declares only "All".
            cmdletArgs.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralProcManagerArgs.ARGS_PARAM_DN;
            }
            // This records that Hierarchy was bound. The query step tests only this flag.
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralProcManagerArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralProcManagerArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralProcManagerArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns null; no handles are derived from this cmdlet's parameters.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask together with cb. The query logic therefore
        /// depends only on its arguments and never reads the cmdlet's fields.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Snapshot of one invocation's bound parameters. BoundParameters tells ProcessUcsTask
        /// which of these properties hold user input.
        /// </summary>
        protected class GetUcsCentralProcManagerArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, so flags combine with OR and are tested
            /// independently. The numbers belong to this class only, because the other args classes
            /// use different values for the same parameter names.
            /// </summary>
            public const UInt64 ARGS_PARAM_DN = 1UL;
            public const UInt64 ARGS_PARAM_HIERARCHY = 2UL;
            public const UInt64 ARGS_PARAM_FILTER = 4UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 8UL;

            public String Dn { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public String Filter { get; set; }

            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get-UcsCentralProcPrt filters procPrt objects by Name, Dn or Id as well as by the generic
    /// Filter and XtraProperty parameters.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralProcPrt", DefaultParameterSetName = "All")]
    [OutputType(typeof(ProcPrt), typeof(ManagedObject))]
    public class GetUcsCentralProcPrt : UcsCentralConnCmdlet
    {
        #region Cmdlet Cleanup
        const string VERB = "Get";
        const string NOUN = "UcsCentralProcPrt";
        #endregion Cmdlet Cleanup

        private String name;
        private String dn;
        /// <summary>
        /// Id is a UInt32 that defaults to 0. Its bound flag is what separates -Id 0 from an
        /// omitted Id.
        /// </summary>
        private UInt32 id;
        private SwitchParameter hierarchy;
        private String filter;
        private System.Collections.Hashtable xtraProperty;

        /// <summary>
        /// Returns the same task type for every call without looking at the args.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsAddDeleteTask;
        }

        /// <summary>
        /// Follows the same grouping scheme as the procManager query, with up to three typed
        /// conditions per args object. For example, Name "a" and Id 3 in one args object give an
        /// AND of name = "a" and id = "3". That group is then the only OR child and goes straight
        /// into the FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            //OrFilter filter for managed objects
            OrFilter orFilter = new OrFilter();
            //Iterate for all the passed parameters(cmdlet args)
            foreach (GetUcsCentralProcPrtArgs cmdletArg in cmdletArgs)
            {
                //AndFilter for each of the passed parameters
                AndFilter andFilter = new AndFilter();
                // Check if cmdlet param (Dn) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_DN))
                {
                    //Add the Dn filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrt", Property = "dn", Value = cmdletArg.Dn.ToString()}
                        );
                }
                // Check if cmdlet param (Id) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_ID))
                {
                    //Add the Id filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrt", Property = "id", Value = cmdletArg.Id.ToString()}
                        );
                }
                // Check if cmdlet param (Name) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_NAME))
                {
                    //Add the Name filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrt", Property = "name", Value = cmdletArg.Name.ToString()}
                        );
                }
                // Check if cmdlet param (XtraProperty) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    
                    //Add the XtraProperty filters to andFilter
                    foreach (string str in cmdletArg.XtraProperty.Keys)
                    {
                        // Empty keys are skipped and add no condition.
                        if (!string.IsNullOrEmpty(str))
                        {
                        // A key that names the same property as Name, Id or Dn adds a second
                        // condition on that property rather than replacing the first.
                        andFilter.AddChild(
                            new EqFilter() { Class = "procPrt", Property = CmdletUtils.FirstCharLower(str), Value = cmdletArg.XtraProperty[str] == null ? "" : cmdletArg.XtraProperty[str].ToString() }
                            );
                        }
                    }
                }
                // Check if cmdlet param (Filter) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_FILTER))
                {
                    // Convert filter string to respective filter type and add it to andFilter
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "procPrt");
                    // The parsed Filter string is normalised for procPrt and then added as a
                    // single child of the group.
                    CmdletUtils.FixFilter(abstractFilter, "procPrt");
                    andFilter.AddChild(abstractFilter);
                }
                // If andFilter has multiple immediate children
                if (andFilter.GetChildCount() > 1)
                {
                    // Only the value returned by the limit handling joins the OR; andFilter itself
                    // is not added.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) //If andFilter has only one immediate child
                {
                    // A group with one condition is flattened into the OR. A group with none is
                    // dropped.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        // Add it directly to orFilter
                        orFilter.AddChild(child);
                    }
                }
            }

            // If orFilter has multiple immediate children
            FilterFilter filter = null;
            // With no conditions anywhere, filter stays null and the request is sent without one.
            if (orFilter.GetChildCount() > 1)
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter to it
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) // If orFilter has only one immediate child
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter childs to it
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // The Hierarchy choice comes only from element 0 of cmdletArgs.
            GetUcsCentralProcPrtArgs cmdletArg0 = cmdletArgs[0] as GetUcsCentralProcPrtArgs;
            // Since only the bound flag is tested, -Hierarchy:$false still sends "true".
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "procPrt", filter, cmdletArg0.IsBound(GetUcsCentralProcPrtArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Results are handled with ProcPrt as the type argument.
            CmdletUtils.HandleConfigResolveClass<ProcPrt>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// Name can also be given positionally. ValidateLength(1, 510) rejects an empty name,
        /// unlike Dn, which accepts length 0.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// The value is sent as its decimal text; for example, -Id 42 becomes the condition id =
        /// "42".
        /// </summary>
        [Parameter]
        public UInt32 Id
        {
            get { return id; }
            set { id = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies the six parameters in the same way. For example, binding -Name and -Id sets bits
        /// 1 and 4, which gives 5 when nothing else is bound.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralProcPrtArgs cmdletArgs = new GetUcsCentralProcPrtArgs();
            cmdletArgs.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_NAME;
            }
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Id"))
            {
                cmdletArgs.Id = id;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_ID;
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns null; no handles are derived from the parameters.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Delegates to the static query builder together with cb.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds one invocation's values and the mask of which ones were bound.
        /// </summary>
        protected class GetUcsCentralProcPrtArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Name takes the lowest bit here, so the same flag names map to different numbers than
            /// in the procManager args.
            /// </summary>
            public const UInt64 ARGS_PARAM_NAME = 1UL;
            public const UInt64 ARGS_PARAM_DN = 2UL;
            public const UInt64 ARGS_PARAM_ID = 4UL;
            public const UInt64 ARGS_PARAM_HIERARCHY = 8UL;
            public const UInt64 ARGS_PARAM_FILTER = 16UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 32UL;

            public String Name { get; set; }

            public String Dn { get; set; }

            public UInt32 Id { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public String Filter { get; set; }

            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get-UcsCentralProcPrtCounts filters procPrtCounts objects by the two numeric properties
    /// Dbtxs and Total, by Dn, or by the generic parameters.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralProcPrtCounts", DefaultParameterSetName = "All")]
    [OutputType(typeof(ProcPrtCounts), typeof(ManagedObject))]
    public class GetUcsCentralProcPrtCounts : UcsCentralConnCmdlet
    {
        #region Cmdlet Cleanup
        const string VERB = "Get";
        const string NOUN = "UcsCentralProcPrtCounts";
        #endregion Cmdlet Cleanup

        /// <summary>
        /// Both counters default to 0 when unbound. Only the flags set in GetCmdletArgs show
        /// whether 0 was asked for.
        /// </summary>
        private UInt32 dbtxs;
        private String dn;
        private UInt32 total;
        private SwitchParameter hierarchy;
        private String filter;
        private System.Collections.Hashtable xtraProperty;

        /// <summary>
        /// Returns the same task type for every call.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsAddDeleteTask;
        }

        /// <summary>
        /// Builds the procPrtCounts query with the same three-level collapse. For example, -Dbtxs 2
        /// -Total 5 yields an AND of dbtxs = "2" and total = "5", which then goes straight into the
        /// FilterFilter as the single OR child.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            //OrFilter filter for managed objects
            OrFilter orFilter = new OrFilter();
            //Iterate for all the passed parameters(cmdlet args)
            foreach (GetUcsCentralProcPrtCountsArgs cmdletArg in cmdletArgs)
            {
                //AndFilter for each of the passed parameters
                AndFilter andFilter = new AndFilter();
                // Check if cmdlet param (Dbtxs) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_DBTXS))
                {
                    //Add the Dbtxs filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrtCounts", Property = "dbtxs", Value = cmdletArg.Dbtxs.ToString()}
                        );
                }
                // Check if cmdlet param (Dn) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_DN))
                {
                    //Add the Dn filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrtCounts", Property = "dn", Value = cmdletArg.Dn.ToString()}
                        );
                }
                // Check if cmdlet param (Total) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_TOTAL))
                {
                    //Add the Total filter to andFilter
                    andFilter.AddChild(
                        new EqFilter() { Class = "procPrtCounts", Property = "total", Value = cmdletArg.Total.ToString()}
                        );
                }
                // Check if cmdlet param (XtraProperty) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    
                    //Add the XtraProperty filters to andFilter
                    foreach (string str in cmdletArg.XtraProperty.Keys)
                    {
                        // Empty keys are skipped.
                        if (!string.IsNullOrEmpty(str))
                        {
                        // A null hashtable value becomes an empty-string condition on the property
                        // named by the key.
                        andFilter.AddChild(
                            new EqFilter() { Class = "procPrtCounts", Property = CmdletUtils.FirstCharLower(str), Value = cmdletArg.XtraProperty[str] == null ? "" : cmdletArg.XtraProperty[str].ToString() }
                            );
                        }
                    }
                }
                // Check if cmdlet param (Filter) is bound
                if (cmdletArg.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_FILTER))
                {
                    // Convert filter string to respective filter type and add it to andFilter
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "procPrtCounts");
                    // The parsed Filter string is adjusted for procPrtCounts before it joins the
                    // group.
                    CmdletUtils.FixFilter(abstractFilter, "procPrtCounts");
                    andFilter.AddChild(abstractFilter);
                }
                // If andFilter has multiple immediate children
                if (andFilter.GetChildCount() > 1)
                {
                    // Multi-condition groups reach the OR only through
                    // HandleFilterMaxComponentLimit.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) //If andFilter has only one immediate child
                {
                    // A single condition is moved up on its own. An empty group contributes
                    // nothing.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        // Add it directly to orFilter
                        orFilter.AddChild(child);
                    }
                }
            }

            // If orFilter has multiple immediate children
            FilterFilter filter = null;
            // Applies the same collapse for the top-level filter, which stays null when every args
            // object was empty.
            if (orFilter.GetChildCount() > 1)
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter to it
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) // If orFilter has only one immediate child
            {
                // Create FilterFilter ( Filter attribute to the query ) and add orFilter childs to it
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // Only the first args object decides the hierarchy flag.
            GetUcsCentralProcPrtCountsArgs cmdletArg0 = cmdletArgs[0] as GetUcsCentralProcPrtCountsArgs;
            // The flag reflects binding, not the switch's value. The last argument comes from
            // cb.DumpXml.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "procPrtCounts", filter, cmdletArg0.IsBound(GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Results are handled with ProcPrtCounts as the type argument.
            CmdletUtils.HandleConfigResolveClass<ProcPrtCounts>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// Sent as decimal text, so -Dbtxs 0 produces the condition dbtxs = "0" rather than no
        /// condition.
        /// </summary>
        [Parameter]
        public UInt32 Dbtxs
        {
            get { return dbtxs; }
            set { dbtxs = value; }
        }

        /// <summary>
        /// Same 0 to 256 length limit as the other Dn parameters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Sent as decimal text in the same way as Dbtxs.
        /// </summary>
        [Parameter]
        public UInt32 Total
        {
            get { return total; }
            set { total = value; }
        }

        /// <summary>
        /// Only whether this switch was bound reaches the request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies each bound parameter and sets its bit. For example, -Total and -Filter set 4 and
        /// 16, which gives 20 if nothing else was bound.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralProcPrtCountsArgs cmdletArgs = new GetUcsCentralProcPrtCountsArgs();
            cmdletArgs.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Dbtxs"))
            {
                cmdletArgs.Dbtxs = dbtxs;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_DBTXS;
            }
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Total"))
            {
                cmdletArgs.Total = total;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_TOTAL;
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralProcPrtCountsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns null; no handles are derived from the parameters.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Hands the args array to the static query builder with cb.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one invocation's bound values for the procPrtCounts query.
        /// </summary>
        protected class GetUcsCentralProcPrtCountsArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These bits differ from those of the procManager args and match the ordering of the
            /// procPrt args.
            /// </summary>
            public const UInt64 ARGS_PARAM_DBTXS = 1UL;
            public const UInt64 ARGS_PARAM_DN = 2UL;
            public const UInt64 ARGS_PARAM_TOTAL = 4UL;
            public const UInt64 ARGS_PARAM_HIERARCHY = 8UL;
            public const UInt64 ARGS_PARAM_FILTER = 16UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 32UL;

            public UInt32 Dbtxs { get; set; }

            public String Dn { get; set; }

            public UInt32 Total { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public String Filter { get; set; }

            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}
