namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object featureStorageDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FeatureStorageDef : UcsCentralManagedObject
    {
        public FeatureStorageDef()
            : base("featureStorageDef")
        {
        }
    }
}
