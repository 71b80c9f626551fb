using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Marks a class or member that the API documentation leaves out.
    /// </summary>
    public class ExcludeFromApiDocAttribute : Attribute
    {
    }
}
