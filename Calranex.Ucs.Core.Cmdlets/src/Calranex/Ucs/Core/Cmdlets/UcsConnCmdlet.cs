using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Threading;
using Calranex.Ucs.Core;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// Base of the cmdlets that work through connection handles. For each pipeline record,
    /// ProcessRecord resolves the handles (CheckHandle, which may use DeductUcsHandle), and for each
    /// handle gathers the record's arguments (GetCmdletArgs) and asks ProcessUcsCheck what to do:
    /// nothing (FAIL, NO_OP, SKIP), stop taking records (TERMINATING), run ProcessUcs now for this
    /// record alone (SINGLE, PROCESS, SUPPORTED), or, for every other value, keep the arguments so
    /// that EndProcessing runs ProcessUcs once per handle with the arguments of all records.
    /// ProcessUcs runs on worker threads (one UcsTask per handle) when asTask or RequiresTask is set
    /// or several handles are worked on at once, otherwise inline with a null task; what it writes
    /// reaches the pipeline on the pipeline thread, and what it throws becomes a non-terminating
    /// error.
    /// </summary>
    public abstract class UcsConnCmdlet : UcsBaseCmdlet
    {
        /// <summary>
        /// What ProcessUcsCheck tells the engine to do with a record's arguments for a handle.
        /// </summary>
        public enum UcsTaskType
        {
            /// <summary>Nothing runs for the record (the check did the work or reported why).</summary>
            FAIL = 0,
            /// <summary>Nothing runs for the record: there is nothing to do.</summary>
            NO_OP = 1,
            /// <summary>Nothing runs for the record.</summary>
            SKIP = 2,
            /// <summary>Nothing runs for the record, and the cmdlet takes no further records.</summary>
            TERMINATING = 3,
            /// <summary>ProcessUcs runs at once with this record's arguments alone.</summary>
            SINGLE = 4,
            /// <summary>As SINGLE.</summary>
            PROCESS = 5,
            /// <summary>As SINGLE.</summary>
            SUPPORTED = 6,
            /// <summary>
            /// The arguments of all records are gathered per handle and given to one ProcessUcs call
            /// at the end, so a Get cmdlet sends one query for all its pipeline records. The names
            /// below are the spellings the cmdlets use for it.
            /// </summary>
            MULTI_METHOD = 7,
            ADD_TASK = MULTI_METHOD, APPEND = MULTI_METHOD, ASYNC = MULTI_METHOD, ASYNC_TASK = MULTI_METHOD,
            Aggregate = MULTI_METHOD, Any = MULTI_METHOD, BACKGROUND = MULTI_METHOD,
            BASIC_WRITE = MULTI_METHOD, Batch = MULTI_METHOD, BodAndDme = MULTI_METHOD, Bulk = MULTI_METHOD,
            CMDLET = MULTI_METHOD, CMDLET_TASK_CONFIG = MULTI_METHOD, COMPLETE = MULTI_METHOD,
            COMPLETIONTASK_CONFIG = MULTI_METHOD, COMPOUND_QUERY = MULTI_METHOD, CONFIG = MULTI_METHOD,
            CONFIG_RESOLVE = MULTI_METHOD, CONFIG_RESOLVE_CLASS = MULTI_METHOD, CONN_TASK = MULTI_METHOD,
            CUSTOM_TASK = MULTI_METHOD, CcmNonFi = MULTI_METHOD, Cmdlet = MULTI_METHOD,
            Complex = MULTI_METHOD, Config = MULTI_METHOD, ConfigExec = MULTI_METHOD,
            ConfigResolveClass = MULTI_METHOD, ConfigResolveFilter = MULTI_METHOD,
            ConfigResolveTask = MULTI_METHOD, Consumed = MULTI_METHOD, DN_QUERY = MULTI_METHOD,
            DecInteraction = MULTI_METHOD, Default = MULTI_METHOD, DoTask = MULTI_METHOD, Done = MULTI_METHOD,
            ExecConfigResolveClass = MULTI_METHOD, ExecCreate = MULTI_METHOD,
            ExecOnThreadPrefAsync = MULTI_METHOD, ExecParams = MULTI_METHOD, Execute = MULTI_METHOD,
            ExecuteResolverOperation = MULTI_METHOD, ExecuteTask = MULTI_METHOD, FastSync = MULTI_METHOD,
            Fetch = MULTI_METHOD, GENERIC = MULTI_METHOD, GET = MULTI_METHOD, Get = MULTI_METHOD,
            GetMO = MULTI_METHOD, GetManagedObjectOrChild = MULTI_METHOD,
            GetZalveroManagedObject = MULTI_METHOD, INSTANCEWRITER_TASK = MULTI_METHOD,
            InventoryTask = MULTI_METHOD, LONG_RUNNING = MULTI_METHOD, LSTask = MULTI_METHOD,
            LongRun = MULTI_METHOD, LongRunning = MULTI_METHOD, MENU_TASKS = MULTI_METHOD,
            MERGE = MULTI_METHOD, MO = MULTI_METHOD, MOManagedObject = MULTI_METHOD, MO_TASK = MULTI_METHOD,
            ManagedObject = MULTI_METHOD, Merge = MULTI_METHOD, MethodTask = MULTI_METHOD, Mo = MULTI_METHOD,
            MultipleTasks = MULTI_METHOD, NONE = MULTI_METHOD, NON_UCS_TASK = MULTI_METHOD,
            NewConfigTask = MULTI_METHOD, Nicos = MULTI_METHOD, Normal = MULTI_METHOD,
            NormalTask = MULTI_METHOD, OK = MULTI_METHOD, OTHER = MULTI_METHOD, OTHERS = MULTI_METHOD,
            OnlyTask = MULTI_METHOD, OutputObjMo = MULTI_METHOD, POST_UCS_TASK = MULTI_METHOD,
            PROCESS_TASK = MULTI_METHOD, PROCESS_UCS = MULTI_METHOD, PROPERTY_VALIDATE = MULTI_METHOD,
            Parallel = MULTI_METHOD, Process = MULTI_METHOD, ProcessUcsCommon = MULTI_METHOD,
            QUERY = MULTI_METHOD, Query = MULTI_METHOD, QueryClass = MULTI_METHOD, QueryTask = MULTI_METHOD,
            READ = MULTI_METHOD, READONLY = MULTI_METHOD, READY = MULTI_METHOD, READ_ONLY = MULTI_METHOD,
            READ_ONLY_TASK = MULTI_METHOD, REGULAR_TASK = MULTI_METHOD, REMOTE = MULTI_METHOD,
            REQUIRE_NEW_MANAGED_OBJECT = MULTI_METHOD, RESOLVE = MULTI_METHOD, RESOLVE_CLASS = MULTI_METHOD,
            Read = MULTI_METHOD, Regular = MULTI_METHOD, Request = MULTI_METHOD, ResolveClass = MULTI_METHOD,
            ResolveDnMoTask = MULTI_METHOD, Run = MULTI_METHOD, RunNow = MULTI_METHOD,
            SEQUENTIAL = MULTI_METHOD, STANDARD_TASK = MULTI_METHOD, SYNC = MULTI_METHOD,
            SYNC_OTHERS = MULTI_METHOD, Simple = MULTI_METHOD, Standard = MULTI_METHOD, Sync = MULTI_METHOD,
            SyncConfigMos = MULTI_METHOD, Synced = MULTI_METHOD, Synchronous = MULTI_METHOD,
            TASK = MULTI_METHOD, TASK_GENERAL = MULTI_METHOD, TASK_META = MULTI_METHOD,
            TASK_NONE = MULTI_METHOD, TASK_TYPE_CLOSURE = MULTI_METHOD, TASK_TYPE_DO = MULTI_METHOD,
            TASK_TYPE_HANDLE_CMDLET_PROGRESS_EVENTS_IF_AVAIL = MULTI_METHOD, TASK_TYPE_NORMAL = MULTI_METHOD,
            TASK_TYPE_QUERY = MULTI_METHOD, Task = MULTI_METHOD, TaskGroup = MULTI_METHOD,
            TaskTypeConfigResolveClass = MULTI_METHOD, TaskTypePerUcsParallel = MULTI_METHOD,
            TypeExecutable = MULTI_METHOD, UCSC_TASK = MULTI_METHOD, UCSC_TASK_TYPE_NONE = MULTI_METHOD,
            UCSEMPTY = MULTI_METHOD, UCSTASKTYPE_CONFIGRESOLVE = MULTI_METHOD, UCSTASK_SKIP = MULTI_METHOD,
            UCSTASK_TYPE_SYNC = MULTI_METHOD, UCS_READ = MULTI_METHOD, UCS_READ_TASK = MULTI_METHOD,
            UCS_SDK_CONFIG_RESOLVE_CLASS = MULTI_METHOD, UCS_TASK_CMDLET = MULTI_METHOD,
            UCS_TASK_FAILURE = MULTI_METHOD, UCS_TASK_TYPE_QUERY_MULTIPLE = MULTI_METHOD,
            UCS_TASK_TYPE_TASK_BASED = MULTI_METHOD, UPDATE_UCS_TASK = MULTI_METHOD, Ucs = MULTI_METHOD,
            UcsPartial = MULTI_METHOD, UcsTaskTypeQuery = MULTI_METHOD,
            UcsTaskTypeSmNonActiveConnection = MULTI_METHOD, WQLQuery = MULTI_METHOD,
            WRITE_TASK = MULTI_METHOD, _MO = MULTI_METHOD, add = MULTI_METHOD, cmdlet = MULTI_METHOD,
            config = MULTI_METHOD, configResolveClass = MULTI_METHOD, mo = MULTI_METHOD,
            normal = MULTI_METHOD, query = MULTI_METHOD, read = MULTI_METHOD, sequential = MULTI_METHOD,
            single = MULTI_METHOD, sync = MULTI_METHOD, task = MULTI_METHOD, ucs = MULTI_METHOD,
            ucsAddDeleteTask = MULTI_METHOD, ucsComputeUcsCentralTask = MULTI_METHOD,
            ucsConComTypeConfig = MULTI_METHOD, ucsConfigResolveClass = MULTI_METHOD,
            ucsConfigResolveClassTask = MULTI_METHOD, ucsConfigTask = MULTI_METHOD,
            ucsGenericTask = MULTI_METHOD, ucsManagedObject = MULTI_METHOD, ucsNoTask = MULTI_METHOD,
            ucsProcessTask = MULTI_METHOD, ucsTaskAll = MULTI_METHOD, ucsTaskGetUcsCentral = MULTI_METHOD,
            ucsTaskTypeDefault = MULTI_METHOD, ucsTaskTypeManagedObject = MULTI_METHOD,
            ucsTaskTypeMulti = MULTI_METHOD, ucsTaskTypeQuery = MULTI_METHOD, ucsTaskTypeUCS = MULTI_METHOD,
            ucs_task_query_classid = MULTI_METHOD, ucscentral = MULTI_METHOD, ucst_Discover = MULTI_METHOD,
            ucstaskConfigResolveClass = MULTI_METHOD, ucstype_GET = MULTI_METHOD, uploadTask = MULTI_METHOD,
            work = MULTI_METHOD,
        }

        /// <summary>
        /// The arguments of one pipeline record for one handle; BoundParameters holds one bit per
        /// parameter given.
        /// </summary>
        public class UcsCmdletArgs
        {
            public string ParameterSetName { get; set; }

            public ulong BoundParameters { get; set; }

            public bool IsBound(ulong parameter)
            {
                return (BoundParameters & parameter) != 0;
            }
        }

        /// <summary>
        /// The handles to work on; set by the cmdlet's handle parameter or by CheckHandle.
        /// </summary>
        protected BaseHandle[] ucs;

        /// <summary>
        /// Run ProcessUcs on worker threads.
        /// </summary>
        protected bool asTask;

        protected UcsControlBlock cb;

        private List<BaseHandle> pendingHandles = new List<BaseHandle>();

        private Dictionary<BaseHandle, List<UcsCmdletArgs>> pendingArgs = new Dictionary<BaseHandle, List<UcsCmdletArgs>>();

        private HashSet<BaseHandle> checkedHandles = new HashSet<BaseHandle>();

        private bool terminated;

        private int taskId;

        protected UcsConnCmdlet()
        {
            cb = new UcsControlBlock(this);
        }

        /// <summary>
        /// Whether ProcessUcs must run on a worker thread even for one handle.
        /// </summary>
        protected virtual bool RequiresTask
        {
            get { return false; }
        }

        /// <summary>
        /// Makes sure ucs holds the handles to work on, or throws. Unless the cmdlet was given
        /// handles, the ones deduced from the pipeline objects are taken.
        /// </summary>
        protected virtual void CheckHandle()
        {
            BaseHandle[] deducted = DeductUcsHandle();
            if (deducted != null)
            {
                ucs = deducted;
            }
            if (ucs == null || ucs.Length == 0)
            {
                throw new Exception("No handle specified.");
            }
        }

        /// <summary>
        /// Called once per handle before its first check; may warn about missing privileges.
        /// </summary>
        protected virtual void CheckPrivilege(BaseHandle hUcs)
        {
        }

        /// <summary>
        /// Runs on the pipeline thread (it may prompt or write); the default gathers the record.
        /// </summary>
        protected virtual UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.MULTI_METHOD;
        }

        /// <summary>
        /// The handles the pipeline objects belong to, or null.
        /// </summary>
        protected abstract BaseHandle[] DeductUcsHandle();

        protected abstract UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs);

        /// <summary>
        /// The work for one handle; task is null when it runs inline on the pipeline thread.
        /// </summary>
        protected abstract void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs);

        protected override void ProcessRecord()
        {
            if (terminated)
            {
                return;
            }
            try
            {
                CheckHandle();
            }
            catch (Exception e) when (!(e is PipelineStoppedException))
            {
                WriteError(new ErrorRecord(e, "UcsHandle", ErrorCategory.InvalidArgument, null));
                return;
            }
            List<KeyValuePair<BaseHandle, UcsCmdletArgs[]>> work = new List<KeyValuePair<BaseHandle, UcsCmdletArgs[]>>();
            foreach (BaseHandle hUcs in ucs)
            {
                if (hUcs == null)
                {
                    continue;
                }
                UcsCmdletArgs cmdletArgs;
                UcsTaskType taskType;
                try
                {
                    if (checkedHandles.Add(hUcs))
                    {
                        CheckPrivilege(hUcs);
                    }
                    cmdletArgs = GetCmdletArgs(hUcs);
                    taskType = ProcessUcsCheck(hUcs, cmdletArgs);
                }
                catch (Exception e) when (!(e is PipelineStoppedException))
                {
                    WriteError(new ErrorRecord(e, "UcsCheck", ErrorCategory.NotSpecified, hUcs));
                    continue;
                }
                switch (taskType)
                {
                    case UcsTaskType.FAIL:
                    case UcsTaskType.NO_OP:
                    case UcsTaskType.SKIP:
                        break;
                    case UcsTaskType.TERMINATING:
                        terminated = true;
                        return;
                    case UcsTaskType.SINGLE:
                    case UcsTaskType.PROCESS:
                    case UcsTaskType.SUPPORTED:
                        work.Add(new KeyValuePair<BaseHandle, UcsCmdletArgs[]>(hUcs, new UcsCmdletArgs[] { cmdletArgs }));
                        break;
                    default:
                        if (!pendingArgs.ContainsKey(hUcs))
                        {
                            pendingHandles.Add(hUcs);
                            pendingArgs[hUcs] = new List<UcsCmdletArgs>();
                        }
                        pendingArgs[hUcs].Add(cmdletArgs);
                        break;
                }
            }
            RunUcs(work);
        }

        protected override void EndProcessing()
        {
            if (!terminated)
            {
                List<KeyValuePair<BaseHandle, UcsCmdletArgs[]>> work = new List<KeyValuePair<BaseHandle, UcsCmdletArgs[]>>();
                foreach (BaseHandle hUcs in pendingHandles)
                {
                    work.Add(new KeyValuePair<BaseHandle, UcsCmdletArgs[]>(hUcs, pendingArgs[hUcs].ToArray()));
                }
                RunUcs(work);
            }
            pendingHandles.Clear();
            pendingArgs.Clear();
            base.EndProcessing();
        }

        /// <summary>
        /// Runs ProcessUcs for each handle, as tasks or inline, and returns when all are done and
        /// everything they wrote is on the pipeline.
        /// </summary>
        private void RunUcs(List<KeyValuePair<BaseHandle, UcsCmdletArgs[]>> work)
        {
            if (work.Count == 0)
            {
                return;
            }
            if (asTask || RequiresTask || work.Count > 1)
            {
                uint taskCount = 0;
                foreach (KeyValuePair<BaseHandle, UcsCmdletArgs[]> item in work)
                {
                    BaseHandle hUcs = item.Key;
                    UcsCmdletArgs[] cmdletArgs = item.Value;
                    UcsTask task = new UcsTask(taskId++, Cmdlet, CommRecords, delegate(UcsTask lTask)
                    {
                        ProcessUcs(lTask, hUcs, cmdletArgs);
                    }, true);
                    ThreadPool.QueueUserWorkItem(delegate(object state)
                    {
                        task.ProcessJob();
                    });
                    taskCount++;
                }
                WaitTasks(taskCount);
                return;
            }
            try
            {
                ProcessUcs(null, work[0].Key, work[0].Value);
            }
            catch (Exception e) when (!(e is PipelineStoppedException))
            {
                WriteError(new ErrorRecord(e, "UcsError", ErrorCategory.NotSpecified, work[0].Key));
            }
        }
    }
}
