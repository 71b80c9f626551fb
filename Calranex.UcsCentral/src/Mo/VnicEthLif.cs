namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicEthLif. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicEthLif : UcsCentralManagedObject
    {
        public VnicEthLif()
            : base("vnicEthLif")
        {
        }
    }
}
