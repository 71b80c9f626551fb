using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Marks a property that the class keeps for its children.
    /// </summary>
    public class ChildPropertyMetaAttribute : Attribute
    {
    }
}
