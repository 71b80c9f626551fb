namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsThr32Value. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsThr32Value : UcsCentralManagedObject
    {
        public StatsThr32Value()
            : base("statsThr32Value")
        {
        }
    }
}
