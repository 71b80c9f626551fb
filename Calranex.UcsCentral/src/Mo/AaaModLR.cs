namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaModLR. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaModLR : UcsCentralManagedObject
    {
        public AaaModLR()
            : base("aaaModLR")
        {
        }
    }
}
