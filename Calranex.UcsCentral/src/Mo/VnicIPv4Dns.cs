namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv4Dns. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv4Dns : UcsCentralManagedObject
    {
        public VnicIPv4Dns()
            : base("vnicIPv4Dns")
        {
        }
    }
}
