/*
 * Overrides the base org attribute's object creation so the requested class is built from the
 * blade family model; a result that is not a ManagedObject becomes null.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero.Cmdlets
{
#pragma warning disable 1591
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OrgMoAttribute : Calranex.Ucs.Core.Cmdlets.BaseOrgMoAttribute
    {
        public override ManagedObject GetObject(string @class)
        {
            ManagedObject mo = ClassFactory.CreateObject(@class, ModelType.BLADE_FAMILY) as ManagedObject;
            return mo;
        }
    }
}
