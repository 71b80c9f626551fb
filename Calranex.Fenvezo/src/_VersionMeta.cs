/*
 * Holds one shared UcsVersion object for each of a fixed set of version strings, so other code in
 * the assembly can name a version by field instead of building it from text each time. Each string
 * has the shape major.minor(build number plus letter), and the fields are listed in ascending
 * order of that text, from 1.0(1e) up to 3.1(2b). All fields are created when the class is first
 * used and are never reassigned.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Because the class is internal, only code in this assembly can reach these fields, and they
	/// are read through the class name without any instance.
	/// </summary>
	internal class _VersionMeta
	{
		/// <summary>
		/// Field names drop the dot and parentheses of their string, so "1.0(1e)" becomes
		/// Version101e and the digits and letter of a name match the constructor text one for one.
		/// A new entry should keep that naming rule and its place in the ascending order.
		/// </summary>
		internal static readonly UcsVersion Version101e = new UcsVersion("1.0(1e)");
		internal static readonly UcsVersion Version102d = new UcsVersion("1.0(2d)");
		internal static readonly UcsVersion Version102e = new UcsVersion("1.0(2e)");
		internal static readonly UcsVersion Version102h = new UcsVersion("1.0(2h)");
		internal static readonly UcsVersion Version102j = new UcsVersion("1.0(2j)");
		internal static readonly UcsVersion Version102k = new UcsVersion("1.0(2k)");
		internal static readonly UcsVersion Version102l = new UcsVersion("1.0(2l)");
		/// <summary>
		/// The runtime runs these static initializers in the order written, before the first access
		/// to any member. If one constructor call threw, the type would fail to initialize, and
		/// every later access to any field here would raise a TypeInitializationException.
		/// </summary>
		internal static readonly UcsVersion Version111j = new UcsVersion("1.1(1j)");
		internal static readonly UcsVersion Version111l = new UcsVersion("1.1(1l)");
		internal static readonly UcsVersion Version111m = new UcsVersion("1.1(1m)");
		internal static readonly UcsVersion Version121b = new UcsVersion("1.2(1b)");
		internal static readonly UcsVersion Version121d = new UcsVersion("1.2(1d)");
		internal static readonly UcsVersion Version131c = new UcsVersion("1.3(1c)");
		internal static readonly UcsVersion Version131i = new UcsVersion("1.3(1i)");
		internal static readonly UcsVersion Version131m = new UcsVersion("1.3(1m)");
		internal static readonly UcsVersion Version131n = new UcsVersion("1.3(1n)");
		internal static readonly UcsVersion Version131o = new UcsVersion("1.3(1o)");
		internal static readonly UcsVersion Version131p = new UcsVersion("1.3(1p)");
		internal static readonly UcsVersion Version131q = new UcsVersion("1.3(1q)");
		internal static readonly UcsVersion Version131t = new UcsVersion("1.3(1t)");
		internal static readonly UcsVersion Version131w = new UcsVersion("1.3(1w)");
		internal static readonly UcsVersion Version131y = new UcsVersion("1.3(1y)");
		/// <summary>
		/// Within one minor release, entries step through build numbers first and then letters, as
		/// in 1.4(1m), then 1.4(2b), then 1.4(3i).
		/// </summary>
		internal static readonly UcsVersion Version141i = new UcsVersion("1.4(1i)");
		internal static readonly UcsVersion Version141j = new UcsVersion("1.4(1j)");
		internal static readonly UcsVersion Version141k = new UcsVersion("1.4(1k)");
		internal static readonly UcsVersion Version141m = new UcsVersion("1.4(1m)");
		internal static readonly UcsVersion Version142b = new UcsVersion("1.4(2b)");
		internal static readonly UcsVersion Version143i = new UcsVersion("1.4(3i)");
		internal static readonly UcsVersion Version143l = new UcsVersion("1.4(3l)");
		internal static readonly UcsVersion Version143m = new UcsVersion("1.4(3m)");
		internal static readonly UcsVersion Version143q = new UcsVersion("1.4(3q)");
		internal static readonly UcsVersion Version143s = new UcsVersion("1.4(3s)");
		internal static readonly UcsVersion Version143u = new UcsVersion("1.4(3u)");
		internal static readonly UcsVersion Version143y = new UcsVersion("1.4(3y)");
		internal static readonly UcsVersion Version144f = new UcsVersion("1.4(4f)");
		internal static readonly UcsVersion Version144g = new UcsVersion("1.4(4g)");
		internal static readonly UcsVersion Version144i = new UcsVersion("1.4(4i)");
		internal static readonly UcsVersion Version144j = new UcsVersion("1.4(4j)");
		internal static readonly UcsVersion Version144k = new UcsVersion("1.4(4k)");
		/// <summary>
		/// Being readonly, each field keeps the same object reference for the life of the process,
		/// so every caller that reads it gets that one instance.
		/// </summary>
		internal static readonly UcsVersion Version201m = new UcsVersion("2.0(1m)");
		internal static readonly UcsVersion Version201q = new UcsVersion("2.0(1q)");
		internal static readonly UcsVersion Version201s = new UcsVersion("2.0(1s)");
		internal static readonly UcsVersion Version201t = new UcsVersion("2.0(1t)");
		internal static readonly UcsVersion Version201w = new UcsVersion("2.0(1w)");
		internal static readonly UcsVersion Version201x = new UcsVersion("2.0(1x)");
		internal static readonly UcsVersion Version202m = new UcsVersion("2.0(2m)");
		internal static readonly UcsVersion Version202q = new UcsVersion("2.0(2q)");
		internal static readonly UcsVersion Version202r = new UcsVersion("2.0(2r)");
		internal static readonly UcsVersion Version203a = new UcsVersion("2.0(3a)");
		internal static readonly UcsVersion Version203b = new UcsVersion("2.0(3b)");
		internal static readonly UcsVersion Version203c = new UcsVersion("2.0(3c)");
		internal static readonly UcsVersion Version204a = new UcsVersion("2.0(4a)");
		internal static readonly UcsVersion Version204b = new UcsVersion("2.0(4b)");
		internal static readonly UcsVersion Version204d = new UcsVersion("2.0(4d)");
		internal static readonly UcsVersion Version205a = new UcsVersion("2.0(5a)");
		internal static readonly UcsVersion Version205b = new UcsVersion("2.0(5b)");
		internal static readonly UcsVersion Version211a = new UcsVersion("2.1(1a)");
		internal static readonly UcsVersion Version211b = new UcsVersion("2.1(1b)");
		internal static readonly UcsVersion Version211d = new UcsVersion("2.1(1d)");
		internal static readonly UcsVersion Version211e = new UcsVersion("2.1(1e)");
		internal static readonly UcsVersion Version212a = new UcsVersion("2.1(2a)");
		internal static readonly UcsVersion Version213a = new UcsVersion("2.1(3a)");
		internal static readonly UcsVersion Version221b = new UcsVersion("2.2(1b)");
		internal static readonly UcsVersion Version222c = new UcsVersion("2.2(2c)");
		internal static readonly UcsVersion Version223a = new UcsVersion("2.2(3a)");
		internal static readonly UcsVersion Version224a = new UcsVersion("2.2(4a)");
		internal static readonly UcsVersion Version224b = new UcsVersion("2.2(4b)");
		internal static readonly UcsVersion Version225a = new UcsVersion("2.2(5a)");
		internal static readonly UcsVersion Version226a = new UcsVersion("2.2(6a)");
		internal static readonly UcsVersion Version226c = new UcsVersion("2.2(6c)");
		internal static readonly UcsVersion Version227b = new UcsVersion("2.2(7b)");
		internal static readonly UcsVersion Version251a = new UcsVersion("2.5(1a)");
		internal static readonly UcsVersion Version252a = new UcsVersion("2.5(2a)");
		/// <summary>
		/// Entries for major version 3 start here, after 2.5(2a), and follow the same ordering by
		/// minor, build number and letter.
		/// </summary>
		internal static readonly UcsVersion Version302a = new UcsVersion("3.0(2a)");
		internal static readonly UcsVersion Version302c = new UcsVersion("3.0(2c)");
		internal static readonly UcsVersion Version311e = new UcsVersion("3.1(1e)");
		/// <summary>
		/// This is the highest string in the list, so a newer version belongs after this line, with
		/// its field name built by the same rule.
		/// </summary>
		internal static readonly UcsVersion Version312b = new UcsVersion("3.1(2b)");
	}
}
