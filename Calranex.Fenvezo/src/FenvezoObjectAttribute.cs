using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Describes a method class as the API documents it.
    /// </summary>
    public class FenvezoObjectAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
