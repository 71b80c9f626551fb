namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object featureNetworkDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FeatureNetworkDef : UcsCentralManagedObject
    {
        public FeatureNetworkDef()
            : base("featureNetworkDef")
        {
        }
    }
}
