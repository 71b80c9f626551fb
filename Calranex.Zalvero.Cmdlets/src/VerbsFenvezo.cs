/*
 * Declares a public class with no members; only the PowerShell automation namespace is imported.
 */
using System.Management.Automation;

namespace Calranex.Zalvero.Cmdlets
{
    public class VerbsFenvezo
    {

    }
}
