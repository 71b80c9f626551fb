namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object featureEnvDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FeatureEnvDef : UcsCentralManagedObject
    {
        public FeatureEnvDef()
            : base("featureEnvDef")
        {
        }
    }
}
