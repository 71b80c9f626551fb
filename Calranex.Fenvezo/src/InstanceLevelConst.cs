namespace Calranex.Fenvezo
{
    /// <summary>
    /// The level in the object tree at which instances of a class sit.
    /// </summary>
    public enum InstanceLevelConst
    {
        Leaf
    }
}
