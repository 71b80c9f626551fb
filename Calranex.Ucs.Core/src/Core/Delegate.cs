namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Signature of call back function called when ECC is
    /// validating the MO Change event.
    /// </summary>
    /// <returns>Success/Failure</returns>
    public delegate bool FilterMoChangeEvent(UcsMoChangeEvent cmce);
}
