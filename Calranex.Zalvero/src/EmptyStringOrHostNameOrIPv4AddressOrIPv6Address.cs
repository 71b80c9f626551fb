namespace Calranex.Zalvero
{
    /// <summary>
    /// Declares a class with no members, constants or behaviour of its own.
    /// </summary>
    public class EmptyStringOrHostNameOrIPv4AddressOrIPv6Address
    {
    }
}
