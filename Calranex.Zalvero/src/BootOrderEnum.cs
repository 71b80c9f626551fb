/*
 * Holds five string constants whose values are the digits one to five, kept as text.
 */
namespace Calranex.Zalvero
{
    public class BootOrderEnum
    {
        public const string BOOT_ORDER_ENUM_1 = "1";
        public const string BOOT_ORDER_ENUM_2 = "2";
        public const string BOOT_ORDER_ENUM_3 = "3";
        public const string BOOT_ORDER_ENUM_4 = "4";
        public const string BOOT_ORDER_ENUM_5 = "5";
    }
}
