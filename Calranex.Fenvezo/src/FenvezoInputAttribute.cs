using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Describes an input element of a method class as the API documents it.
    /// </summary>
    public class FenvezoInputAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
