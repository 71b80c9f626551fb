namespace Calranex.UcsCentral.Properties
{
    /// <summary>
    /// Strings of the UcsCentral module.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Name of the session variable that holds the default UcsCentral handles.
        /// </summary>
        public const string DefaultUcsCentral = "DefaultUcsCentral";
    }
}
