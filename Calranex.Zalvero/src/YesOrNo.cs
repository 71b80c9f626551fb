namespace Calranex.Zalvero
{
    /// <summary>
    /// Holds string constants for yes, no, true and false; yes and no come both capitalised and
    /// lower-case.
    /// </summary>
    public class YesOrNo
    {
        public const string _NO = "No";
        public const string _YES = "Yes";
        public const string FALSE = "false";
        public const string NO = "no";
        public const string TRUE = "true";
        public const string YES = "yes";
    }
}
