namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object lsFcLocale. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class LsFcLocale : UcsCentralManagedObject
    {
        public LsFcLocale()
            : base("lsFcLocale")
        {
        }

        public const string ClassId = "lsFcLocale";
    }
}
