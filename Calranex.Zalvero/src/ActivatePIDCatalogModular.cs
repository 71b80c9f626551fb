namespace Calranex.Zalvero
{
    using System;
    
    /// <summary>
    /// Activate Catalog Packages
    /// </summary>
    public class ActivatePIDCatalogModular : ZalveroManagedObject
    {
        /// <summary>
        /// The desired administrative state of the object. Possible values are: "trigger", "triggered".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"trigger", "triggered"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// A Distinguished Name that uniquely identifies this Managed Object instance in the hierarchy.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The status of the PID catalog activation
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PidActivationStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PidActivationStatus", "pidActivationStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// A Distinguished Name that uniquely identifies this Managed Object instance relative to its parent Managed Object.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The state of this Managed Object on the client. Possible values are: "created", "deleted", "modified", "removed".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This is an action object under the relative name "activate-catalog", declared with
        /// object-level Write access, which is the opposite of the disk properties object.
        /// AdminState accepts only "trigger" or "triggered" and has no length bounds. Among the
        /// properties, only PidActivationStatus is declared ReadWrite, limited to 0 to 510
        /// characters. AdminState, Dn, Rn and Status are ReadOnly at the property level. Adding a
        /// property means declaring its meta above this line and listing it in the array, because
        /// static initializers run top to bottom. Status allows the empty string alongside
        /// "created", "deleted", "modified" and "removed". All three roles are listed as having
        /// access.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ActivatePIDCatalog", "activatePIDCatalog", "activate-catalog", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    AdminStateMeta,
                    DnMeta,
                    PidActivationStatusMeta,
                    RnMeta,
                    StatusMeta,
                });
        
        /// <summary>
        /// The constructor does no work. Behaviour comes from the static metadata and the
        /// ZalveroManagedObject base.
        /// </summary>
        public ActivatePIDCatalogModular()
        {
        }
    }
}
