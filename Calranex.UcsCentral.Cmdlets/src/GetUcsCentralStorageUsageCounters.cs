/*
 * Fetches storageUsageCounters managed objects from a UCS Central connection, either everywhere or
 * only beneath a piped StoragePartition, and narrows them by exact property values, extra
 * properties or a free-form filter. PowerShell binds the parameters to private fields.
 * GetCmdletArgs copies each bound one into a GetUcsCentralStorageUsageCountersArgs record and sets
 * that parameter's bit in BoundParameters. ProcessUcs hands the records to ProcessUcsTask, which
 * turns each record into an AND of conditions, ORs the records together, sends one
 * configResolveClass request and passes the reply to CmdletUtils.HandleConfigResolveClass.
 * DeductUcsHandle lets a piped partition supply the connection the query runs on.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Gets StorageUsageCounters managed objects.</para>    
    /// <para type="description">Gets StorageUsageCounters managed objects.</para>     
    /// <example>
    ///    <code>Get-UcsCentralStorageUsageCounters</code>
    /// </example>
    /// <para type="link">Get-UcsCentralStoragePartition</para>
    /// </summary> 
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageUsageCounters", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageUsageCounters), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralStorageUsageCounters : UcsCentralConnCmdlet
    {
        /// <summary>
        /// These mirror the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageUsageCounters";
        /// <summary>
        /// Backing fields set by PowerShell parameter binding. An unbound UInt64 still holds zero,
        /// so GetCmdletArgs copies a field only when IsBound reports it, and a default zero never
        /// turns into an "equals 0" condition.
        /// </summary>
        private StoragePartition storagePartition;
        private UInt64 available;
        private string dn;
        private UInt64 inUse;
        private UInt64 notInUse;
        private UInt64 orphaned;
        private UInt64 replica;
        private UInt64 snapshot;
        private UInt64 totalConfigured;
        private UInt64 totalDataProtection;
        private UInt64 totalRequested;
        /// <summary>
        /// ProcessUcsTask tests only whether Hierarchy was bound, and only on the first args
        /// record. It does not read the switch's value.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region CmdletConfig        
        /// <summary>
        /// ProcessUcsCheck - Returns the task type
        /// <param name="hUcs">UCS transaction handle/param>
        /// <param name="cmdletArgs">Cmdlet parameters/param>      
        /// <returns>UcsTaskType</returns> 
        /// </summary> 
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            
            // The check never reads hUcs or cmdletArgs, so every invocation gets the ExecParams
            // task type.
            return UcsTaskType.ExecParams;
        }
   
        /// <summary>
        /// ProcessUcsTask - Create native UCS queries.
        /// <param name="task">UcsTask/param>
        /// <param name="hUcs">UCS transaction handle/param>
        /// <param name="cmdletArgs">Cmdlet parameters/param>  
        /// <param name="cb">Control block for Progress and Error messages</param>
        /// </summary> 
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // One branch per args record is collected here. A counter object is returned if it
            // satisfies every condition of any one record.
            OrFilter orF = new OrFilter();
            foreach (GetUcsCentralStorageUsageCountersArgs args in cmdletArgs)
            {
                // parentDn stays null in the All parameter set, so no dn-prefix condition is added
                // for such a record.
                string parentDn = null;
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_STORAGE_PARTITION))
                {
                   parentDn = args.StoragePartition.Dn;                             
                }
                // Holds this record's conditions, all of which must hold together. It is rebuilt
                // for every record so conditions never leak between records.
                AndFilter andF = new AndFilter();
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_AVAILABLE))
                {
                    // UInt64 values are compared as their decimal string. For example, Available
                    // bound to 1024 becomes the exact-match value "1024" on the available
                    // property.
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "available",
                        Value = args.Available.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_DN))
                {
                    // Matches the whole dn exactly. The ValidateLength attribute on Dn has already
                    // limited it to 256 characters at binding time.
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_IN_USE))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "inUse",
                        Value = args.InUse.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_NOT_IN_USE))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "notInUse",
                        Value = args.NotInUse.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_ORPHANED))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "orphaned",
                        Value = args.Orphaned.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_REPLICA))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "replica",
                        Value = args.Replica.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_SNAPSHOT))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "snapshot",
                        Value = args.Snapshot.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_CONFIGURED))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "totalConfigured",
                        Value = args.TotalConfigured.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_DATA_PROTECTION))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "totalDataProtection",
                        Value = args.TotalDataProtection.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_REQUESTED))
                {
                    andF.AddChild(new EqFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "totalRequested",
                        Value = args.TotalRequested.ToString()
                    });
                }                
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key is cast to string by the foreach, so a non-string key in the
                    // Hashtable throws InvalidCastException. Null or empty keys are skipped. A
                    // null value is sent as an empty string.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The key is passed through CmdletUtils.FirstCharLower before it is
                            // used as the property name, because the other property names here all
                            // start lowercase.
                            andF.AddChild(new EqFilter
                            {
                                Class = "storageUsageCounters",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // Added after the equality conditions so that it is combined with them in the same
                // AND.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    // Regex.Escape neutralises metacharacters in the partition dn, and the leading
                    // ^ plus trailing slash make the pattern match only dns that start with the
                    // parent dn followed by a slash. For example, a parent dn "a.b" yields
                    // "^a\.b/", which matches "a.b/x" but not "aXb/x" or "a.b" itself.
                    andF.AddChild(new WcardFilter
                    {
                        Class = "storageUsageCounters",
                        Property = "dn",
						Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/"
                    });
                }
                if (args.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is converted against the storageUsageCounters class
                    // and then adjusted by FixFilter before it joins the AND. A bad expression
                    // therefore fails here, before any request is sent.
                    AbstractFilter abF = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageUsageCounters");

                    CmdletUtils.FixFilter(abF, "storageUsageCounters");
                    andF.AddChild(abF);
                }
                // With two or more conditions, the AND goes through HandleFilterMaxComponentLimit
                // before joining the OR. A single condition is added bare, without an AND wrapper.
                // A record with no conditions adds nothing. For example, records {} and
                // {Available=5} produce an OR holding only available=5, so the empty record does
                // not widen the result.
                if (andF.GetChildCount() > 1)
                {
                    orF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andF));
                }
                else if (andF.GetChildCount() == 1)
                {
                    foreach (AbstractFilter af in andF.GetChild<AbstractFilter>()) { orF.AddChild(af); }
                }
            }
            // If no record produced any condition, filter stays null and is passed that way to
            // ConfigResolveClass.
            FilterFilter filter = null;
            // This applies the same one-versus-many rule as for the AND: several branches are
            // wrapped in the OR, while a single branch goes directly under the FilterFilter.
            if (orF.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orF));
            }
            else if (orF.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter af in orF.GetChild<AbstractFilter>()) { filter.AddChild(af); }
            }            
            // Only the first record is consulted for Hierarchy. An empty cmdletArgs array would
            // throw here, after the loop had done nothing.
            GetUcsCentralStorageUsageCountersArgs _cmdletArgs = (GetUcsCentralStorageUsageCountersArgs)cmdletArgs[0];

            // A single request covers all records. Hierarchy is sent as the string "true" or
            // "false", and cb.DumpXml is forwarded with the call.
            ConfigResolveClass cc = MethodFactory.ConfigResolveClass(hUcs, "storageUsageCounters", filter, _cmdletArgs.IsBound(GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);

            // The reply is handed over typed as StorageUsageCounters, together with the task and
            // the control block used for progress and error messages.
            CmdletUtils.HandleConfigResolveClass<StorageUsageCounters>(task, hUcs, cc, cb);
        }

        #endregion

        /// <summary>
        /// <para type="description">Parent StoragePartition</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = "StoragePartition", Mandatory = true)]        
        public StoragePartition StoragePartition
        {
            // The parameter is mandatory only in the StoragePartition set and accepts pipeline
            // input, so piping a partition selects that set. Without it, the default All set
            // applies and the dn-prefix condition is skipped.
            get { return storagePartition; }
            set { storagePartition = value; }
        }

        [Parameter]
        public UInt64 Available
        {
            get { return available; }
            set { available = value; }
        }

        /// <summary>
        /// Lengths above 256 are rejected during parameter binding, before GetCmdletArgs runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        public UInt64 InUse
        {
            get { return inUse; }
            set { inUse = value; }
        }

        [Parameter]
        public UInt64 NotInUse
        {
            get { return notInUse; }
            set { notInUse = value; }
        }

        [Parameter]
        public UInt64 Orphaned
        {
            get { return orphaned; }
            set { orphaned = value; }
        }

        [Parameter]
        public UInt64 Replica
        {
            get { return replica; }
            set { replica = value; }
        }

        [Parameter]
        public UInt64 Snapshot
        {
            get { return snapshot; }
            set { snapshot = value; }
        }

        [Parameter]
        public UInt64 TotalConfigured
        {
            get { return totalConfigured; }
            set { totalConfigured = value; }
        }

        [Parameter]
        public UInt64 TotalDataProtection
        {
            get { return totalDataProtection; }
            set { totalDataProtection = value; }
        }

        [Parameter]
        public UInt64 TotalRequested
        {
            get { return totalRequested; }
            set { totalRequested = value; }
        }

        /// <summary>
        /// Only the presence of this switch reaches the query. See the hierarchy field.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text. It is converted and adjusted in ProcessUcsTask and then ANDed
        /// with the other conditions of the same record.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each entry adds one exact-match condition whose property name comes from the key.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// GetCmdletArgs
        /// <param name="hUcs">UCS transaction handle/param>
        /// <returns>UcsCmdletArgs</returns>  
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            {
                // A fresh record is built on each call. The fields are copied at that moment, so
                // later rebinding of parameters does not change a record already returned.
                GetUcsCentralStorageUsageCountersArgs args = new GetUcsCentralStorageUsageCountersArgs();
                // The parameter set name travels with the record alongside the bound values.
                args.ParameterSetName = this.ParameterSetName;
                if (IsBound("StoragePartition"))
                {
                    args.StoragePartition = storagePartition;
                    // Each bound parameter ORs in its own bit. The flags run from 1 << 0 to 1 <<
                    // 13 and never overlap, so IsBound on the record can test any one of them
                    // independently.
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_STORAGE_PARTITION;
                }
                if (IsBound("Available"))
                {
                    args.Available = available;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_AVAILABLE;
                }
                if (IsBound("Dn"))
                {
                    args.Dn = dn;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_DN;
                }
                if (IsBound("InUse"))
                {
                    args.InUse = inUse;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_IN_USE;
                }
                if (IsBound("NotInUse"))
                {
                    args.NotInUse = notInUse;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_NOT_IN_USE;
                }
                if (IsBound("Orphaned"))
                {
                    args.Orphaned = orphaned;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_ORPHANED;
                }
                if (IsBound("Replica"))
                {
                    args.Replica = replica;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_REPLICA;
                }
                if (IsBound("Snapshot"))
                {
                    args.Snapshot = snapshot;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_SNAPSHOT;
                }
                if (IsBound("TotalConfigured"))
                {
                    args.TotalConfigured = totalConfigured;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_CONFIGURED;
                }
                if (IsBound("TotalDataProtection"))
                {
                    args.TotalDataProtection = totalDataProtection;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_DATA_PROTECTION;
                }
                if (IsBound("TotalRequested"))
                {
                    args.TotalRequested = totalRequested;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_TOTAL_REQUESTED;
                }
                if (IsBound("Hierarchy"))
                {
                    args.Hierarchy = hierarchy;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_HIERARCHY;
                }
                if (IsBound("Filter"))
                {
                    args.Filter = filter;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_FILTER;
                }
                if (IsBound("XtraProperty"))
                {
                    args.XtraProperty = xtraProperty;
                    args.BoundParameters |= GetUcsCentralStorageUsageCountersArgs.ARGS_PARAM_XTRA_PROPERTY;
                }
                // Hierarchy is stored in the record, but ProcessUcsTask reads only its bound bit.
                return args;
            }
        }

        /// <summary>
        /// DeductUcsHandle
        /// <returns>BaseHandle[]</returns>  
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // If the piped partition carries a handle, the query runs on that connection.
            // Otherwise this returns null, including when no partition was bound.
            if (storagePartition != null && storagePartition.GetHandle() != null)
            {
                return new BaseHandle[] { storagePartition.GetHandle() };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// ProcessUcs
        /// <param name="task">UcsTask/param>
        /// <param name="hUcs">UCS transaction handle/param>
        /// <param name="cmdletArgs">Cmdlet parameters/param>
        /// </summary>  
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes this cmdlet's control block, which the static ProcessUcsTask cannot reach on
            // its own.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
      
        /// <summary>
        /// A record of one invocation's bound parameter values plus a bit mask saying which of them
        /// were actually supplied. ProcessUcsTask reads it without touching the cmdlet's fields.
        /// </summary>
        protected class GetUcsCentralStorageUsageCountersArgs : UcsCmdletArgs
        {

            /// <summary>
            /// These names match the DefaultParameterSetName on the Cmdlet attribute and the
            /// ParameterSetName on the StoragePartition parameter.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_PARTITION = "StoragePartition";

            /// <summary>
            /// Each constant is a distinct single bit, 1 through 8192. They are ORed into
            /// BoundParameters by GetCmdletArgs and tested by IsBound in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_PARTITION = 1 << 0;
            public const ulong ARGS_PARAM_AVAILABLE = 1 << 1;
            public const ulong ARGS_PARAM_DN = 1 << 2;
            public const ulong ARGS_PARAM_IN_USE = 1 << 3;
            public const ulong ARGS_PARAM_NOT_IN_USE = 1 << 4;
            public const ulong ARGS_PARAM_ORPHANED = 1 << 5;
            public const ulong ARGS_PARAM_REPLICA = 1 << 6;
            public const ulong ARGS_PARAM_SNAPSHOT = 1 << 7;
            public const ulong ARGS_PARAM_TOTAL_CONFIGURED = 1 << 8;
            public const ulong ARGS_PARAM_TOTAL_DATA_PROTECTION = 1 << 9;
            public const ulong ARGS_PARAM_TOTAL_REQUESTED = 1 << 10;
            public const ulong ARGS_PARAM_HIERARCHY = 1 << 11;
            public const ulong ARGS_PARAM_FILTER = 1 << 12;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1 << 13;
            /// <summary>
            /// Values here are meaningful only when the matching bit is set. An unset UInt64 reads
            /// as zero and an unset reference reads as null.
            /// </summary>
            public StoragePartition StoragePartition { get; set; }
            public UInt64 Available { get; set; }
            public string Dn { get; set; }
            public UInt64 InUse { get; set; }
            public UInt64 NotInUse { get; set; }
            public UInt64 Orphaned { get; set; }
            public UInt64 Replica { get; set; }
            public UInt64 Snapshot { get; set; }
            public UInt64 TotalConfigured { get; set; }
            public UInt64 TotalDataProtection { get; set; }
            public UInt64 TotalRequested { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
