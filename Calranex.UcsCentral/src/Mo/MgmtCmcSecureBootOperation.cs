namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtCmcSecureBootOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtCmcSecureBootOperation : UcsCentralManagedObject
    {
        public MgmtCmcSecureBootOperation()
            : base("mgmtCmcSecureBootOperation")
        {
        }
    }
}
