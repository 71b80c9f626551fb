namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object syntheticFsObj. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SyntheticFsObj : UcsCentralManagedObject
    {
        public SyntheticFsObj()
            : base("syntheticFsObj")
        {
        }
    }
}
