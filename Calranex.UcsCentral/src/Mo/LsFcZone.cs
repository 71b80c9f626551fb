namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object lsFcZone. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class LsFcZone : UcsCentralManagedObject
    {
        public LsFcZone()
            : base("lsFcZone")
        {
        }

        public const string ClassId = "lsFcZone";
    }
}
