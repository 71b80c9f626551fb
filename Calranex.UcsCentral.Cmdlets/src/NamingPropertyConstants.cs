namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Property names (XML attribute names) of managed objects named by the cmdlets' filters.
    /// </summary>
    public static class NamingPropertyConstants
    {
        public const string Dn = "dn";
        public const string IsSupported = "isSupported";
        public const string MinBiosVersion = "minBiosVersion";
        public const string MinGarviliaVersion = "minGarviliaVersion";
        public const string Name = "name";
    }
}
