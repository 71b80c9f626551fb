namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Parameter set names of Get-UcsCentralTrigMeta; each pipeline parent set is named after its
    /// parameter.
    /// </summary>
    public static class ParamSetName
    {
        public const string All = "All";
        public const string FirmwareDomainInfraProfile = "FirmwareDomainInfraProfile";
        public const string OrgDomainGroup = "OrgDomainGroup";
        public const string StorageCloud = "StorageCloud";
        public const string TopSystem = "TopSystem";
    }
}
