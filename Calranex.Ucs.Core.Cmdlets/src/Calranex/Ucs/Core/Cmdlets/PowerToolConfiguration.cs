using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// Settings shared by the modules of a session.
    /// </summary>
    public static class PowerToolConfiguration
    {
        /// <summary>
        /// Off unless configured: a Connect cmdlet then keeps at most one default handle and asks
        /// for -NotDefault for the others.
        /// </summary>
        private static bool multipleDefaultHandleSupported = false;

        /// <summary>
        /// Whether the default-handle variable of a module may hold more than one handle.
        /// </summary>
        public static bool IsMultipleDefaultHandleSupported()
        {
            return multipleDefaultHandleSupported;
        }
    }
}
