namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commShellSvcLimits. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommShellSvcLimits : UcsCentralManagedObject
    {
        public CommShellSvcLimits()
            : base("commShellSvcLimits")
        {
        }
    }
}
