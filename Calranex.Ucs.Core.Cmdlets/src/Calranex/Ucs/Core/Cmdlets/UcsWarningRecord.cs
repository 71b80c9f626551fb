/*
 * Carries a single warning message string as a kind of UcsCommRecord.
 */
using Calranex.Ucs.Core;
using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    class UcsWarningRecord : UcsCommRecord
    {
        /// <summary>
        /// The public setter lets the text change after construction.
        /// </summary>
        public String Message { set; get; }

        /// <summary>
        /// Constructor for warning
        /// </summary>
        public UcsWarningRecord(String message)
        {
            Message = message;
        }
    }
}
