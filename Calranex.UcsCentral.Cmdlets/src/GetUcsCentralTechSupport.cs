/*
 * Implements a PowerShell cmdlet that asks a UCS Central connection to build one tech support
 * bundle, waits until the server reports it ready, downloads it to a local path and can then
 * delete the server copy. The scope switches pick a parameter set, and the set's name decides
 * which scope string is sent. GetCmdletArgs copies every bound parameter into a per-handle args
 * object and records it in a bit mask. ProcessUcsCheck vets that object and creates the
 * destination folder. ProcessUcs hands it to the static ProcessUcsTask, which creates the bundle,
 * polls it, downloads it and optionally removes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Threading;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;


namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, NOUN, DefaultParameterSetName = "All")]
    public class GetUcsCentralTechSupport : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Per-handle copy of the cmdlet's parameters; BoundParameters gets one flag bit per
        /// parameter actually supplied, so later code can tell an unset value from a default one.
        /// </summary>
        protected class GetUcsCentralTechSupportArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public string PathPattern { get; set; }

            public SwitchParameter All { get; set; }

            public SwitchParameter OperationMgr { get; set; }

            public SwitchParameter ResourceMgr { get; set; }

            public SwitchParameter IdentifierMgr { get; set; }

            public SwitchParameter PolicyMgr { get; set; }

            public SwitchParameter StatsMgr { get; set; }

            public uint TimeoutSec { get; set; }

            public SwitchParameter RemoveFromUcsCentral { get; set; }

            /// <summary>
            /// These names must match the ParameterSetName strings on the switch parameters,
            /// because ProcessUcsTask compares args.ParameterSetName against them to choose the
            /// scope.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_IDENTIFIER = "Identifier";
            public const string ARGS_PARAM_SET_OPERATION = "Operation";
            public const string ARGS_PARAM_SET_POLICY = "Policy";
            public const string ARGS_PARAM_SET_RESOURCE = "Resource";
            public const string ARGS_PARAM_SET_STATS = "Stats";

            /// <summary>
            /// Each parameter owns a distinct bit, so flags combine without clashing: binding
            /// TimeoutSec and RemoveFromUcsCentral gives 0x80 | 0x100 = 0x180.
            /// </summary>
            public const ulong ARGS_PARAM_PATH_PATTERN = 0x1;
            public const ulong ARGS_PARAM_ALL = 0x2;
            public const ulong ARGS_PARAM_OPERATION_MGR = 0x4;
            public const ulong ARGS_PARAM_RESOURCE_MGR = 0x8;
            public const ulong ARGS_PARAM_IDENTIFIER_MGR = 0x10;
            public const ulong ARGS_PARAM_POLICY_MGR = 0x20;
            public const ulong ARGS_PARAM_STATS_MGR = 0x40;
            public const ulong ARGS_PARAM_TIMEOUT_SEC = 0x80;
            public const ulong ARGS_PARAM_REMOVE_FROM_UCS_CENTRAL = 0x100;
        }

        private const string VERB = "Get";
        /// <summary>
        /// Used as the noun in the Cmdlet attribute, giving the command name
        /// Get-UcsCentralTechSupport.
        /// </summary>
        private const string NOUN = "UcsCentralTechSupport";
        private string pathPattern;
        private SwitchParameter all;
        private SwitchParameter operationMgr;
        private SwitchParameter resourceMgr;
        private SwitchParameter identifierMgr;
        private SwitchParameter policyMgr;
        private SwitchParameter statsMgr;
        private uint timeoutSec;
        private SwitchParameter removeFromUcsCentral;

        /// <summary>
        /// Has no ParameterSetName, so it is mandatory in every parameter set.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PathPattern
        {
            get
            {
                return this.pathPattern;
            }
            set
            {
                // Stores the value already joined to the current PowerShell location. A relative
                // value such as out\ts.tar ends up under that location, while Path.Combine returns
                // a rooted value unchanged.
                pathPattern = Path.Combine(SessionState.Path.CurrentLocation.Path, value);
            }
        }

        /// <summary>
        /// Each scope switch is mandatory only in its own parameter set. Naming a switch therefore
        /// selects that set, and two scope switches cannot be used together; All is also the
        /// default set.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_ALL)]
        public SwitchParameter All
        {
            get
            {
                return this.all;
            }
            set
            {
                all = value;
            }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_OPERATION)]
        public SwitchParameter OperationMgr
        {
            get
            {
                return this.operationMgr;
            }
            set
            {
                operationMgr = value;
            }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_RESOURCE)]
        public SwitchParameter ResourceMgr
        {
            get
            {
                return this.resourceMgr;
            }
            set
            {
                resourceMgr = value;
            }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_IDENTIFIER)]
        public SwitchParameter IdentifierMgr
        {
            get
            {
                return this.identifierMgr;
            }
            set
            {
                identifierMgr = value;
            }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_POLICY)]
        public SwitchParameter PolicyMgr
        {
            get
            {
                return this.policyMgr;
            }
            set
            {
                policyMgr = value;
            }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_STATS)]
        public SwitchParameter StatsMgr
        {
            get
            {
                return this.statsMgr;
            }
            set
            {
                statsMgr = value;
            }
        }
        /// <summary>
        /// Optional. When it is not bound, ProcessUcsTask uses 600 seconds.
        /// </summary>
        [Parameter]
        public uint TimeoutSec
        {
            get
            {
                return this.timeoutSec;
            }
            set
            {
                timeoutSec = value;
            }
        }

        [Parameter]
        public SwitchParameter RemoveFromUcsCentral
        {
            get
            {
                return this.removeFromUcsCentral;
            }
            set
            {
                removeFromUcsCentral = value;
            }
        }

        protected override bool RequiresTask
        {
            get { return true; }
        }

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            var args = cmdletArgs as GetUcsCentralTechSupportArgs;
            // Stops the cmdlet while a UCS Central transaction is open, before anything is sent to
            // the server.
            if (hUcs.TransactionInProgress)
            {
                WriteUcsErrorString(null, hUcs, "UCS Central transaction in progress. Cannot execute cmdlet:" + Cmdlet + ". Complete or Undo UCS Central transaction and re-run the cmdlet");
                return UcsTaskType.TERMINATING;
            }

            // Reads the path built by GetCmdletArgs, after the template conversion. A bare file
            // name gives an empty directory, so nothing is created and the file lands in the
            // process working directory.
            string destDir = System.IO.Path.GetDirectoryName(args.PathPattern);
            if (destDir != string.Empty && !Directory.Exists(destDir))
            {
                System.IO.Directory.CreateDirectory(destDir);
            }

            return UcsTaskType.SUPPORTED;
        }



        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Only the first args entry is used; all values come from it.
            var args = cmdletArgs[0] as GetUcsCentralTechSupportArgs;
            ConfigConfig inConfig = new ConfigConfig();
            SysdebugTechSupport tsConfig = null;
            // The creation timestamp is whole seconds since the Unix epoch in UTC, with fractions
            // dropped by the cast. A time 2.7 s after the epoch gives 2. The same number names the
            // new object and fills its CreationTS.
            DateTime epoch = new DateTime(1970, 1, 1);
            DateTime now = DateTime.Now;
            DateTime d = now.ToUniversalTime();
            TimeSpan diff = d - epoch;
            ulong creationTS = (ulong)diff.TotalSeconds;
            // The bundle's Dn is built from the system, repository and timestamp-based relative
            // names. The same Dn is used to create the bundle and later to poll it.
            string fileDn = CoreUtils.MakeDn(new string[] {
                           TopSystem.MakeRn(),
                           SysdebugTechSupFileRepository.MakeRn(),
                           SysdebugTechSupport.MakeRn(creationTS)
            });

            // Each of the six parameter-set branches builds the same start request, created with
            // admin state start, and differs only in the Scope string on its single command-option
            // child. For example, the Stats set sends "stats-mgr".
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_ALL)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "all",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_IDENTIFIER)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "identifier-mgr",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_OPERATION)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "operation-mgr",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_POLICY)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "policy-mgr",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_RESOURCE)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "resource-mgr",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            if (args.ParameterSetName == GetUcsCentralTechSupportArgs.ARGS_PARAM_SET_STATS)
            {
                tsConfig = new SysdebugTechSupport()
                {
                    Dn = fileDn,
                    AdminState = SysdebugTechSupport.CONST_ADMIN_STATE_START,
                    CreationTS = creationTS,
                    Status = ManagedObject.CONST_STATUS_CREATED
                };

                tsConfig.AddChild(new SysdebugTechSupportCmdOpt()
                {
                    Scope = "stats-mgr",
                    Rn = SysdebugTechSupportCmdOpt.MakeRn()
                });
            }
            // The request is wrapped in a fresh ConfigConfig and sent in one ConfigConfMo call on
            // the bundle's Dn. Its ErrorCode decides whether polling happens at all.
            inConfig.AddChild(tsConfig);
            var outConfigs = MethodFactory.ConfigConfMo(hUcs, fileDn, inConfig, YesOrNo.FALSE, cb.DumpXml);

            if (!args.IsBound(GetUcsCentralTechSupportArgs.ARGS_PARAM_TIMEOUT_SEC))
            {
                // The default is written back into args so the millisecond conversion below treats
                // both cases alike: 600 s becomes 600000 ms.
                args.TimeoutSec = 600; //default to 10 minutes
            }

            int timeout = (int)args.TimeoutSec * 1000;
            // With the 2000 ms interval, the default 600000 ms budget allows at most 300 polls.
            const int interval = 2000;

            if (outConfigs.ErrorCode == 0)
            {
                //poll the status of the support file and determine if it's ready to be downloaded yet

                cb.WriteUcsWarning(task, "Waiting for the Tech Support file to become available (this may take several minutes).");
                bool isAvailable = false;
                ConfigResolveDn resolveDn = null;
                do
                {
                    // Each pass re-reads the bundle by its Dn. A failed lookup is reported and
                    // ends the task without downloading.
                    resolveDn = MethodFactory.ConfigResolveDn(hUcs, fileDn, YesOrNo.FALSE, cb.DumpXml);
                    if (resolveDn.ErrorCode != 0)
                    {
                        cb.WriteUcsErrorMethod(task, hUcs, resolveDn);
                        return;
                    }

                    // An empty result means the server no longer has (or never created) the
                    // bundle, and that is reported as a creation failure.
                    if (resolveDn.OutConfig.GetChildCount() > 0)
                    {
                        foreach (var child in resolveDn.OutConfig.GetChild<SysdebugTechSupport>())
                        {
                            // The loop may finish once any returned bundle reports the available
                            // oper state.
                            if (child.OperState == SysdebugTechSupport.CONST_OPER_STATE_AVAILABLE)
                            {
                                isAvailable = true;
                            }
                        }
                    }
                    else
                    {
                        cb.WriteUcsErrorString(task, hUcs, "Failed to create the TechSupport file.");
                        return;
                    }

                    // The sleep runs even on the pass that found the file available, so success
                    // costs one more interval. The final sleep is cut short to whatever budget
                    // remains.
                    Thread.Sleep(Math.Min(timeout, interval));
                    timeout = Math.Max(0, timeout - interval);

                    // The timeout check comes after the sleep and before the loop condition. When
                    // the budget reaches zero on the same pass that saw the file available,
                    // timeout is still reported. A TimeoutSec of 0 reports timeout after the first
                    // poll.
                    if (timeout == 0)
                    {
                        cb.WriteUcsErrorString(task, hUcs, "TechSupport file generation timed out");
                        return;
                    }

                } while (!isAvailable);

                // The resolved bundle objects are written to the pipeline before any download
                // starts.
                cb.WriteUcsObject(task, resolveDn.OutConfig.GetChild<SysdebugTechSupport>(), true);
                //download the support files    
                foreach (SysdebugTechSupport file in resolveDn.OutConfig.GetChild<SysdebugTechSupport>())
                {
                    // The download URL is relative to the connection, under the techsupport area,
                    // and uses the bundle name the server reported.
                    string fileUrl = "techsupport/" + file.Name;
                    
                    try
                    {
                        // Progress records use the task's id, or 0 when there is no task. The
                        // label is the connection name.
                        var pr = new ProgressRecord((task != null) ? task.TaskId : 0, hUcs.GetName() + ":",
                            "...");
                        pr.PercentComplete = 0;
                        cb.WriteUcsProgress(task, pr);
                        ManualResetEvent ar = new ManualResetEvent(false);

                        // The first callback reports byte counts and percent as data arrives. The
                        // second callback either reports an error and deletes the partial local
                        // file, or signals the event to mark success.
                        CoreUtils.DownloadFile(hUcs, fileUrl, args.PathPattern, ar,
                            (s, e) =>
                            {
                                pr = new ProgressRecord((task != null) ? task.TaskId : 0,
                                hUcs.GetName() + ":",
                                String.Format("downloaded {0} of {1} bytes. {2} % complete...",
                                    e.BytesReceived,
                                    e.TotalBytesToReceive,
                                    e.ProgressPercentage));
                                pr.PercentComplete = e.ProgressPercentage;
                                cb.WriteUcsProgress(task, pr);
                            },
                            (s, e) =>
                            {
                                if (e.Error != null)    //something went wrong
                                {
                                    // The inner exception's message is preferred when present,
                                    // since it usually carries the underlying cause. The local
                                    // path is added so the user knows which file is being removed.
                                    cb.WriteUcsErrorString(task, null, String.Format("{0} Deleting file {1}.", (e.Error.InnerException == null) ? e.Error.Message : e.Error.InnerException.Message.ToString(), args.PathPattern));
                                    System.IO.File.Delete(args.PathPattern);
                                    cb.WriteUcsComplete(task);
                                }
                                else
                                {
                                    ar.Set();
                                }
                            });

                        // A Completed record closes the progress bar for this connection once
                        // DownloadFile has returned.
                        pr = new ProgressRecord((task != null) ? task.TaskId : 0,
                            hUcs.GetName() + ":", "Download complete.");
                        pr.RecordType = ProgressRecordType.Completed;
                        cb.WriteUcsProgress(task, pr);
                    }
                    catch (Exception e)
                    {
                        cb.WriteUcsErrorString(task, hUcs, e.Message);
                        return;
                    }

                    // The server copy is deleted only after its download step has finished, one
                    // file at a time.
                    if (args.IsBound(GetUcsCentralTechSupportArgs.ARGS_PARAM_REMOVE_FROM_UCS_CENTRAL))
                    {
                        // The delete request is sent for this file's own Dn rather than the fileDn
                        // built earlier. A failed delete is reported and stops processing of the
                        // remaining files.
                        inConfig = new ConfigConfig();
                        inConfig.AddChild(new SysdebugTechSupport()
                        {
                            Dn = file.Dn,
                            AdminState = "delete"
                        });
                        outConfigs = MethodFactory.ConfigConfMo(hUcs, file.Dn, inConfig, YesOrNo.FALSE, cb.DumpXml);
                        if (outConfigs.ErrorCode != 0)
                        {
                            cb.WriteUcsErrorMethod(task, hUcs, outConfigs);
                            return;
                        }
                    }
                }

            }
            else
            {
                // Reached when the create request itself fails. No polling or download happens in
                // that case.
                cb.WriteUcsErrorMethod(task, hUcs, outConfigs);
            }
        }
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralTechSupportArgs();
            // The parameter set name is copied so the static worker, which has no access to the
            // cmdlet instance, can pick the scope.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("PathPattern"))
            {
                // The combined path is passed through template conversion with this handle, so
                // each connection can get its own destination path.
                args.PathPattern = CmdletUtils.ConvertFromTemplateString(pathPattern, hUcs);
                // Only parameters the user actually supplied are copied and flagged.
                // ProcessUcsTask relies on these flags, for example to decide whether to apply the
                // default timeout.
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_PATH_PATTERN;
            }
            if (IsBound("All"))
            {
                args.All = this.all;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_ALL;
            }
            if (IsBound("OperationMgr"))
            {
                args.OperationMgr = this.operationMgr;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_OPERATION_MGR;
            }
            if (IsBound("ResourceMgr"))
            {
                args.ResourceMgr = this.resourceMgr;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_RESOURCE_MGR;
            }
            if (IsBound("IdentifierMgr"))
            {
                args.IdentifierMgr = this.identifierMgr;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_IDENTIFIER_MGR;
            }
            if (IsBound("PolicyMgr"))
            {
                args.PolicyMgr = this.policyMgr;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_POLICY_MGR;
            }
            if (IsBound("StatsMgr"))
            {
                args.StatsMgr = this.statsMgr;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_STATS_MGR;
            }
            if (IsBound("TimeoutSec"))
            {
                args.TimeoutSec = timeoutSec;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_TIMEOUT_SEC;
            }
            if (IsBound("RemoveFromUcsCentral"))
            {
                args.RemoveFromUcsCentral = removeFromUcsCentral;
                args.BoundParameters |= GetUcsCentralTechSupportArgs.ARGS_PARAM_REMOVE_FROM_UCS_CENTRAL;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task,
                                                BaseHandle hUcs,
                                                params UcsCmdletArgs[] cmdletArgs)
        {
            // The static worker gets the control block, which it uses for all output (warnings,
            // errors, progress, objects) and for the DumpXml setting on every server call.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
