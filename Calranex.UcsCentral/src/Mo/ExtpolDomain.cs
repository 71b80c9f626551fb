namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object extpolDomain. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ExtpolDomain : UcsCentralManagedObject
    {
        public ExtpolDomain()
            : base("extpolDomain")
        {
        }
    }
}
