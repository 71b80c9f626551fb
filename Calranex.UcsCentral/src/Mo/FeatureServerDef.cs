namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object featureServerDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FeatureServerDef : UcsCentralManagedObject
    {
        public FeatureServerDef()
            : base("featureServerDef")
        {
        }
    }
}
