namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeSystem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeSystem : UcsCentralManagedObject
    {
        public ComputeSystem()
            : base("computeSystem")
        {
        }

        public const string ClassId = "computeSystem";
    }
}
