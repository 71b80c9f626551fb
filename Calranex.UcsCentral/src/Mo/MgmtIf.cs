namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtIf : UcsCentralManagedObject
    {
        public MgmtIf()
            : base("mgmtIf")
        {
        }
    }
}
