namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commWebChannel. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommWebChannel : UcsCentralManagedObject
    {
        public CommWebChannel()
            : base("commWebChannel")
        {
        }
    }
}
