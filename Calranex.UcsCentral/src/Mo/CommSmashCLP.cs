namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commSmashCLP. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommSmashCLP : UcsCentralManagedObject
    {
        public CommSmashCLP()
            : base("commSmashCLP")
        {
        }
    }
}
