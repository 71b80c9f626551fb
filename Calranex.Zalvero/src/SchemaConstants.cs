namespace Calranex.Zalvero
{
    /// <summary>
    /// XML element names the managed objects write themselves under.
    /// </summary>
    public static class SchemaConstants
    {
        public const string SiocResetReason = "siocResetReason";
        public const string SelfEncryptStorageController = "selfEncryptStorageController";
        public const string ServerUtilization = "serverUtilization";
    }
}
