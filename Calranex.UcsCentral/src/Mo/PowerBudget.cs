namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object powerBudget. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PowerBudget : UcsCentralManagedObject
    {
        public PowerBudget()
            : base("powerBudget")
        {
        }
    }
}
