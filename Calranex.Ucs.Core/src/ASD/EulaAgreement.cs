/*
 * Declares two outcomes, Accepted and Declined, for a Eula agreement.
 */
namespace Calranex.Ucs.ASD
{
    /// <summary>
    /// Accepted is zero, so it is the default value.
    /// </summary>
    public enum EulaAgreement { Accepted, Declined }
}
