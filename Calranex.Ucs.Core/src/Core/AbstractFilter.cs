namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Base class of the filters that narrow a class query; each library's filters derive from it.
    /// </summary>
    public class AbstractFilter : UcsBase
    {
    }
}
