namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object uuidpoolUniverse. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class UuidpoolUniverse : UcsCentralManagedObject
    {
        public UuidpoolUniverse()
            : base("uuidpoolUniverse")
        {
        }
    }
}
