namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv4StaticRoute. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv4StaticRoute : UcsCentralManagedObject
    {
        public VnicIPv4StaticRoute()
            : base("vnicIPv4StaticRoute")
        {
        }
    }
}
