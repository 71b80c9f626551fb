namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object syntheticTime. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SyntheticTime : UcsCentralManagedObject
    {
        public SyntheticTime()
            : base("syntheticTime")
        {
        }
    }
}
