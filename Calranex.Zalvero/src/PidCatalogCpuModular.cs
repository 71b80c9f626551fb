/*
 * Holds the static metadata for a read-only catalogue entry with eleven string properties, listed
 * in Meta and open to the admin, read-only and user roles. Id is the one property marked Internal,
 * and it is the name that appears in brackets in Meta's third argument, pid-cpu-[Id]. The class
 * defines no instance members beyond what it inherits from ZalveroManagedObject.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class PidCatalogCpuModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta CurrentspeedMeta = new UcsPropertyMeta("Currentspeed", "currentspeed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Id is Internal rather than ReadOnly like its neighbours. Meta names this property inside
        /// its bracketed pattern pid-cpu-[Id], so the property name and that pattern must stay in
        /// step.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SignatureMeta = new UcsPropertyMeta("Signature", "signature", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SocketdesignationMeta = new UcsPropertyMeta("Socketdesignation", "socketdesignation", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status takes a regular expression instead of a value list: up to three comma-terminated
        /// words, then at most one more, each being removed, created, modified or deleted. For
        /// created,modified, the repeated group takes created and the final group takes modified.
        /// The empty string also matches, since both counts allow zero. The pattern does not stop a
        /// word from repeating.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// This field must follow the eleven property fields, because static initializers run in
        /// textual order and an earlier Meta would capture null entries.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogCpu", "pidCatalogCpu", @"pid-cpu-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { @"admin", @"read-only", @"user" }, new UcsPropertyMeta[] { CurrentspeedMeta, DescriptionMeta, DnMeta, IdMeta, ModelMeta, OperStateMeta, PidMeta, RnMeta, SignatureMeta, SocketdesignationMeta, StatusMeta });

        public PidCatalogCpuModular ()
        {
        }
    }
}
