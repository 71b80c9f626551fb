namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeStorageFeatMask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeStorageFeatMask : UcsCentralManagedObject
    {
        public ComputeStorageFeatMask()
            : base("computeStorageFeatMask")
        {
        }
    }
}
