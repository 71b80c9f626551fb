namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageFcTargetIf. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageFcTargetIf : UcsCentralManagedObject
    {
        public StorageFcTargetIf()
            : base("storageFcTargetIf")
        {
        }
    }
}
