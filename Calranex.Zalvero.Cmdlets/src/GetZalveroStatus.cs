/*
 * A cmdlet that builds one ZalveroStatus summary per server. On SIMM models it resolves only rack
 * unit "1" under the top system. On any other model it resolves every computeServerNode and passes
 * each one's chassis-relative rn. WriteServerStatus then runs five DN lookups in sequence: top
 * system, management controller, system firmware, BIOS boot-loader firmware and management
 * interface. It copies their fields into the status object. The cmdlet has no parameters, so its
 * args object carries only the parameter set name.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// PowerShell Cmdlet abstraction.
    /// </summary>
    [OutputType(typeof(ZalveroStatus), typeof(ManagedObject))]
    [CmdletAttribute("Get", "ZalveroStatus")]
    public class GetZalveroStatus : ZalveroConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroStatus";

        // Determine how to process the cmdlet when UseUcsCheck is true.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.POST_UCS_TASK;
        }

        // Retrieved from worker thread.
        protected static void ProcessUcsTask(UcsTask job, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // In the SIMM branch there is exactly one target, rack unit "1". Its rn is passed on
            // so that WriteServerStatus can put the top-system rn in front of it.
            if (((ZalveroHandle) hUcs).ModelType == ModelType.SIMM) {
                ConfigResolveDn method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn(), ComputeRackUnit.MakeRn("1") }), "false", cb.DumpXml);
                // If the unit lookup fails, an error is reported and nothing is written.
                if (method.ErrorCode == 0) {
                    foreach (ComputeRackUnit computeRackUnit in method.OutConfig.GetChild<ComputeRackUnit>()) {
                        WriteServerStatus(job, hUcs, cb, ComputeRackUnit.MakeRn("1"), computeRackUnit.Name, computeRackUnit.UsrLbl);
                    }
                } else {
                    cb.WriteUcsErrorMethod(job, hUcs, method);
                    return;
                }
            } else {
                // Covers every model other than SIMM, including SIMO, and resolves all nodes
                // without hierarchy.
                ConfigResolveClass method = MethodFactory.ConfigResolveClass(hUcs, "computeServerNode", "false", cb.DumpXml);
                if (method.ErrorCode == 0) {
                    foreach (ComputeServerNode computeServerNode in method.OutConfigs.GetChild<ComputeServerNode>()) {
                        // The rn passed on is the chassis rn joined with the node's rn. Each
                        // per-server path becomes top system, then chassis, then node, followed by
                        // the component rn.
                        WriteServerStatus(job, hUcs, cb, CoreUtils.MakeDn(new string[] { EquipmentChassis.MakeRn(), ComputeServerNode.MakeRn(computeServerNode.ServerId) }), computeServerNode.Name, computeServerNode.UsrLbl);
                    }
                } else {
                    cb.WriteUcsErrorMethod(job, hUcs, method);
                }
            }
        }

        /// <summary>
        /// Writes one ZalveroStatus per server; each query runs in order and the first failure reports
        /// an error and writes nothing for that server.
        /// </summary>
        private static void WriteServerStatus(UcsTask job, BaseHandle hUcs, UcsControlBlock cb, string serverRn, string productName, string userLabel) {
            // Retrieve ZALVERO information.
            ZalveroStatus zalveroStatus = new ZalveroStatus();
            zalveroStatus.ProductName = productName;
            zalveroStatus.UserLabel = userLabel;
            // The top system is resolved again for every server, so all servers report the same
            // name, mode and virtual address.
            ConfigResolveDn method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn() }), "false", cb.DumpXml);
            if (method.ErrorCode == 0) {
                // When several children come back, the last one's values win. When none come back,
                // these fields stay null and the status is still written.
                foreach (TopSystem topSystem in method.OutConfig.GetChild<TopSystem>()) {
                    zalveroStatus.VirtualIpv4Address = topSystem.Address;
                    zalveroStatus.Name = topSystem.Name;
                    zalveroStatus.Mode = topSystem.Mode;
                }
            } else {
                cb.WriteUcsErrorMethod(job, hUcs, method);
                return;
            }
            // Retrieve Server Status.
            // Get ZALVERO vendor, model and serial information from MGMT_CONTROLLER
            method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn(), serverRn, MgmtController.MakeRn() }), "false", cb.DumpXml);
            if (method.ErrorCode == 0) {
                foreach (MgmtController mgmtController in method.OutConfig.GetChild<MgmtController>()) {
                    zalveroStatus.Model = mgmtController.Model;
                    zalveroStatus.Serial = mgmtController.Serial;
                    zalveroStatus.Vendor = mgmtController.Vendor;
                }
            } else {
                cb.WriteUcsErrorMethod(job, hUcs, method);
                return;
            }
            // Get FW version information from FIRMWARE_RUNNING
            method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn(), serverRn, MgmtController.MakeRn(), FirmwareRunning.MakeRn("system") }), "false", cb.DumpXml);
            if (method.ErrorCode == 0) {
                foreach (FirmwareRunning firmwareRunning in method.OutConfig.GetChild<FirmwareRunning>()) {
                    zalveroStatus.FirmwareVersion = firmwareRunning.Version;
                }
            } else {
                cb.WriteUcsErrorMethod(job, hUcs, method);
                return;
            }
            // Get BIOS version information from the BIOS unit's boot-loader FIRMWARE_RUNNING
            method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn(), serverRn, BiosUnit.MakeRn(), FirmwareRunning.MakeRn("boot-loader") }), "false", cb.DumpXml);
            if (method.ErrorCode == 0) {
                foreach (FirmwareRunning biosRunning in method.OutConfig.GetChild<FirmwareRunning>()) {
                    zalveroStatus.BiosVersion = biosRunning.Version;
                }
            } else {
                cb.WriteUcsErrorMethod(job, hUcs, method);
                return;
            }
            // Get Network addresses form MGMT_IF
            method = MethodFactory.ConfigResolveDn(hUcs, CoreUtils.MakeDn(new string[] { TopSystem.MakeRn(), serverRn, MgmtController.MakeRn(), MgmtIf.MakeRn() }), "false", cb.DumpXml);
            if (method.ErrorCode == 0) {
                foreach (MgmtIf mgmtIf in method.OutConfig.GetChild<MgmtIf>()) {
                    zalveroStatus.MacAddress = mgmtIf.Mac;
                    zalveroStatus.ExtIp = mgmtIf.ExtIp;
                    zalveroStatus.ExtGateway = mgmtIf.ExtGw;
                    zalveroStatus.ExtMask = mgmtIf.ExtMask;
                    zalveroStatus.DhcpEnable = mgmtIf.DhcpEnable;
                    zalveroStatus.DnsAlternate = mgmtIf.DnsAlternate;
                    zalveroStatus.DnsPreferred = mgmtIf.DnsPreferred;
                    zalveroStatus.DnsUsingDhcp = mgmtIf.DnsUsingDhcp;
                }
            } else {
                cb.WriteUcsErrorMethod(job, hUcs, method);
                return;
            }
            // This point is reached only after all five lookups succeed; any error earlier returns
            // without writing a status for that server.
            cb.WriteUcsObject(job, zalveroStatus, true);
        }

        // Get the cmdlet arguments for inband processing/single processing.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // There are no parameters to copy, so only the parameter set name is recorded.
            GetZalveroStatusArgs zalveroArgs = new GetZalveroStatusArgs();
            zalveroArgs.ParameterSetName = ParameterSetName;
            return zalveroArgs;
        }

        // Deduct the target instances.
        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        // This is called from within the worker thread.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        // Cmdlet arguments.
        protected class GetZalveroStatusArgs : UcsCmdletArgs {
        }
    }
}
