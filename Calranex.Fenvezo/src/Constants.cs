namespace Calranex.Fenvezo
{
    /// <summary>
    /// Class ids named by the MoMeta attributes of the classes that carry them.
    /// </summary>
    public static class Constants
    {
        public const string IMGSECPOLICY = "ImgsecPolicy";
        public const string INITIATORFCINITIATOREP = "InitiatorFcInitiatorEp";
    }
}
