namespace Calranex.Fenvezo
{
    /// <summary>
    /// The data types of method properties as the API documents them.
    /// </summary>
    public enum DataTypes
    {
        @string,
        boolean,
        number16,
        number32,
        number64
    }
}
