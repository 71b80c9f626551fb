namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeServerFeatMask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeServerFeatMask : UcsCentralManagedObject
    {
        public ComputeServerFeatMask()
            : base("computeServerFeatMask")
        {
        }
    }
}
