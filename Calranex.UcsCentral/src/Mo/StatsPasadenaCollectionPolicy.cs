namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsPasadenaCollectionPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsPasadenaCollectionPolicy : UcsCentralManagedObject
    {
        public StatsPasadenaCollectionPolicy()
            : base("statsPasadenaCollectionPolicy")
        {
        }
    }
}
