namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtCmcSecureBoot. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtCmcSecureBoot : UcsCentralManagedObject
    {
        public MgmtCmcSecureBoot()
            : base("mgmtCmcSecureBoot")
        {
        }
    }
}
