/*
 * Passes a class name, pattern and replacement to the base attribute, and overrides object
 * creation so the requested class is built from the blade family model.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
namespace Calranex.Zalvero.Cmdlets
{
#pragma warning disable 1591

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MoPatternAttribute : BaseMoPatternAttribute
    {
        public MoPatternAttribute(string @class, string pattern, string replacement)
            : base(@class, pattern, replacement) { }

        public override ManagedObject GetObject(string @class)
        {
            // The as cast gives null instead of throwing when the created object is not a
            // ManagedObject.
            ManagedObject mo = ClassFactory.CreateObject(@class, ModelType.BLADE_FAMILY) as ManagedObject;
            return mo;
        }
    }
}
