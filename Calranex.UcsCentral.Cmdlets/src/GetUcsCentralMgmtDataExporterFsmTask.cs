using System;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;

// ReSharper disable once CheckNamespace
namespace Calranex.UcsCentral.Cmdlets {

    /// <summary>
    /// This Cmdlet class represents get-ucscentralmgmtdataexporterfsmtask.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtDataExporterFsmTask", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtDataExporterFsmTask), typeof(ManagedObject))]
    public class GetUcsCentralMgmtDataExporterFsmTask : UcsCentralConnCmdlet
    {
        #region Cmdlet Informational Fields
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralMgmtDataExporterFsmTask";
        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Each piped exporter makes its own argument set, and these sets are later ORed into one
        /// query.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = "MgmtDataExporter", Mandatory = true)]
        [MoPattern("mgmtDataExporter", "([^/]+)", "sys/exporter-$1")]
        public MgmtDataExporter MgmtDataExporter
        {
            get { return mgmtDataExporter; }
            set { mgmtDataExporter = value; }
        }
        

        /// <summary>
        /// The "Item" parameter
        /// Valid values "exportData|nop"
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("exportData", "nop", IgnoreCase = false)]
        public string Item
        {
            get { return item; }
            set { item = value; }
        }

        /// <summary>
        /// The "Completion" parameter
        /// Valid values "cancelled|completed|processing|scheduled"
        /// </summary>
        [Parameter]
        [ValidateSet("cancelled", "completed", "processing", "scheduled", IgnoreCase = false)]
        public string Completion
        {
            get { return completion; }
            set { completion = value; }
        }

        /// <summary>
        /// The Dn of the Managed Object
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// The "Flags" parameter
        /// Valid values "defaultValue|"
        /// </summary>
        [Parameter]
        [ValidatePattern("^(defaultValue){0,1}$")]
        public string Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        /// <summary>
        /// The "SeqId" parameter
        /// </summary>
        [Parameter]
        public uint SeqId
        {
            get { return seqId; }
            set { seqId = value; }
        }
        
        /// <summary>
        /// Use hierarchical resolution to query MOs under this MO
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Specifies a LDAP-like filter. Some examples:  
        /// (cn=Meyers)       # Find all managed objects with common name equal to Meyers  
        /// (!(cn=Meyers))    # Find all managed objects with common name not equal to Meyers  
        /// (one.cn=Meyers)     # Find all managed objects with a parent having common name equal to Meyers  
        /// (cn=Meyers*)      # Find managed objects with common name starting with Meyers  
        /// (cn=*Meyers*)     # Find managed objects with common name containing Meyers  
        /// (cn=*Meyers)      # Find managed objects with common name ending with Meyers  
        /// (cn=*)            # Find managed objects with common name present  
        /// (|(c=UK)(c=IE))   # Find managed objects with country UK or IE  
        /// (&amp;(sn=Meyers)(c=UK))  # Find managed objects with surname equal to Meyers and country equal to UK  
        /// </summary>
        [Parameter]
        public string Filter 
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Specifies that properties not defined for this cmdlet
        /// should be retrieved and included in the output.
        /// <para type="description">
        /// The XtraProperty value can include any "hidden"
        /// properties, that is, properties that are supported, but not
        /// displayed in the DefaultView.  This parameter is implemented as
        /// a hash table.  The keys identify the properties to be retrieved.
        /// The values identify the type of the property:
        /// "Reference" if the property represents the /dn of another
        /// managed object, or "Property" for any other type of property.
        /// </para>
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Overrides

		 // Used to determine if there is anything to be done.
		 protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
		 {
			 // Every invocation is treated as a generic task, so this check never reports that
			 // there is nothing to do.
			 return UcsConnCmdlet.UcsTaskType.ucsGenericTask;
		 }

        // This is the method used to bind positional parameters to the
        // variables declared in the beginning of this class.  We need
        // separate methods for each command because each command has a
        // different constructor for its *_Args class.
        protected class GetUcsCentralMgmtDataExporterFsmTaskArgs : UcsConnCmdlet.UcsCmdletArgs {
            public GetUcsCentralMgmtDataExporterFsmTaskArgs() {}
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_DATA_EXPORTER = "MgmtDataExporter";
            /// <summary>
            /// Each bound parameter takes its own bit. A new parameter needs the next unused power
            /// of two, which after 0x100 is 0x200.
            /// </summary>
            public const ulong ARGS_PARAM_MGMT_DATA_EXPORTER = 0x0000000000000001uL;
            public const ulong ARGS_PARAM_ITEM = 0x0000000000000002uL;
            public const ulong ARGS_PARAM_COMPLETION = 0x0000000000000004uL;
            public const ulong ARGS_PARAM_DN = 0x0000000000000008uL;
            public const ulong ARGS_PARAM_FLAGS = 0x0000000000000010uL;
            public const ulong ARGS_PARAM_SEQ_ID = 0x0000000000000020uL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000040uL;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000080uL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000100uL;

            // ReSharper disable InconsistentNaming
            public MgmtDataExporter MgmtDataExporter { get; set; } /* ref class */
            // ReSharper restore InconsistentNaming
            public string Item { get; set; }
            public string Completion { get; set; }
            public string Dn { get; set; }
            public string Flags { get; set; }
            public uint SeqId { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Copies only explicitly bound parameters and records each one in the BoundParameters bit
        /// mask. ProcessUcsTask tests that mask, so a parameter left at its default adds no
        /// criterion.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The parameter set name is carried along so the set chosen at bind time is kept with
            // these arguments.
            var cmdletArgs = new GetUcsCentralMgmtDataExporterFsmTaskArgs { ParameterSetName = ParameterSetName };
            if (IsBound("MgmtDataExporter"))
            {
                cmdletArgs.MgmtDataExporter = mgmtDataExporter;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_MGMT_DATA_EXPORTER;
            }
            if (IsBound("Item"))
            {
                cmdletArgs.Item = item;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_ITEM;
            }
            if (IsBound("Completion"))
            {
                cmdletArgs.Completion = completion;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_COMPLETION;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Flags"))
            {
                cmdletArgs.Flags = flags;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_FLAGS;
            }
            if (IsBound("SeqId"))
            {
                cmdletArgs.SeqId = seqId;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_SEQ_ID;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            // The connection comes from the piped exporter when it carries one. Returning null
            // leaves the choice of handle to the base class.
            return mgmtDataExporter != null && mgmtDataExporter.GetHandle() != null ? new[] { mgmtDataExporter.GetHandle() } : null;
            
        }

        /// <summary>
        /// Runs one query for all the argument sets that reach this handle. Each set becomes an AND
        /// of its bound criteria, and the sets are ORed together, so a record matches if it
        /// satisfies any one set in full.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Optimization: Don't query UCS for each set of Parameters.
            // So,build an OrFilter and query them all at once.
            var orFilter = new OrFilter();
            foreach (var typedArgs in cmdletArgs.Select(cmdletArg => (GetUcsCentralMgmtDataExporterFsmTaskArgs)cmdletArg))
            {
                String inDn = null;
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_MGMT_DATA_EXPORTER)) {
                    inDn = (typedArgs.MgmtDataExporter).Dn;
                }
                var andFilter = new AndFilter();
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_COMPLETION)) { andFilter.AddChild(new EqFilter { Class = "mgmtDataExporterFsmTask", Property = "completion", Value = typedArgs.Completion }); }
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_DN)) { andFilter.AddChild(new EqFilter { Class = "mgmtDataExporterFsmTask", Property = "dn", Value = typedArgs.Dn }); }
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_FLAGS)) { andFilter.AddChild(new EqFilter { Class = "mgmtDataExporterFsmTask", Property = "flags", Value = typedArgs.Flags }); }
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_ITEM)) { andFilter.AddChild(new EqFilter { Class = "mgmtDataExporterFsmTask", Property = "item", Value = typedArgs.Item }); }                
                // SeqId is sent as its decimal string, for example 42 becomes "42". The uint type
                // already rules out negative values.
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_SEQ_ID)) { andFilter.AddChild(new EqFilter { Class = "mgmtDataExporterFsmTask", Property = "seqId", Value = typedArgs.SeqId.ToString() }); }
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    foreach (var key in typedArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A key that is not a string makes the
                        // cast throw.
                        if (!string.IsNullOrEmpty((string) key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "mgmtDataExporterFsmTask",
                                Property = CmdletUtils.FirstCharLower((string)key),
                                Value = typedArgs.XtraProperty[key] == null ? "" : typedArgs.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // A piped exporter whose Dn is null or empty adds no scope, so that set is not
                // limited by parent.
                if (!string.IsNullOrEmpty(inDn))
                {
                    // Limits results to records under the piped exporter. The regex anchors at the
                    // start of the dn and requires a trailing slash, so for an exporter dn
                    // "sys/exporter-a" only "sys/exporter-a/..." matches and "sys/exporter-ab/..."
                    // does not. Regex.Escape keeps dots or other regex characters in the dn from
                    // acting as wildcards.
                    andFilter.AddChild(new WcardFilter { Class = "mgmtDataExporterFsmTask", Property = "dn", Value = "^" + Regex.Escape(inDn) + "/" });
                }
                if (typedArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_FILTER))
                {
                    // The free filter text is parsed for this class, then fixed up before being
                    // ANDed with the other criteria of the same argument set.
                    var filter = CmdletUtils.ConvertToAbstractFilter(typedArgs.Filter, "mgmtDataExporterFsmTask");
                    CmdletUtils.FixFilter(filter, "mgmtDataExporterFsmTask");
                    andFilter.AddChild(filter);
                }
                // Because the criteria is already enforced when adding the children,
                // we don't need to check for them here.
                if (andFilter.GetChildCount() > 1)
                {
                    // The AND is passed through HandleFilterMaxComponentLimit before being ORed,
                    // because a large AND may exceed the component limit for this handle.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // This stays null when no argument set produced a criterion, and in that case the
            // query is unfiltered and returns every record of the class.
            FilterFilter topLevelFilter = null;
            // Same as above: because the criteria is already enforced when adding
            // the children, we don't need to check for them here.
            if (orFilter.GetChildCount() > 1)
            {
                topLevelFilter = new FilterFilter();
                topLevelFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                topLevelFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>())
                {
                    topLevelFilter.AddChild(child);
                }
            }
            // Hierarchy is read only from the first argument set, so a Hierarchy value given only
            // on a later set has no effect on this combined query.
            var typedCmdletArgs = (GetUcsCentralMgmtDataExporterFsmTaskArgs)cmdletArgs[0];
            var crc = MethodFactory.ConfigResolveClass(hUcs,
                                                        "mgmtDataExporterFsmTask",
                                                        topLevelFilter,
                                                        typedCmdletArgs.IsBound(GetUcsCentralMgmtDataExporterFsmTaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                                                        cb.DumpXml);
            
            CmdletUtils.HandleConfigResolveClass<MgmtDataExporterFsmTask>(task, hUcs, crc, cb);
         }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        #region Cmdlet Fields

        private MgmtDataExporter mgmtDataExporter;
        private string item;
        private string completion;
        private string dn;
        private string flags;
        private uint seqId;
        private SwitchParameter hierarchy;
        private string filter;
        private System.Collections.Hashtable xtraProperty;
        #endregion
    }
}
