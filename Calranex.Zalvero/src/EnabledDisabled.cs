namespace Calranex.Zalvero
{
    /// <summary>
    /// Holds enabled and disabled as string constants, each in capitalised and lower-case spelling.
    /// </summary>
    public class EnabledDisabled
    {
        public const string _DISABLED = "Disabled";
        public const string _ENABLED = "Enabled";
        public const string DISABLED = "disabled";
        public const string ENABLED = "enabled";
    }
}
