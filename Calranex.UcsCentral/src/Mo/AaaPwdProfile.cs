namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaPwdProfile. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaPwdProfile : UcsCentralManagedObject
    {
        public AaaPwdProfile()
            : base("aaaPwdProfile")
        {
        }
    }
}
