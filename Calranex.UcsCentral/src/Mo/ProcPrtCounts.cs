namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object procPrtCounts. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ProcPrtCounts : UcsCentralManagedObject
    {
        public ProcPrtCounts()
            : base("procPrtCounts")
        {
        }
    }
}
