using System;
using System.Management.Automation;
using Calranex.Ucs.Core;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// What a cmdlet's static ProcessUcsTask gets to report with: the XML dump callback and the
    /// writers of its cmdlet. It may be used from a worker thread; what it writes there is queued
    /// and written on the pipeline thread.
    /// </summary>
    public class UcsControlBlock
    {
        private UcsBaseCmdlet cmdlet;

        public UcsControlBlock(UcsBaseCmdlet cmdlet)
        {
            this.cmdlet = cmdlet;
        }

        /// <summary>
        /// The callback that the handles give each XML request and reply to.
        /// </summary>
        public Action<string> DumpXml
        {
            get { return cmdlet.dumpXml; }
        }

        public void WriteUcsObject(UcsTask task, object sendToPipeline, bool enumerateCollection)
        {
            cmdlet.WriteUcsObject(task, sendToPipeline, enumerateCollection);
        }

        public void WriteUcsErrorString(UcsTask task, BaseHandle hUcs, string message)
        {
            cmdlet.WriteUcsErrorString(task, hUcs, message);
        }

        /// <summary>
        /// Writes the error a method's reply carries: "code: description".
        /// </summary>
        public void WriteUcsErrorMethod(UcsTask task, BaseHandle hUcs, ExternalMethod method)
        {
            cmdlet.WriteUcsError(task, hUcs, String.Format("{0}: {1}", method.ErrorCode, method.ErrorDescr));
        }

        public void WriteUcsProgress(UcsTask task, ProgressRecord progressRecord)
        {
            cmdlet.WriteUcsProgress(task, progressRecord);
        }

        public void WriteUcsWarning(UcsTask task, string message)
        {
            cmdlet.WriteUcsWarning(task, message);
        }

        /// <summary>
        /// Marks a task as ended for the one waiting on it; a task started by the engine is also
        /// marked when its work returns.
        /// </summary>
        public void WriteUcsComplete(UcsTask task)
        {
            cmdlet.WriteUcsComplete(task);
        }
    }
}
