using Calranex.Ucs.Core;
using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// Console Record
    /// </summary>
    class UcsConsoleRecord : UcsCommRecord
    {
        public String Message { set; get; }

        /// <summary>
        /// Constructor for the console record
        /// </summary>
        public UcsConsoleRecord(String message)
        {
            // Stored unchanged with no check; a null message is accepted as is.
            Message = message;
        }
    }
}
