namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIPv6If. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIPv6If : UcsCentralManagedObject
    {
        public VnicIPv6If()
            : base("vnicIPv6If")
        {
        }
    }
}
