namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object dcxVc. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DcxVc : UcsCentralManagedObject
    {
        public DcxVc()
            : base("dcxVc")
        {
        }
    }
}
