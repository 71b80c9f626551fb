namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///This class represents the managed object <b>OsiCancel</b><br />
    ///Meta info for generated faceplate object
    ///</summary>
    public class OsiCancelModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(System.String), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"trigger", "triggered"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TimeOutMeta = new UcsPropertyMeta("TimeOut", "timeOut", typeof(System.UInt32), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new[] {"30-240"});
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsiCancel", "osiCancel", "osiCancel", _VersionMeta.Version301c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin"}, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, RnMeta, StatusMeta, TimeOutMeta});

        public OsiCancelModular() :
                base(Meta)
        {
        }
        static OsiCancelModular()
        {
        }
    }

}
