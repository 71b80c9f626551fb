using System;
using System.Linq;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// UcsLogoutStatus class provides status of logout.
    /// </summary>
    public class UcsLogoutStatus : BaseLogoutStatus
    {
        /// <summary>
        /// Gets UCS server address.
        /// </summary>
        public String Ucs { get; protected set; }

        /// <summary>
        /// Constructor to initialize the UcsLogoutStatus object from
        /// UcsHandle and status.
        /// </summary>
        /// <param name="hUcs">object to UcsHandle class. Should not be <c>null</c>.</param>
        /// <param name="status">status of logout.</param>
        public UcsLogoutStatus(BaseHandle hUcs, String status) :
            base(hUcs, status)
        {
            // Copies the address off the handle so the status keeps it after logout; a null hUcs
            // is already passed to the base constructor before this line dereferences it.
            this.Ucs = hUcs.GetName();
        }
    }
}
