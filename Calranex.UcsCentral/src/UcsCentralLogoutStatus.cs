namespace Calranex.UcsCentral
{
    #region using directives

    using System;

    #endregion

    /// <summary>
    /// Keeps the status of a logout from a UcsCentral handle.
    /// </summary>
    public class UcsCentralLogoutStatus : Ucs.Core.BaseLogoutStatus
    {
        public UcsCentralLogoutStatus(UcsCentralHandle hUcs, string status) : base(hUcs, status)
        {
            // Copied now, so the status still names the UcsCentral after the handle has logged out.
            this.UcsCentral = hUcs.UcsCentral;
        }

        public String UcsCentral { get; protected set; }
    }
}
