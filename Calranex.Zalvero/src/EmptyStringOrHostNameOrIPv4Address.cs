namespace Calranex.Zalvero
{
    public class EmptyStringOrHostNameOrIPv4Address
    {
        /// <summary>
        /// The all-zero IPv4 address is the only value listed.
        /// </summary>
        public const string VALUE_0_0_0_0 = "0.0.0.0";
    }
}
