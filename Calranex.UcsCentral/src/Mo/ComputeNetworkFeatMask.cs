namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeNetworkFeatMask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeNetworkFeatMask : UcsCentralManagedObject
    {
        public ComputeNetworkFeatMask()
            : base("computeNetworkFeatMask")
        {
        }

        public const string ClassId = "computeNetworkFeatMask";
    }
}
