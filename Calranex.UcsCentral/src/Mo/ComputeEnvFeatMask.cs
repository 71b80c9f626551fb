namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeEnvFeatMask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeEnvFeatMask : UcsCentralManagedObject
    {
        public ComputeEnvFeatMask()
            : base("computeEnvFeatMask")
        {
        }
    }
}
