namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicEther. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicEther : UcsCentralManagedObject
    {
        public VnicEther()
            : base("vnicEther")
        {
        }
    }
}
