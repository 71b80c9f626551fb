namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaSessionLR. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaSessionLR : UcsCentralManagedObject
    {
        public AaaSessionLR()
            : base("aaaSessionLR")
        {
        }
    }
}
