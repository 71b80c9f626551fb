namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeChassisDiscPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeChassisDiscPolicy : UcsCentralManagedObject
    {
        public ComputeChassisDiscPolicy()
            : base("computeChassisDiscPolicy")
        {
        }
    }
}
