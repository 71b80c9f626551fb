namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object adaptorHostEthIfProfile. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AdaptorHostEthIfProfile : UcsCentralManagedObject
    {
        public AdaptorHostEthIfProfile()
            : base("adaptorHostEthIfProfile")
        {
        }
    }
}
