/*
 * Gives the base attribute a managed-object class name, a pattern and a replacement, and builds
 * instances of a named class through ClassFactory, returning null when the created object is not a
 * ManagedObject.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class MoPatternAttribute : BaseMoPatternAttribute
    {
        public MoPatternAttribute(string @class, string pattern, string replacement)
            : base(@class, pattern, replacement)
        { }
        public override ManagedObject GetObject(string @class)
        {
            ManagedObject tmo = ClassFactory.CreateObject(@class) as ManagedObject;
            return tmo;
        }
    }
}
