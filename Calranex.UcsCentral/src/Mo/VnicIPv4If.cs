namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv4If. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv4If : UcsCentralManagedObject
    {
        public VnicIPv4If()
            : base("vnicIPv4If")
        {
        }
    }
}
