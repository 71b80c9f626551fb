namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareDomainInfraProfile. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareDomainInfraProfile : UcsCentralManagedObject
    {
        public FirmwareDomainInfraProfile()
            : base("firmwareDomainInfraProfile")
        {
        }

        public const string ClassId = "firmwareDomainInfraProfile";
    }
}
