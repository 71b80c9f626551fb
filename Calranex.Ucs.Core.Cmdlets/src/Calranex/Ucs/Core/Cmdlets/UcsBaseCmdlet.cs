using System;
using System.Management.Automation;
using System.Threading;
using Calranex.Ucs.Core;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// Base of every cmdlet of the modules. Work may run on worker threads (UcsTask), but PowerShell
    /// accepts Write* calls only from the pipeline thread: the WriteUcs* methods write at once when
    /// called on the pipeline thread and otherwise queue a record in CommRecords, which WaitTasks
    /// drains on the pipeline thread.
    /// </summary>
    public class UcsBaseCmdlet : PSCmdlet
    {
        /// <summary>
        /// Handed to the handles, which call it with each XML request and reply; the text goes out
        /// as a verbose message (seen with -Verbose).
        /// </summary>
        protected internal Action<string> dumpXml;

        private UcsCommRecords commRecords = new UcsCommRecords();

        private int pipelineThreadId;

        public UcsBaseCmdlet()
        {
            pipelineThreadId = Thread.CurrentThread.ManagedThreadId;
            dumpXml = WriteUcsXml;
        }

        /// <summary>
        /// The cmdlet's name, Verb-Noun, as its Cmdlet attribute gives it.
        /// </summary>
        protected string Cmdlet
        {
            get
            {
                CmdletAttribute attribute = (CmdletAttribute)Attribute.GetCustomAttribute(GetType(), typeof(CmdletAttribute));
                return attribute == null ? GetType().Name : attribute.VerbName + "-" + attribute.NounName;
            }
        }

        /// <summary>
        /// The queue that tasks write their records into.
        /// </summary>
        protected UcsCommRecords CommRecords
        {
            get { return commRecords; }
        }

        /// <summary>
        /// Whether the parameter was given (on the command line or from the pipeline); a switch
        /// given as -Name:$false counts as not given.
        /// </summary>
        protected bool IsBound(string parameterName)
        {
            return MyInvocation.BoundParameters.TryGetValue(parameterName, out object value) && !(value is SwitchParameter s && !s.IsPresent);
        }

        protected override void BeginProcessing()
        {
            pipelineThreadId = Thread.CurrentThread.ManagedThreadId;
            base.BeginProcessing();
        }

        private bool OnPipelineThread
        {
            get { return Thread.CurrentThread.ManagedThreadId == pipelineThreadId; }
        }

        /// <summary>
        /// Writes a non-terminating error; with a handle, the message names its server.
        /// </summary>
        public void WriteUcsError(UcsTask task, BaseHandle hUcs, string message)
        {
            WriteUcsErrorRecord(new ErrorRecord(new Exception(hUcs == null ? message : String.Format("{0}: {1}", hUcs.GetName(), message)), "UcsError", ErrorCategory.NotSpecified, hUcs));
        }

        /// <summary>
        /// Same as WriteUcsError.
        /// </summary>
        public void WriteUcsErrorString(UcsTask task, BaseHandle hUcs, string message)
        {
            WriteUcsError(task, hUcs, message);
        }

        public void WriteUcsWarning(UcsTask task, string message)
        {
            if (OnPipelineThread)
            {
                WriteWarning(message);
            }
            else
            {
                commRecords.Enqueue(new UcsWarningRecord(message));
            }
        }

        public void WriteUcsObject(UcsTask task, object sendToPipeline, bool enumerateCollection)
        {
            if (OnPipelineThread)
            {
                WriteObject(sendToPipeline, enumerateCollection);
            }
            else
            {
                commRecords.Enqueue(new UcsObjectRecord(sendToPipeline, enumerateCollection));
            }
        }

        public void WriteUcsProgress(UcsTask task, ProgressRecord progressRecord)
        {
            if (OnPipelineThread)
            {
                WriteProgress(progressRecord);
            }
            else
            {
                commRecords.Enqueue(new UcsProgressRecord(progressRecord));
            }
        }

        internal void WriteUcsErrorRecord(ErrorRecord errorRecord)
        {
            if (OnPipelineThread)
            {
                WriteError(errorRecord);
            }
            else
            {
                commRecords.Enqueue(new UcsErrorRecord(errorRecord));
            }
        }

        /// <summary>
        /// Tells the task waiting in WaitTasks that a task has ended; only a worker thread does so.
        /// </summary>
        internal void WriteUcsComplete(UcsTask task)
        {
            if (!OnPipelineThread)
            {
                commRecords.Enqueue(new UcsCompletionRecord());
            }
        }

        private void WriteUcsXml(string xml)
        {
            if (OnPipelineThread)
            {
                WriteVerbose(xml);
            }
            else
            {
                commRecords.Enqueue(new UcsVerboseRecord(xml));
            }
        }

        /// <summary>
        /// Called on the pipeline thread: writes the records the tasks queue until taskCount tasks
        /// have queued their completion record.
        /// </summary>
        protected void WaitTasks(uint taskCount)
        {
            uint completed = 0;
            while (completed < taskCount)
            {
                UcsCommRecord record = commRecords.Dequeue();
                if (record is UcsCompletionRecord)
                {
                    completed++;
                }
                else if (record is UcsObjectRecord)
                {
                    WriteObject((record as UcsObjectRecord).Object, (record as UcsObjectRecord).EnumerateCollection);
                }
                else if (record is UcsErrorRecord)
                {
                    WriteError((record as UcsErrorRecord).ErrorRecord);
                }
                else if (record is UcsWarningRecord)
                {
                    WriteWarning((record as UcsWarningRecord).Message);
                }
                else if (record is UcsVerboseRecord)
                {
                    WriteVerbose((record as UcsVerboseRecord).Message);
                }
                else if (record is UcsProgressRecord)
                {
                    WriteProgress((record as UcsProgressRecord).Record);
                }
                else if (record is UcsConsoleRecord)
                {
                    Host.UI.WriteLine((record as UcsConsoleRecord).Message);
                }
            }
        }
    }
}
