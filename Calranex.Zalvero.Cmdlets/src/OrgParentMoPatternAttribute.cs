/*
 * Forwards a class name, pattern and replacement to the base org-parent attribute, and builds
 * objects of the requested class from the blade family model; the as cast gives null when the
 * result is not a ManagedObject.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero.Cmdlets
{
#pragma warning disable 1591
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OrgParentMoPatternAttribute : Calranex.Ucs.Core.Cmdlets.BaseOrgParentMoPatternAttribute
    {
        public OrgParentMoPatternAttribute(string @class, string pattern, string replacement)
            : base(@class, pattern, replacement) { }

        public override ManagedObject GetObject(string @class)
        {
            ManagedObject mo = ClassFactory.CreateObject(@class, ModelType.BLADE_FAMILY) as ManagedObject;
            return mo;
        }
    }
}
