namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeBladeEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeBladeEp : UcsCentralManagedObject
    {
        public ComputeBladeEp()
            : base("computeBladeEp")
        {
        }
    }
}
