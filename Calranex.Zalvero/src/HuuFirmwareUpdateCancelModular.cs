/*
 * Declares static metadata for a managed object class whose distinctive property, AdminState,
 * takes the value trigger or triggered. It also has the common Dn, Rn and Status descriptors, and
 * its class descriptor lists no child classes.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///firmwareUpdateCancel action
    /// </summary>
    public class HuuFirmwareUpdateCancelModular : ZalveroManagedObject
    {
        /// <summary>
        /// Only two values are listed, trigger and triggered. Like Dn, Rn and Status here, it is
        /// read-write.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"trigger","triggered",}, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[] {"0-4294967295",});

        /// <summary>
        /// The relative name "firmwareUpdateCancel" is fixed and the child array is empty. As in
        /// the other files, the property array depends on the fields above it being initialised
        /// first.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareUpdateCancel", "huuFirmwareUpdateCancel", "firmwareUpdateCancel", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {"admin","read-only","user",}, new UcsPropertyMeta[] {AdminStateMeta,DnMeta,RnMeta,StatusMeta,});

    }
}
