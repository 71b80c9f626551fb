using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Describes an output element of a method class as the API documents it.
    /// </summary>
    public class FenvezoOutputAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
