/*
 * Holds the base class shared by UCS Central cmdlets that act on existing connections, plus the
 * disconnect cmdlet. The base picks the handles to use from the UcsCentral parameter, from handles
 * deduced from the pipeline, or from the session's default UcsCentral variable, and it rejects a
 * pipeline handle that differs from the given one. Disconnect-UcsCentral logs out each handle,
 * inline for one handle and as thread-pool tasks for several, and collects each status with its
 * handle in a queue. It then writes the statuses and trims the default variable to the handles
 * whose logout returned a status other than success.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System;
    using System.Collections.Concurrent;
    using System.Management.Automation;
    using UcsCentral.Properties;

    /// <summary>
    /// Base for Connection cmdlets
    /// </summary>
    public abstract class UcsCentralConnCmdlet : UcsConnCmdlet
    {
        /// <summary>
        /// Parameter UcsCentral
        /// </summary>
        protected const string PARAM_UCSCENTRAL = "UcsCentral";

        /// <summary>
        /// UcsHandle
        /// </summary>
        [ValidateNotNull]
        [Parameter]
        [UcsCentralHandle]
        public UcsCentralHandle[] UcsCentral
        {
            get
            {
                // If the shared ucs field holds something other than a UcsCentralHandle array,
                // this getter returns null.
                return this.ucs as UcsCentralHandle[];
            }

            set
            {
                this.ucs = value;
            }
        }

        /// <summary>
        /// Check if the handle is properly initialized
        /// </summary>
        protected override void CheckHandle()
        {
            // Deduct: based on nub or other UcsHandles
            BaseHandle[] deductedHandle = this.DeductUcsHandle();

            // No switch, no pipeline, no default
            if (!base.IsBound(PARAM_UCSCENTRAL))
            {
                // Get the default
                this.ucs = deductedHandle;
                // When the parameter is not bound, deduced handles come first, then the session
                // default, which may be stored as an array or as a single handle.
                if (null == this.ucs)
                {
                    PSVariable pv = this.SessionState.PSVariable.Get(Resources.DefaultUcsCentral);
                    if (null != pv)
                    {
                        if (pv.Value is UcsCentralHandle[])
                        {
                            this.ucs = pv.Value as UcsCentralHandle[];
                        }
                        else if (pv.Value is UcsCentralHandle)
                        {
                            this.ucs = new UcsCentralHandle[1] { pv.Value as UcsCentralHandle };
                        }
                    }
                }

                // Final nothing left ... error!
                if (null == this.ucs)
                {
                    // Thrown when neither source gave handles; a default variable holding some
                    // other type also ends here.
                    throw new Exception("No UcsCentralHandle specified and the Default UcsCentral list is empty.");
                }

                return;
            }

            // With an explicit UcsCentral and nothing deduced, the given list is used as is.
            if (null == deductedHandle)
            {
                return;
            }

            // A bound list combined with pipeline deduction must deduce exactly one handle.
            if (deductedHandle.Length != 1)
            {
                throw new Exception(string.Format("Internal error. Deducted {0} UcsCentral Handles from the pipeline.", deductedHandle.Length));
            }

            // The given list must then be that same single handle: one entry, with the same
            // virtual IPv4 address and the same name. An empty given list fails on length before
            // index 0 is read.
            if (this.ucs.Length != deductedHandle.Length
                 || this.ucs[0].VirtualIpv4Address != deductedHandle[0].VirtualIpv4Address
                 || this.ucs[0].GetName() != deductedHandle[0].GetName())
            {
                throw new Exception(string.Format("Pipeline UcsCentral ({0}) & specified UcsCentral list ({1}) mismatch.",
                    String.Join(",", Array.ConvertAll<BaseHandle, string>(deductedHandle, element => element.GetName())),
                    String.Join(",", Array.ConvertAll<BaseHandle, string>(this.ucs, element => element.GetName()))));
            }
        }
    }

    /// <summary>
    /// Disconnect UcsCentral Cmdlet
    /// </summary>
    [Cmdlet(VERB, NOUN)]
    public class DisconnectUcsCentral : UcsCentralConnCmdlet
    {
        private const string VERB = "Disconnect";
        private const string NOUN = "UcsCentral";

        /// <summary>
        /// Argument for cmdlet
        /// </summary>
        protected class DisconnectUcsCentralArgs : UcsCmdletArgs
        {
        }

        /// <summary>
        /// Processing of the the Ucs task. Specific to DisconnectUcsCentral
        /// </summary>
        /// <param name="task">Task to be processed</param>
        /// <param name="hUcs">UcsCentral handle</param>
        /// <param name="cmdletArgs">args for the cmdlet</param>
        /// <param name="cb">BaseControlBlock for the task</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
        }

        /// <summary>
        /// Execute the command
        /// </summary>
        protected override void ProcessRecord()
        {
            UcsCentralHandle[] oldDefault = null;
            ConcurrentQueue<LogoutStatusItem> handleQueue = new ConcurrentQueue<LogoutStatusItem>();

            PSVariable pv = this.SessionState.PSVariable.Get(Resources.DefaultUcsCentral);
            if (null != pv)
            {
                if (pv.Value is UcsCentralHandle[])
                {
                    oldDefault = pv.Value as UcsCentralHandle[];
                }
                else if (pv.Value is UcsCentralHandle)
                {
                    oldDefault = new UcsCentralHandle[1] { pv.Value as UcsCentralHandle };
                }
            }

            // Without an explicit UcsCentral, every default handle is logged out.
            if (!this.IsBound("UcsCentral"))
            {
                this.ucs = oldDefault;
            }

            if (null != this.ucs)
            {
                // More than one handle forces task mode, so the logouts run in parallel on the
                // thread pool.
                if (this.ucs.Length > 1)
                {
                    this.asTask = true;
                }

                uint count = 0;
                int taskIndex = 0;
                foreach (UcsCentralHandle hUcs in this.ucs)
                {
                    if (this.asTask)
                    {
                        UcsCentralHandle lhUcs = hUcs;
                        UcsTask ucsTask = new UcsTask(
                                taskIndex++,
                                this.Cmdlet,
                                this.CommRecords,
                                delegate(UcsTask task)
                                {
                                    try
                                    {
                                        // An error from LogoutSession becomes a task error and a
                                        // null status, and that null still reaches the queue.
                                        return lhUcs.LogoutSession(this.dumpXml);
                                    }
                                    catch (UcsException e)
                                    {
                                        this.WriteUcsError(task, lhUcs, string.Format("{0}: {1}", e.ErrorCode, e.ErrorDescription));
                                    }

                                    return null;
                                },
                                false);

                        System.Threading.ThreadPool.QueueUserWorkItem(delegate
                        {
                            handleQueue.Enqueue(
                                new LogoutStatusItem()
                                {
                                    LogoutStatus = ucsTask.ProcessTask(),
                                    Handle = hUcs,
                                });

                            // Completed only once the status is queued, so WaitTasks cannot return
                            // before every status is there.
                            this.cb.WriteUcsComplete(ucsTask);
                        });
                        ++count;
                    }
                    else
                    {
                        // With one handle and task mode off, the logout runs on this thread; an
                        // exception leaves retLogout null.
                        BaseLogoutStatus retLogout = null;
                        try
                        {
                            retLogout = hUcs.LogoutSession(this.dumpXml);
                        }
                        catch (UcsException e)
                        {
                            this.WriteUcsError(null, hUcs, string.Format("{0}: {1}", e.ErrorCode, e.ErrorDescription));
                        }

                        handleQueue.Enqueue(
                            new LogoutStatusItem()
                            {
                                LogoutStatus = retLogout,
                                Handle = hUcs,
                            });
                    }
                }

                // count stays zero when nothing was queued; it covers only the task-mode logouts.
                this.WaitTasks(count);
            }

            // In task mode the queue holds statuses in completion order, so the output order can
            // differ from the order of the handles.
            foreach (LogoutStatusItem item in handleQueue.ToArray())
            {
                this.WriteObject(item.LogoutStatus);

                // With no stored default there is nothing to trim, but the statuses are still
                // written.
                if (null == oldDefault)
                {
                    continue;
                }

                // A handle leaves the defaults when its logout succeeded (OutStatus compared
                // ignoring case) or produced no status, as after an error. Any other status keeps
                // it.
                if (null == item.LogoutStatus
                    || item.LogoutStatus.OutStatus.Equals("success", StringComparison.OrdinalIgnoreCase))
                {
                    oldDefault = Array.FindAll<UcsCentralHandle>(oldDefault, (val) => !(val == item.Handle));
                }
            }

            // An empty list removes the variable rather than storing an empty array, so a later
            // lookup of the default finds nothing.
            if (null == oldDefault || oldDefault.Length == 0)
            {
                this.SessionState.PSVariable.Remove(Resources.DefaultUcsCentral);
            }
            else
            {
                this.SessionState.PSVariable.Set(Resources.DefaultUcsCentral, oldDefault);
            }
        }

        /// <summary>
        /// Gets the cmdlet specific arguments
        /// </summary>
        /// <param name="hUcs">BaseHandle</param>
        /// <returns>cmdlet arguments</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            return new DisconnectUcsCentralArgs()
            {
                ParameterSetName = this.ParameterSetName
            };
        }

        /// <summary>
        /// Blank Virtual function
        /// </summary>
        /// <returns>Default return</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // No handle is deduced from the pipeline for this cmdlet, so CheckHandle falls back to
            // the parameter or the defaults.
            return null;
        }

        /// <summary>
        /// Ucs Master Task
        /// </summary>
        /// <param name="task">Task to process</param>
        /// <param name="hUcs">UcsHandle to work on</param>
        /// <param name="cmdletArgs">Arguments for the cmdlet</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // ProcessUcsTask has an empty body here; the logout itself happens in ProcessRecord.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
