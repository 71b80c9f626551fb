using Calranex.Ucs.Core;
using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// Verbose Record
    /// </summary>
    class UcsVerboseRecord : UcsCommRecord
    {
        /// <summary>
        /// Setter is public, so the text can change after construction.
        /// </summary>
        public String Message { set; get; }

        /// <summary>
        /// Constructor for verbose
        /// </summary>
        public UcsVerboseRecord(String message)
        {
            Message = message;
        }
    }
}
