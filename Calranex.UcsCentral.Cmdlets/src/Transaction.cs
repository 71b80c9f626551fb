namespace Calranex.UcsCentral.Cmdlets
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Management.Automation;

    /// <summary>
    /// Start UcsCentral Transcation Cmdlet
    /// </summary>
    [Cmdlet(VERB, NOUN)]
    public class StartUcsCentralTransaction : UcsCentralConnCmdlet
    {
        private const string VERB = "Start";
        private const string NOUN = "UcsCentralTransaction";

        /// <summary>
        /// Arguments for the StartUcsCentralTransaction cmdlet
        /// </summary>
        protected class StartUcsCentralTransactionArgs : UcsCmdletArgs
        {
        }

        /// <summary>
        /// Processing of the Ucs task. Specific to StartUcsCentralTransaction
        /// </summary>
        /// <param name="task">Task to process</param>
        /// <param name="hUcs">UcsHandle to work on</param>
        /// <param name="cmdletArgs">Arguments for the cmdlet</param>
        /// <param name="cb">BaseControlBlock for the task</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,  UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
        }

        /// <summary>
        /// Check for Existance of object
        /// </summary>
        /// <param name="hUcs">UcsHandle to work on</param>
        /// <param name="cmdletArgs">Arguments for the cmdlet</param>
        /// <returns>Task Type</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Completion prompting is switched off before the transaction is started on this
            // handle.
            hUcs.PromptOnCompleteTransaction = false;
            hUcs.StartTransaction(this.cb.DumpXml);
            // The transaction is started here, during the check, and FAIL is returned, so no
            // further task processing follows.
            return UcsTaskType.FAIL;
        }

        /// <summary>
        /// Gets the cmdlet specific arguments
        /// </summary>
        /// <param name="hUcs">BaseHandle</param>
        /// <returns>cmdlet arguments</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            return new StartUcsCentralTransactionArgs()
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
            // Only explicit or default handles are targeted; nothing is taken from pipeline
            // objects.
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
            // Delegates to the empty static ProcessUcsTask; the actual work happens in
            // ProcessUcsCheck.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }

    /// <summary>
    /// UndoUcsCentralTransaction Cmdlet
    /// </summary>
    [Cmdlet(VERB, NOUN)]
    public class UndoUcsCentralTransaction : UcsCentralConnCmdlet
    {
        private const string VERB = "Undo";
        private const string NOUN = "UcsCentralTransaction";

        /// <summary>
        /// Arguments for the UndoUcsCentralTransaction cmdlet
        /// </summary>
        protected class UndoUcsCentralTransactionArgs : UcsCmdletArgs
        {
        }

        /// <summary>
        /// Processing of the Ucs task. Specific to UndoUcsCentralTransaction
        /// </summary>
        /// <param name="task">Task to process</param>
        /// <param name="hUcs">UcsHandle to work on</param>
        /// <param name="cmdletArgs">Arguments for the cmdlet</param>
        /// <param name="cb">BaseControlBlock for the task</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
        }

        /// <summary>
        /// Check for Existance of object
        /// </summary>
        /// <param name="hUcs">UcsHandle to work on</param>
        /// <param name="cmdletArgs">Arguments for the cmdlet</param>
        /// <returns>Task Type</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Completion prompting is switched off before pending changes on this handle are
            // undone.
            hUcs.PromptOnCompleteTransaction = false;
            hUcs.UndoTransaction(this.cb.DumpXml);

            // The undo already happened above; FAIL only stops further task processing for this
            // handle.
            return UcsTaskType.FAIL;
        }

        /// <summary>
        /// Gets the cmdlet specific arguments
        /// </summary>
        /// <param name="hUcs">BaseHandle</param>
        /// <returns>cmdlet arguments</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            return new UndoUcsCentralTransactionArgs()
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
            // Only explicit or default handles are targeted; nothing is taken from pipeline
            // objects.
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
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
