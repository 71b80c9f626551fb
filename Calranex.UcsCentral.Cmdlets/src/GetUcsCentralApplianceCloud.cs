/*
 * Reads fabricEthEstcCloud objects over a UCS Central connection and writes them to the PowerShell
 * pipeline. GetCmdletArgs copies each parameter the runtime bound into an args object and records
 * it as a bit in BoundParameters. ProcessUcs hands those args objects to ProcessUcsTask.
 * ProcessUcsTask turns each args object into an AND of equality, wildcard and user filters, ORs
 * those across args objects, and sends one ConfigResolveClass query. When a FabricEp is piped in,
 * its handle picks the connection and its Dn limits results to objects beneath it.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Management.Automation;
    using System.Collections;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral.Cmdlets;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Without a FabricEp argument the "All" set applies, so the cmdlet can run with no parameters
    /// and return every object of the class.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,"UcsCentralApplianceCloud", DefaultParameterSetName="All")]
    [OutputType(typeof(FabricEthEstcCloud), typeof(ManagedObject))]
    public class GetUcsCentralApplianceCloud : UcsCentralConnCmdlet
    {
        #region Constants
        const string VERB = "Get";
        const string NOUN = "UcsCentralApplianceCloud";
        #endregion

        #region Constructors
        public GetUcsCentralApplianceCloud(){}
        #endregion

        #region Classes
        /// <summary>
        /// Each ARGS_PARAM constant is a distinct power of two, so every bound parameter sets its
        /// own bit. For example, binding Dn and Filter gives BoundParameters 2 | 8 = 10.
        /// </summary>
        protected class GetUcsCentralApplianceCloudArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_EP = "FabricEp";
            public const ulong ARGS_PARAM_FABRIC_EP = (ulong)1;
            public const ulong ARGS_PARAM_DN = (ulong)2;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong) 4;
            public const ulong ARGS_PARAM_FILTER = (ulong) 8;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)16;
            
            public FabricEp FabricEp { get; set; }
            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region Parameters
        #region Parameter fabricEp
        /// <summary>
        /// Mandatory only in the FabricEp set. Pipeline input lands here, and each piped object
        /// becomes a parent whose Dn scopes the query.
        /// </summary>
        [Parameter(ParameterSetName = "FabricEp", Mandatory = true, ValueFromPipeline=true)]
        public FabricEp FabricEp 
        {
            get
            { 
                return fabricEp; 
            }
            set
            { 
                fabricEp = value;
            }
        }
        private FabricEp fabricEp;
        #endregion

        #region Parameter dn
        /// <summary>
        /// Any length from 0 to 256 is accepted. The value is matched exactly against the object's
        /// dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn 
        {
            get
            { 
                return dn; 
            }
            set
            { 
                dn = value;
            }
        }
        private string dn;
        #endregion

        #region Parameter hierarchy
        [Parameter]
        public SwitchParameter Hierarchy 
        {
            get
            { 
                return hierarchy; 
            }
            set
            { 
                hierarchy = value;
            }
        }
        private SwitchParameter hierarchy;
        #endregion
        #region Parameter Filter
        [Parameter]
        public string Filter 
        {
            get
            { 
                return filter; 
            }
            set
            { 
                filter = value;
            }
        }
        private string filter;
        #endregion

        #region Parameter XtraProperty
        /// <summary>
        /// Each non-empty key becomes an equality test on the property of that name, with its first
        /// character lowered.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get 
            {
                return xtraProperty;
            }
            set 
            {
                xtraProperty = value;
            }
        }
        private Hashtable xtraProperty;
        #endregion
        #endregion

        #region Cmdlet overrides
        /// <summary>
        /// Only parameters that IsBound reports are copied and flagged. ProcessUcsTask tests these
        /// bits rather than null values, so an unbound parameter adds no filter.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) 
        {
            GetUcsCentralApplianceCloudArgs args = new GetUcsCentralApplianceCloudArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound ("FabricEp")) 
            {
                args.FabricEp = fabricEp;
                args.BoundParameters |= GetUcsCentralApplianceCloudArgs.ARGS_PARAM_FABRIC_EP;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralApplianceCloudArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralApplianceCloudArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralApplianceCloudArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralApplianceCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args; 
        }

        /// <summary>
        /// Uses the piped FabricEp's own handle so the query goes to the connection the parent came
        /// from. It returns null when there is no FabricEp or it carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle () 
        {
            if ((fabricEp != null) && (fabricEp.GetHandle () != null)) 
            { 
                return new BaseHandle[] { fabricEp.GetHandle () };
            } 
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Reports a read task regardless of arguments, because this cmdlet only queries and never
        /// changes objects.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs) 
		{
            return UcsTaskType.UCS_READ_TASK;
        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Requires at least one element in cmdletArgs, because element 0 is read after the loop.
        /// Each element must be a GetUcsCentralApplianceCloudArgs for the IsBound calls to work.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) 
        {
            OrFilter orFilter = new OrFilter();
            for (int argIdx = 0; argIdx < cmdletArgs.Length; argIdx ++) 
            {
                GetUcsCentralApplianceCloudArgs args = cmdletArgs[argIdx] as GetUcsCentralApplianceCloudArgs;
                string crDn = null;
                if (args.IsBound(GetUcsCentralApplianceCloudArgs.ARGS_PARAM_FABRIC_EP)) 
                {
                    // The parent's Dn is kept here and applied further down as a prefix match on
                    // dn.
                    crDn = (args.FabricEp as ManagedObject).Dn;
                } 

                AndFilter andFilter = new AndFilter();
                if (args.IsBound (GetUcsCentralApplianceCloudArgs.ARGS_PARAM_DN)) 
                {
                    // An exact dn match. Combined with the parent prefix, it matches only when the
                    // given dn lies under that parent.
                    andFilter.AddChild (
                        new EqFilter () 
                        { 
                            Class = "fabricEthEstcCloud",
                            Property = "dn",
                            Value = args.Dn.ToString()
                        }
                    );
                }
                if (args.IsBound(GetUcsCentralApplianceCloudArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    // Empty keys are skipped. A null value is compared as the empty string, so
                    // {AdminState=$null} tests adminState equal to "".
                    foreach (String key in args.XtraProperty.Keys) 
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter()
                                {
                                    Class = "fabricEthEstcCloud",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                                }
                                );
                        }   
                    }
                }
                if (!String.IsNullOrEmpty (crDn)) 
                {
                    // The pattern is anchored and ends in "/", so parent dn "a/b" matches "a/b/x"
                    // but not "a/b" itself or "a/bc". Regex.Escape keeps regex characters in the
                    // dn literal.
                    andFilter.AddChild (
                        new WcardFilter() 
                        { 
                            Class = "fabricEthEstcCloud",
                            Property = "dn",
                            Value = "^" + Regex.Escape(crDn) + "/"
                        }
                    );
                }
                if (args.IsBound(GetUcsCentralApplianceCloudArgs.ARGS_PARAM_FILTER))
                {
                    // Parses the user's filter text for this class. FixFilter then adjusts it for
                    // the class before it joins the other conditions.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEthEstcCloud");
                    CmdletUtils.FixFilter(filter, "fabricEthEstcCloud");
                    andFilter.AddChild(filter);
                }
                // An AND is built only when there are two or more children. A lone child is added
                // directly, and an args object with no children adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }

            // Stays null when no args object produced a condition, so the query carries no filter
            // and asks for every object of the class.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(childFilter);
                }
            }
            // Hierarchy is read only from the first args object and applies to the whole combined
            // query.
            GetUcsCentralApplianceCloudArgs cmdletArgs0 = cmdletArgs[0] as GetUcsCentralApplianceCloudArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(
                hUcs,
                "fabricEthEstcCloud", 
                filterFilter, 
                cmdletArgs0.IsBound(GetUcsCentralApplianceCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml,
                null,
                null,
                0,
                0
            );
            // The response and this cmdlet's task are handed to the shared helper, which is given
            // FabricEthEstcCloud as the result type.
            CmdletUtils.HandleConfigResolveClass<FabricEthEstcCloud> (task, hUcs, crc, cb);
        }
        #endregion
    }
}
