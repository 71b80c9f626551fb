/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for storageComputeBladeOperation
 * objects. GetCmdletArgs copies each bound parameter into a nested args object and sets a matching
 * bit in BoundParameters. ProcessUcs hands those args to the static ProcessUcsTask, which turns
 * the set bits into EqFilter, WcardFilter and user-filter terms. Terms from one args object are
 * AND-ed, the args objects are OR-ed, and the whole filter goes into a single ConfigResolveClass
 * request whose reply CmdletUtils.HandleConfigResolveClass processes. When a StorageBlade is piped
 * in, DeductUcsHandle takes its handle, and the filter keeps only objects whose dn lies under that
 * blade's dn.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to Get the UcsCentralStorageComputeBladeOperation
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
       "UcsCentralStorageComputeBladeOperation", 
       DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageComputeBladeOperation), typeof(ManagedObject))]
    public class GetUcsCentralStorageComputeBladeOperation : UcsCentralConnCmdlet
    {

        #region Verb and Noun cmdlet definition
        /// <summary>
        /// Repeat the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageComputeBladeOperation";
        #endregion // End Verb and Noun cmdlet definition

        #region Cmdlet Parameters

        /// <summary>
        /// Backing fields for the parameters below. GetCmdletArgs copies a field only when
        /// PowerShell reports its parameter as bound, so an unset field's default (null or 0) never
        /// becomes a filter term.
        /// </summary>
        private StorageBlade storageBlade;
        private string dn;
        private string lastModified;
        private string lc;
        private uint remoteErrorCode;
        private string remoteErrorDescr;
        private string triggerStatus;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// The only parameter of the StorageBlade set, and mandatory there. It accepts pipeline
        /// input, and its Dn becomes a prefix match on each result's dn in ProcessUcsTask. The
        /// pattern attribute pairs a three-segment regex with a dn template: used as a regex
        /// replacement, 1/2/3 would become compute/sys-1/chassis-2/storage-blade-3.
        /// </summary>
        [Parameter (ParameterSetName = "StorageBlade",
            Mandatory = true,
            ValueFromPipeline = true)]
        [MoPatternAttribute("storageBlade", "([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/storage-blade-$3")]
        public StorageBlade StorageBlade
        {
            get { return storageBlade; }
            set { storageBlade = value; }
        }

        /// <summary>
        /// Matched exactly against the object's dn. PowerShell rejects values longer than 256
        /// characters before the cmdlet runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Accepts only four digits, dash, two digits, dash, two digits, T, then hh:mm:ss with an
        /// optional dot and three digits. The filter compares the field's string as held.
        /// </summary>
        [Parameter]
        [DateTime]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }

        /// <summary>
        /// The set is case-sensitive because IgnoreCase is false, so a value that differs only in
        /// case, such as Remove, fails validation.
        /// </summary>
        [Parameter]
        [ValidateSet(
			"decommission",
			"discovered",
			"migrate",
			"rediscover",
			"remoteTrigger",
			"remove",
			"resetToFactory",
			IgnoreCase = false
        )]
        public string Lc
        {
            get { return lc; }
            set { lc = value; }
        }

        /// <summary>
        /// Being a uint, it ranges from 0 to 4294967295. ProcessUcsTask sends it as decimal text,
        /// so 42 becomes "42".
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode
        {
            get { return remoteErrorCode; }
            set { remoteErrorCode = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr
        {
            get { return remoteErrorDescr; }
            set { remoteErrorDescr = value; }
        }

        /// <summary>
        /// Uses the same case-sensitive rule as Lc; only these four status strings pass.
        /// </summary>
        [Parameter]
        [ValidateSet(
			@"trigger-acked",
			@"trigger-failed",
			@"triggered",
			@"unknown",
			IgnoreCase = false
        )]
        public string TriggerStatus
        {
            get { return triggerStatus; }
            set { triggerStatus = value; }
        }

        /// <summary>
        /// Not a filter term. Whether it is bound decides the hierarchy argument passed to
        /// ConfigResolveClass.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free filter text. ProcessUcsTask parses it against the storageComputeBladeOperation
        /// class and AND-s it with the other terms.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Name/value pairs for properties that have no dedicated parameter. Each non-empty key
        /// adds one equality term.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        { 
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion // End Cmdlet Parameters

        /// <summary>
        /// Guess the task that depend on provided cmdlet parameters
        /// </summary>
        /// <param name="hUcs">UCSC handle</param>
        /// <param name="cmdletArgs">Parameters with value are provided by user</param>
        protected override UcsTaskType  ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Every call selects the plain task type, whatever parameters were bound.
            return UcsTaskType.task;
        }

        /// <summary>
        /// Perform action assigned to the task of the cmdlet
        /// </summary>
        /// <param name="task">Task is looked up from cmdlet catalog, by cmdlet class name</param>
        /// <param name="hUcs">UCSC Handle</param>
        /// <param name="cmdletArgs">List of parameter provided by User</param>
        /// <param name="cb">Control block for task and callbacks</param>
        protected static void ProcessUcsTask(UcsTask  task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object. A result matches if it satisfies any branch.
            OrFilter filter = new OrFilter();
            foreach (GetUcsCentralStorageComputeBladeOperationArgs arg in cmdletArgs)
            {
                // Stays null unless StorageBlade is bound. In that case the blade's dn later
                // limits the results to objects beneath it.
                string parentDn = null;
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_STORAGE_BLADE))
                    parentDn = arg.StorageBlade.Dn;

                // Holds every term for this args object; all of them must match.
                AndFilter andFilter = new AndFilter();
                
                // Each bound property adds one equality term on that property, and unbound ones
                // add nothing. With only Dn bound, the branch is a single dn check.
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_DN)) // DN
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"dn",		// MO Property
						Value = ((string)(arg.Dn)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_LAST_MODIFIED)) // lastModified
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"lastModified",		// MO Property
						Value = ((string)(arg.LastModified)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_LC)) // lc
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"lc",		// MO Property
						Value = ((string)(arg.Lc)).ToString() 
					});
                }
                // The uint is turned into decimal text because the EqFilter values built here are
                // strings.
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE)) // remoteErrorCode
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"remoteErrorCode",		// MO Property
						Value = ((uint)(arg.RemoteErrorCode)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR)) // remoteErrorDescr
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"remoteErrorDescr",		// MO Property
						Value = ((string)(arg.RemoteErrorDescr)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_TRIGGER_STATUS)) // triggerStatus
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageComputeBladeOperation",		// Class Name
						Property = @"triggerStatus",		// MO Property
						Value = ((string)(arg.TriggerStatus)).ToString() 
					});
                }
                // Specify arbitrary Xtra Property
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws
                    // InvalidCastException.
                    foreach (string xtraKey in arg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value becomes the empty string,
                        // so that term compares the mapped property against "".
                        if (string.IsNullOrEmpty(xtraKey)) continue;
                        andFilter.AddChild(new EqFilter()
                        {
                            Class = @"storageComputeBladeOperation",		// Class Name
                            Property = CmdletUtils.FirstCharLower(xtraKey),		// MO Property
                            Value = (arg.XtraProperty[xtraKey] == null) ? @"" : arg.XtraProperty[xtraKey].ToString()
                        });
                    }
                }
                
                // Escaping keeps regex characters in the parent dn literal, and the trailing slash
                // requires a child. For compute/sys-1/chassis-2/storage-blade-3 the pattern is
                // ^compute/sys-1/chassis-2/storage-blade-3/. It matches that blade's children but
                // neither the blade itself nor storage-blade-30.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(
                        new WcardFilter()
                        {
                            Class = @"storageComputeBladeOperation",
                            Property = @"dn",
                            Value = "^" + Regex.Escape(parentDn) + "/"
                        });
                }
                if (arg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_FILTER))
                {
                    // FixFilter adjusts the parsed user filter for this class before it joins the
                    // AND group.
                    AbstractFilter extraFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, @"storageComputeBladeOperation");
                    CmdletUtils.FixFilter(extraFilter, @"storageComputeBladeOperation");
                    andFilter.AddChild(extraFilter);
                }

                // Two or more terms go in as the AND group, passed through
                // HandleFilterMaxComponentLimit. A single term is added bare, without the AND
                // wrapper. An args object with no terms adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter sf in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(sf);
                    }
                }
            }
            {
                // Stays null when no args object produced a term, and ConfigResolveClass then
                // receives that null filter.
                FilterFilter ff = null;
                // Collapses the same way as the per-args group: several branches keep the OR
                // wrapper, and a single branch goes straight into the FilterFilter.
                if (filter.GetChildCount() > 1)
                {
                    ff = new FilterFilter();
                    ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    ff = new FilterFilter();
                    foreach (AbstractFilter sf in filter.GetChild<AbstractFilter>())
                    {
                        ff.AddChild(sf);
                    }
                }
                {
                    // Hierarchy is read from the first args object only, so a different setting in
                    // later args objects has no effect. The array must hold at least one element
                    // here.
                    GetUcsCentralStorageComputeBladeOperationArgs mArg = (GetUcsCentralStorageComputeBladeOperationArgs)cmdletArgs[0];
                    {
                        // One request covers all args objects. Hierarchy is sent as the string
                        // true or false, and cb.DumpXml is passed along unchanged.
                        ConfigResolveClass cc = MethodFactory.ConfigResolveClass(hUcs, @"storageComputeBladeOperation",
                            ff, ((mArg.IsBound(GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_HIERARCHY)) ? @"true" : @"false"), cb.DumpXml);
                        // Processes the reply, typed as StorageComputeBladeOperation, with the
                        // task and the control block.
                        CmdletUtils.HandleConfigResolveClass<StorageComputeBladeOperation>(task, hUcs, cc, cb);
                    }
                }
            }
        }

        /// <summary>
        /// Factory method to create cmdlet parameter object that will be send to the "ProcessUcsTask" as cmdletArgs in "ProcessUcs".
        /// By default the framework will not check for specified flag. Override this method to do so.
        /// </summary>
        /// <param name="hUcs">UCSC Handle</param>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds the args object that ProcessUcsTask reads. Each bound parameter is copied and
            // its bit is OR-ed into BoundParameters; binding Dn and Lc, for example, sets bits 1
            // and 3, a mask of 10.
            GetUcsCentralStorageComputeBladeOperationArgs args = new GetUcsCentralStorageComputeBladeOperationArgs();
            // Is All unless StorageBlade was supplied, since that parameter is mandatory only in
            // its own set.
            args.ParameterSetName = ParameterSetName;
            {
                if (IsBound("StorageBlade"))
                {
                    args.StorageBlade = storageBlade;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_STORAGE_BLADE;
                }
                if (IsBound("Dn"))
                {
                    args.Dn = dn;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_DN;
                }
                if (IsBound("LastModified"))
                {
                    args.LastModified = lastModified;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_LAST_MODIFIED;
                }
                if (IsBound("Lc"))
                {
                    args.Lc = lc;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_LC;
                }
                if (IsBound("RemoteErrorCode"))
                {
                    args.RemoteErrorCode = remoteErrorCode;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
                }
                if (IsBound("RemoteErrorDescr"))
                {
                    args.RemoteErrorDescr = remoteErrorDescr;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
                }
                if (IsBound("TriggerStatus"))
                {
                    args.TriggerStatus = triggerStatus;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
                }
                if (IsBound("Hierarchy"))
                {
                    args.Hierarchy = hierarchy;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_HIERARCHY;
                }
                if (IsBound("Filter"))
                {
                    args.Filter = filter;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_FILTER;
                }
                if (IsBound("XtraProperty"))
                {
                    args.XtraProperty = xtraProperty;
                    args.BoundParameters |= GetUcsCentralStorageComputeBladeOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
                }
            }
            return args;
        }


        /// <summary>
        /// Deduct UCSC Handle by compare handle from each managed object to UCS Central collection.
        /// All managed object must be owned by exactly one UCSC Handle.
        /// Or no UCSC handle when object is new from SDK 
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns the piped blade's handle so the query goes to the connection that owns that
            // blade. Without a blade, or when the blade has no handle, it returns null.
            if (storageBlade != null && storageBlade.GetHandle() != null) return new[] { storageBlade.GetHandle() };
            return null;
        }


        /// <summary>
        /// Wrapper method to execute task in the UCS Central
        /// </summary>
        /// <param name="task">Task for this cmdlet</param>
        /// <param name="hUcs">UCS Central Handle</param>
        /// <param name="cmdletArgs">Parameter with value set by user</param>
        protected override void  ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the base class's cb field to the static worker, which keeps no state of its
            // own.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }


        /// <summary>
        /// Cmdlet Arguments value holder
        /// </summary>
        protected class GetUcsCentralStorageComputeBladeOperationArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter-set names matching the strings used in the Parameter attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = @"All";
            public const string ARGS_PARAM_SET_STORAGE_BLADE = @"StorageBlade";
            /// <summary>
            /// One bit per parameter, bits 0 to 9, combined in BoundParameters. The values must
            /// stay distinct, or testing one parameter's bit would also match another's.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_BLADE = (1UL << 0);
            public const ulong ARGS_PARAM_DN = (1UL << 1);
            public const ulong ARGS_PARAM_LAST_MODIFIED = (1UL << 2);
            public const ulong ARGS_PARAM_LC = (1UL << 3);
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = (1UL << 4);
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = (1UL << 5);
            public const ulong ARGS_PARAM_TRIGGER_STATUS = (1UL << 6);
            public const ulong ARGS_PARAM_HIERARCHY = (1UL << 7);
            public const ulong ARGS_PARAM_FILTER = (1UL << 8);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 9);
            /// <summary>
            /// Hold the cmdlet's parameter values; GetCmdletArgs sets them only for bound
            /// parameters.
            /// </summary>
            public StorageBlade StorageBlade { get; set; }
            public string Dn { get; set; }
            public string LastModified { get; set; }
            public string Lc { get; set; }
            public uint RemoteErrorCode { get; set; }
            public string RemoteErrorDescr { get; set; }
            public string TriggerStatus { get; set; }
            public SwitchParameter Hierarchy { get; set; } 
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
