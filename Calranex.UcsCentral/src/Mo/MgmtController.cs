namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtController. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtController : UcsCentralManagedObject
    {
        public MgmtController()
            : base("mgmtController")
        {
        }
    }
}
