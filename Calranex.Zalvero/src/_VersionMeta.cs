/*
 * Central set of named UcsVersion values that generated metadata refers to as its version stamp;
 * every property and the class meta of LsbootVirtualMediaModular, for instance, use Version2013e.
 * Each value is a static readonly field, constructed once from its version string when the type is
 * initialized. Callers reach them by field name, so the order of declaration carries no meaning.
 */
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class _VersionMeta
    {
        // The metadata version the generated classes name in their GeneratedCode attribute.
        public const string ZalveroMetaVersion = "3.0(2b)";
        public static readonly UcsVersion Version151f = new UcsVersion("1.5(1f)");
        public static readonly UcsVersion Version151x = new UcsVersion("1.5(1x)");
        public static readonly UcsVersion Version152 = new UcsVersion("1.5(2)");
        public static readonly UcsVersion Version153 = new UcsVersion("1.5(3)");
        public static readonly UcsVersion Version154 = new UcsVersion("1.5(4)");
        public static readonly UcsVersion Version155 = new UcsVersion("1.5(5)");
        public static readonly UcsVersion Version20 = new UcsVersion("2.0(0)");
        public static readonly UcsVersion Version21 = new UcsVersion("2.1(0)");
        public static readonly UcsVersion Version22 = new UcsVersion("2.2(0)");
        /// <summary>
        /// The fields are not in version order: Version2010b and Version2013e sit before
        /// Version201a, so new entries are found by name and nothing should rely on their position.
        /// </summary>
        public static readonly UcsVersion Version2010b = new UcsVersion("2.0(10b)");
        public static readonly UcsVersion Version2013e = new UcsVersion("2.0(13e)");
        public static readonly UcsVersion Version201a = new UcsVersion("2.0(1a)");
        public static readonly UcsVersion Version202c = new UcsVersion("2.0(2c)");
        public static readonly UcsVersion Version203d = new UcsVersion("2.0(3d)");
        public static readonly UcsVersion Version204c = new UcsVersion("2.0(4c)");
        public static readonly UcsVersion Version208d = new UcsVersion("2.0(8d)");
        public static readonly UcsVersion Version209c = new UcsVersion("2.0(9c)");
        public static readonly UcsVersion Version301c = new UcsVersion("3.0(1c)");
        public static readonly UcsVersion Version302b = new UcsVersion("3.0(2b)");
    }
}
