namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object procManager. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ProcManager : UcsCentralManagedObject
    {
        public ProcManager()
            : base("procManager")
        {
        }
    }
}
