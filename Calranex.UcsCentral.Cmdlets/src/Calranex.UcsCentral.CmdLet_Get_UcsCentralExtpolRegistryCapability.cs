using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet Verb      : Get
    /// Cmdlet Noun      : UcsCentralExtpolRegistryCapability
    /// Managed Object   : Calranex.Ucs.Core.ManagedObject
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralExtpolRegistryCapability", DefaultParameterSetName = "All")]
    [OutputType(typeof(ExtpolRegistryCapability), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralExtpolRegistryCapability : UcsCentralConnCmdlet
    {
        #region Cmdlet Constants

        /// <summary>
        /// Command verb string.
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// Command noun string.
        /// </summary>
        private const string NOUN = "UcsCentralExtpolRegistryCapability";

        #endregion

        #region Parameter Definitions

        /// <summary>
        /// Cmdlet method to determine what category of Task is
        /// going to be executed.
        /// </summary>
        /// <param name="hUcs">UCS Central connection handle.</param>
        /// <param name="cmdletArgs">Command parameters.</param>
        /// <returns></returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // The task is marked read, since this cmdlet only queries records and changes nothing.
            return UcsTaskType.read;
        }

        /// <summary>
        /// Cmdlet helper method to execute the task.
        /// </summary>
        /// <param name="task">UCS Central asynchronous task.</param>
        /// <param name="hUcs">UCS Central connection handle.</param>
        /// <param name="cmdletArgs">Set of command parameters.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Filter handling for multiple mo's. Use OrFilter.
            OrFilter filter = new OrFilter();
            // Each argument set becomes one OR branch, so a record matches when it satisfies every
            // condition of at least one set.
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                // The cast yields null for an argument set of another type, and the next line
                // would then throw.
                GetUcsCentralExtpolRegistryCapabilityArgs param = args as GetUcsCentralExtpolRegistryCapabilityArgs;
                // Filter handling for multiple parameters. Use AndFilter.
                AndFilter andFilter = new AndFilter();
                // Only parameters marked in BoundParameters add conditions, so an unset parameter
                // never narrows the query to an empty value.
                if (param.IsBound(GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_DN))
                { andFilter.AddChild(new EqFilter() { Class = "extpolRegistryCapability", Property = "dn", Value = param.Dn.ToString() }); }
                if (param.IsBound(GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_PRODUCT_FAMILY))
                { andFilter.AddChild(new EqFilter() { Class = "extpolRegistryCapability", Property = "productFamily", Value = param.ProductFamily.ToString() }); }
                // Process Xtra Properties
                if (param.IsBound(GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in param.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped; a null value matches the empty string.
                        if (!String.IsNullOrEmpty(key))
                        {
                            // The key's first letter is lowered to match the property's casing, so
                            // ProductFamily becomes productFamily.
                            andFilter.AddChild(new EqFilter() 
                            { 
                                Class = "extpolRegistryCapability", 
                                Property = CmdletUtils.FirstCharLower(key), 
                                Value = param.XtraProperty[key] == null ? String.Empty : param.XtraProperty[key].ToString() 
                            });
                        }
                    }
                }
                // Process filter parameter
                if (param.IsBound(GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is converted for this class and FixFilter runs on it before
                    // it joins the other conditions with AND.
                    AbstractFilter cmdFilter = CmdletUtils.ConvertToAbstractFilter(param.Filter, "extpolRegistryCapability");
                    CmdletUtils.FixFilter(cmdFilter, "extpolRegistryCapability");
                    andFilter.AddChild(cmdFilter);
                }
                // A clause group with two or more conditions is kept as a conjunction, passed
                // through the component limit helper for this handle; an empty group adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single condition is moved into the outer OR on its own, so no one-child
                    // AND node is sent.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
            }
            // When no set adds any clause, filterFinal stays null and the query passes no filter
            // at all, so every extpolRegistryCapability record is returned.
            FilterFilter filterFinal = null;
            // Likewise, two or more OR branches keep their OrFilter, while a single branch goes
            // straight under the top FilterFilter.
            if (filter.GetChildCount() > 1)
            {
                filterFinal = new FilterFilter();
                filterFinal.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                filterFinal = new FilterFilter();
                foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                {
                    filterFinal.AddChild(child);
                }
            }
            GetUcsCentralExtpolRegistryCapabilityArgs mainParam = cmdletArgs[0] as GetUcsCentralExtpolRegistryCapabilityArgs;

            // Only the first argument set decides Hierarchy, so a later set that binds it while
            // the first does not is ignored; an empty cmdletArgs array would throw here.
            ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs, "extpolRegistryCapability",
filterFinal, mainParam.IsBound(GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Check for exception returned by UCS Central
            CmdletUtils.HandleConfigResolveClass<ExtpolRegistryCapability>(task, hUcs, result, cb);
        }

        /// <summary>
        /// (CI) UCS Central distinguished name(s).
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        private string dn;

        /// <summary>
        /// Product Family (desc not available yet; prop 'productFamily' has missing description)
        /// </summary>
        [Parameter]
        [ValidateSet("ucs-classic", "ucs-classic-3gen", "ucs-mini", IgnoreCase = false)]
        public string ProductFamily
        {
            get { return productFamily; }
            set { productFamily = value; }
        }

        private string productFamily;

        /// <summary>
        /// Determine whether to recursively check the child classes.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        private SwitchParameter hierarchy;

        /// <summary>
        /// Filter expression
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        private string filter;

        /// <summary>
        /// Xtra property
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        private Hashtable xtraProperty;

        #endregion

        #region UcsCentralConnCmdlet Overrides

        /// <summary>
        /// Cmdlet helper method to retrive the command arguments.
        /// </summary>
        /// <param name="hUcs">UCS Central connection handle.</param>
        /// <returns>Command parameters in UcsCmdletArgs format.</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Each parameter is copied only when it was given on the command line, and its bit is
            // set in BoundParameters; ProcessUcsTask relies on those bits rather than on null
            // checks.
            GetUcsCentralExtpolRegistryCapabilityArgs args = new GetUcsCentralExtpolRegistryCapabilityArgs();
            // Active Parameter Set Name
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("ProductFamily"))
            {
                args.ProductFamily = productFamily;
                args.BoundParameters |= GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_PRODUCT_FAMILY;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralExtpolRegistryCapabilityArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        #endregion

        #region IUcsCentralCmdlet Members

        /// <summary>
        /// Method will always return null. For certain cmdlet, Ucs handle 
        /// could be obtain from input.
        /// </summary>
        /// <returns>BaseHandle[]</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A null result means no handle is taken from the input, so the command relies on the
            // session's connection.
            return null;
        }

        /// <summary>
        /// Internal method called by base class to setup a single 
        /// UCS Central asynchronous task.
        /// </summary>
        /// <param name="task">Asynchronous task.</param>
        /// <param name="hUcs">UCS Central connection handle.</param>
        /// <param name="cmdletArgs">Cmdlet paramters.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The control block of this instance is passed to the static helper, which uses its
            // DumpXml setting and error handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        /// <summary>
        /// Every bound parameter takes its own bit in BoundParameters, from 0x1 to 0x10; a new
        /// parameter needs the next free bit, 0x20, so flags do not collide.
        /// </summary>
        protected class GetUcsCentralExtpolRegistryCapabilityArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Argument binding to cmdlet parameter using 0 bit
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x1;
            /// <summary>
            /// Argument binding to cmdlet parameter using 1 bit
            /// </summary>
            public const ulong ARGS_PARAM_PRODUCT_FAMILY = 0x2;
            /// <summary>
            /// Argument binding to cmdlet parameter using 2 bit
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x4;
            /// <summary>
            /// Argument binding to cmdlet parameter using 3 bit
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x8;
            /// <summary>
            /// Argument binding to cmdlet parameter using 4 bit
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x10;
            /// <summary>
            /// Parameter set name
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

    

            /// <summary>
            /// (read-write ) UCS Central distinguished name(s).
            /// </summary>
            public string Dn
            {
                get;
                set;
            }
            /// <summary>
            /// (read-write ) (desc not available yet; prop 'productFamily' has missing description)
            /// </summary>
            public string ProductFamily
            {
                get;
                set;
            }
            /// <summary>
            /// Determine whether to recursively check the child classes.
            /// </summary>
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            /// <summary>
            /// Filter expression
            /// </summary>
            public string Filter
            {
                get;
                set;
            }
            /// <summary>
            /// Xtra property
            /// </summary>
            public Hashtable XtraProperty
            {
                get;
                set;
            }
        }
    }
}
