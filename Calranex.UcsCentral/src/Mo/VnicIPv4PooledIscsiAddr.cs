namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv4PooledIscsiAddr. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv4PooledIscsiAddr : UcsCentralManagedObject
    {
        public VnicIPv4PooledIscsiAddr()
            : base("vnicIPv4PooledIscsiAddr")
        {
        }
    }
}
