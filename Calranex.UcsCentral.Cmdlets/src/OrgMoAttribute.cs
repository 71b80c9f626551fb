/*
 * Supplies the base organisation attribute with instances of a named class created by
 * ClassFactory; an object that is not a ManagedObject comes back as null.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class OrgMoAttribute : BaseOrgMoAttribute
    {
        public override ManagedObject GetObject(string @class)
        {
            ManagedObject tmo = ClassFactory.CreateObject(@class) as ManagedObject;
            return tmo;
        }

    }
}
