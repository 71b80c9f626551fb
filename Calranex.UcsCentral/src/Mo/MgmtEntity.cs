namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtEntity. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtEntity : UcsCentralManagedObject
    {
        public MgmtEntity()
            : base("mgmtEntity")
        {
        }
    }
}
