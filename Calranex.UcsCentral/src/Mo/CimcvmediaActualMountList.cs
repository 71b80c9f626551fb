namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object cimcvmediaActualMountList. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CimcvmediaActualMountList : UcsCentralManagedObject
    {
        public CimcvmediaActualMountList()
            : base("cimcvmediaActualMountList")
        {
        }
    }
}
