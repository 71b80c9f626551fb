namespace Calranex.Fenvezo
{
    /// <summary>
    /// How a method property is used: read from the reply, written in the request, or both.
    /// </summary>
    public enum ReadWriteTypes
    {
        readOnly,
        readWrite,
        writeOnly
    }
}
