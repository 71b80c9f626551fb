using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using Calranex.Ucs.Core;
using System.Security;
using Calranex.Zalvero;

namespace Calranex.Zalvero {
#region Managed Object Class
[DataContract()]
[GeneratedCode("imcmeta", _VersionMeta.ZalveroMetaVersion)]
public class StorageControllerNVMeModular : ZalveroManagedObject {
public static readonly UcsPropertyMeta ControllerChipTempCelsiusMeta = new UcsPropertyMeta( "ControllerChipTempCelsius","controllerChipTempCelsius", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta ControllerStatusMeta = new UcsPropertyMeta( "ControllerStatus","controllerStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn","dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta DriveLifeUsedMeta = new UcsPropertyMeta( "DriveLifeUsed","driveLifeUsed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta( "Health","health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta( "Id","id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta LedFaultStatusMeta = new UcsPropertyMeta( "LedFaultStatus","ledFaultStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta( "Model","model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta PercentageTotalPowerOnHourMeta = new UcsPropertyMeta( "PercentageTotalPowerOnHour","percentageTotalPowerOnHour", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta PerformanceLevelMeta = new UcsPropertyMeta( "PerformanceLevel","performanceLevel", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn","rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta( "Serial","serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status","status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"","created","deleted","modified","removed",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta( "Vendor","vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageControllerNVMe", "storageControllerNVMe", "storage-NVMe-", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { "FirmwareRunning" }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { ControllerChipTempCelsiusMeta, ControllerStatusMeta, DnMeta, DriveLifeUsedMeta, HealthMeta, IdMeta, LedFaultStatusMeta, ModelMeta, PercentageTotalPowerOnHourMeta, PerformanceLevelMeta, RnMeta, SerialMeta, StatusMeta, VendorMeta });
}  
[DataContract()]
[GeneratedCode("imcmeta", _VersionMeta.ZalveroMetaVersion)]
public class LsbootLanModular : ZalveroManagedObject {
public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta( "Access","access", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"read-only",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn","dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta( "Order","order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"1","2","3","4","5",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta ProtMeta = new UcsPropertyMeta( "Prot","prot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"gpxe","iSCSI","pxe",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn","rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status","status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"","created","deleted","modified","removed",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta( "Type","type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"lan",},new string[] {"0-4294967295"});
public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootLan", "lsbootLan", "lan-read-only", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] { }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AccessMeta, DnMeta, OrderMeta, ProtMeta, RnMeta, StatusMeta, TypeMeta });
}  
[DataContract()]
[GeneratedCode("imcmeta", _VersionMeta.ZalveroMetaVersion)]
public class AdaptorEthUSNICProfileModular : ZalveroManagedObject {
public static readonly UcsPropertyMeta ClassOfServiceMeta = new UcsPropertyMeta( "ClassOfService","classOfService", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-6]",new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta CoalescingTimeMeta = new UcsPropertyMeta( "CoalescingTime","coalescingTime", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"0-65535"});
public static readonly UcsPropertyMeta CoalescingTypeMeta = new UcsPropertyMeta( "CoalescingType","coalescingType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"IDLE","MIN",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta CompletionQueueCountMeta = new UcsPropertyMeta( "CompletionQueueCount","completionQueueCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"1-512"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn","dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta InterruptCountMeta = new UcsPropertyMeta( "InterruptCount","interruptCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"1-514"});
public static readonly UcsPropertyMeta LargeReceiveMeta = new UcsPropertyMeta( "LargeReceive","largeReceive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"Disabled","Enabled","disabled","enabled",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta ReceiveQueueCountMeta = new UcsPropertyMeta( "ReceiveQueueCount","receiveQueueCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"1-256"});
public static readonly UcsPropertyMeta ReceiveQueueRingSizeMeta = new UcsPropertyMeta( "ReceiveQueueRingSize","receiveQueueRingSize", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"64-4096"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn","rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status","status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"","created","deleted","modified","removed",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta TcpRxChecksumMeta = new UcsPropertyMeta( "TcpRxChecksum","tcpRxChecksum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"Disabled","Enabled","disabled","enabled",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta TcpSegmentMeta = new UcsPropertyMeta( "TcpSegment","tcpSegment", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"Disabled","Enabled","disabled","enabled",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta TcpTxChecksumMeta = new UcsPropertyMeta( "TcpTxChecksum","tcpTxChecksum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"Disabled","Enabled","disabled","enabled",},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta TransmitQueueCountMeta = new UcsPropertyMeta( "TransmitQueueCount","transmitQueueCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"1-256"});
public static readonly UcsPropertyMeta TransmitQueueRingSizeMeta = new UcsPropertyMeta( "TransmitQueueRingSize","transmitQueueRingSize", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"64-4096"});
public static readonly UcsPropertyMeta UsnicCountMeta = new UcsPropertyMeta( "UsnicCount","usnicCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {},new string[] {"1-225"});
public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthUSNICProfile", "adaptorEthUSNICProfile", "ethusnic", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] { }, new string[] {"admin"}, new UcsPropertyMeta[] { ClassOfServiceMeta, CoalescingTimeMeta, CoalescingTypeMeta, CompletionQueueCountMeta, DnMeta, InterruptCountMeta, LargeReceiveMeta, ReceiveQueueCountMeta, ReceiveQueueRingSizeMeta, RnMeta, StatusMeta, TcpRxChecksumMeta, TcpSegmentMeta, TcpTxChecksumMeta, TransmitQueueCountMeta, TransmitQueueRingSizeMeta, UsnicCountMeta });
}  
[DataContract()]
[GeneratedCode("imcmeta", _VersionMeta.ZalveroMetaVersion)]
public class ChassisPowerMonitorModular : ZalveroManagedObject {
public static readonly UcsPropertyMeta AverageMeta = new UcsPropertyMeta( "Average","average", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta CurrentMeta = new UcsPropertyMeta( "Current","current", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn","dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta MaximumMeta = new UcsPropertyMeta( "Maximum","maximum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta MinimumMeta = new UcsPropertyMeta( "Minimum","minimum", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta PeriodMeta = new UcsPropertyMeta( "Period","period", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn","rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0xff, null, new string[] {},new string[] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status","status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
public static readonly UcsMoMeta Meta = new UcsMoMeta("ChassisPowerMonitor", "chassisPowerMonitor", "pwrmonitor", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AverageMeta, CurrentMeta, DnMeta, MaximumMeta, MinimumMeta, PeriodMeta, RnMeta, StatusMeta });
}  
#endregion
}
