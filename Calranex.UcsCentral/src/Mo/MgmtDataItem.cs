namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtDataItem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtDataItem : UcsCentralManagedObject
    {
        public MgmtDataItem()
            : base("mgmtDataItem")
        {
        }
    }
}
