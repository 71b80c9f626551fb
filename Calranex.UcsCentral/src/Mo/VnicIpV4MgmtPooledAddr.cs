namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIpV4MgmtPooledAddr. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIpV4MgmtPooledAddr : UcsCentralManagedObject
    {
        public VnicIpV4MgmtPooledAddr()
            : base("vnicIpV4MgmtPooledAddr")
        {
        }
    }
}
