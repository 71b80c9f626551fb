using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Describes a property of a method class as the API documents it: its access, data type and the
    /// limits of its values.
    /// </summary>
    public class FenvezoPropertyAttribute : Attribute
    {
        public string Description { get; set; }
        public ReadWriteTypes ReadWrite { get; set; }
        public DataTypes DataType { get; set; }
        public long MinLength { get; set; }
        public long MaxLength { get; set; }
        public long MinValue { get; set; }
        public long MaxValue { get; set; }
        public string Pattern { get; set; }
        public string Units { get; set; }
        public string DefaultValue { get; set; }
        public bool IsDeployment { get; set; }
    }
}
