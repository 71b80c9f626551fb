namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object ippoolIpV6Addr. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class IppoolIpV6Addr : UcsCentralManagedObject
    {
        public IppoolIpV6Addr()
            : base("ippoolIpV6Addr")
        {
        }
    }
}
