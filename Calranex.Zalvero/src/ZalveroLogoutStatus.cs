namespace Calranex.Zalvero
{
    #region using directives

    using System;

    #endregion

    /// <summary>
    /// Keeps the status of a logout from an ZALVERO handle.
    /// </summary>
    public class ZalveroLogoutStatus : Calranex.Ucs.Core.BaseLogoutStatus
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ZalveroLogoutStatus(ZalveroHandle hUcs, string status): base(hUcs, status)
        {
            // Copies the controller identifier from the handle so the status still carries it
            // after the handle is logged out.
            this.Zalvero = hUcs.Zalvero;
        }
        #endregion

        /// <summary>
        /// Set only by this class or subclasses.
        /// </summary>
        public String Zalvero { get; protected set; }
    }
}
