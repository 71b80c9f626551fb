namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object procPrt. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ProcPrt : UcsCentralManagedObject
    {
        public ProcPrt()
            : base("procPrt")
        {
        }
    }
}
