using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Marks a managed-object class that objects are made of, with the level its instances sit at.
    /// </summary>
    public class ConcreteClassAttribute : Attribute
    {
        public InstanceLevelConst InstanceLevel { get; set; }
    }
}
