namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv4IscsiAddr. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv4IscsiAddr : UcsCentralManagedObject
    {
        public VnicIPv4IscsiAddr()
            : base("vnicIPv4IscsiAddr")
        {
        }
    }
}
