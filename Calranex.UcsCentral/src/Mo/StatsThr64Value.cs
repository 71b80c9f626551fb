namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsThr64Value. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsThr64Value : UcsCentralManagedObject
    {
        public StatsThr64Value()
            : base("statsThr64Value")
        {
        }
    }
}
