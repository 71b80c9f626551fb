namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object extpolEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ExtpolEp : UcsCentralManagedObject
    {
        public ExtpolEp()
            : base("extpolEp")
        {
        }
    }
}
