/*
 * Describes a management controller whose seven properties are all marked read-write. Its class
 * descriptor lists five child classes and uses Implicit access rather than ReadOnly. Status here
 * is checked by a pattern instead of a fixed value list, so it can hold several change kinds at
 * once. As in the other descriptor classes, the static fields precede Meta because static
 * initializers run in order, and the constructor adds no state.
 */
#pragma warning disable 109
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security;
    using System.Web;

    ///<summary>
    ///Management Controller
    ///Managed Objects:
    ///FirmwareBootDefinition
    ///FirmwareUpdatable
    ///MgmtIf
    ///FirmwareRunning
    ///SysdebugMEpLog
    ///Comments:
    ///Abstraction related to IPMI capabilities
    ///</summary>
    public class MgmtControllerModular : ZalveroManagedObject
    {
        /// <summary>
        /// Leaves the instance empty, since all metadata is static.
        /// </summary>
        public MgmtControllerModular()
        {
        }

        #region Managed Object Meta
        /// <summary>
        /// Dn uses ReadWrite access, which differs from the ReadOnly Dn of the SAN boot and BIOS
        /// descriptors.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Model, Serial and Vendor use the pair 0 and 510, which is twice the 255 given to Dn and
        /// Rn.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes up to three kinds that each end with a comma, followed by an optional
        /// final kind. For example, created,modified fits as one prefixed kind plus a last one, and
        /// an empty string fits because both parts are optional.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Seven subjects are allowed, and SAS Expander is the only one that contains a space and
        /// capitals.
        /// </summary>
        public static readonly UcsPropertyMeta SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "SAS Expander", "adaptor", "blade", "board-controller", "sioc", "system", "unknown" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The five names in the first array are the child classes listed for this controller, and
        /// the Rn template is the fixed string mgmt.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtController", "mgmtController", "mgmt", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { "FirmwareBootDefinition", "FirmwareRunning", "FirmwareUpdatable", "MgmtIf", "SysdebugMEpLog" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, ModelMeta, RnMeta, SerialMeta, StatusMeta, SubjectMeta, VendorMeta });
        #endregion
    }
}
#pragma warning restore 109
