namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIpV4ProfDerivedAddr. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIpV4ProfDerivedAddr : UcsCentralManagedObject
    {
        public VnicIpV4ProfDerivedAddr()
            : base("vnicIpV4ProfDerivedAddr")
        {
        }
    }
}
