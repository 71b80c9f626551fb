using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Marks a member that the API leaves out.
    /// </summary>
    public class ExcludeFromApiAttribute : Attribute
    {
    }
}
