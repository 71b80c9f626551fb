/*
 * Builds a hardware inventory profile for one server by querying a management endpoint through
 * MethodFactory and copying the returned objects into HwPr holder types. IsValidInput decides
 * which managed objects are accepted. GetServerInventory then resolves the physical server by DN,
 * derives the profile name, checks vNICs for SR-IOV preferences, and reads firmware, memory,
 * processors, disks, fans, power supplies, storage and adapters in turn. Most child queries are
 * regex wildcard filters on the dn property, anchored under a parent DN, with GetFirmwareRunning
 * and GetProcessorPid supplying per-component lookups. Results collect in instance members such as
 * calranexUcsServer, management and the per-component lists, which are joined into calranexHP at
 * the end.
 */
using Calranex.Ucs.Core;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

// ReSharper disable once CheckNamespace
namespace Calranex.Fenvezo
{
    /// <summary>
    /// C# HardwareProfile wrapper for Fenvezo Hardware Profile.
    /// </summary>
    public class UcsHardwareProfile : BaseHardwareProfile
    {
        /// <summary>
        /// Determine if the given ManagedObject is Valid.
        /// </summary>
        /// <param name="mo"></param>
        /// <returns></returns>
        public override Boolean IsValidInput(ManagedObject mo)
        {
            // The match compares the runtime type's simple name with each class's Meta.ClassId, so
            // it rests on the exact type name and not on inheritance; a null mo throws at GetType.
            // Blades, rack units and server units are accepted as they are. An LsServer only
            // passes when PnDn is non-empty, because GetServerInventory reads the physical server
            // at PnDn and would have no DN to query without it.
            if (mo.GetType().Name == ComputeBlade.Meta.ClassId ||
                mo.GetType().Name == ComputeRackUnit.Meta.ClassId ||
                mo.GetType().Name == ComputeServerUnit.Meta.ClassId ||
                (mo.GetType().Name == LsServer.Meta.ClassId && !String.IsNullOrEmpty(((LsServer) mo).PnDn)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Control runs strictly in sequence: resolve the server, name the profile, then fill each
        /// hardware section. Failures on the two DN lookups throw UcsException. A failed class
        /// query only leaves its section without entries. The holders it fills (calranexUcsServer,
        /// management, memArrList, the other lists and calranexHP) are instance members, not
        /// locals, so their contents belong to the object rather than to one call.
        /// </summary>
        public override CalranexHardwareProfile GetServerInventory(HardwareProfileDetails hwProfileDetails, Action<string> dumpXml = null)
        {
            // topFilter and configResolveClass are reused by every query section below, and most
            // sections replace topFilter with a new filter before issuing their query.
            FilterFilter topFilter = null;
            ConfigResolveClass configResolveClass = null;
            // chassisDn is the physical server DN that roots the hardware queries. assignedDn is
            // the service profile DN, used only by the vNIC check. hwProfileName stays empty
            // unless the input supplies a name.
            var chassisDn = String.Empty;
            var assignedDn = String.Empty;
            var hwProfileName = String.Empty;

            // Dispatch is on the full runtime type name. For an LsServer, PnDn is the physical DN,
            // its own Dn is the assigned DN, and its Name seeds the profile name. For the three
            // physical types it is the reverse: their Dn is the physical DN and AssignedToDn gives
            // the profile DN. Any other type leaves all three strings empty and management.Type
            // unchanged.
            switch (hwProfileDetails.ManagedObject.GetType().ToString())
            {                
                case "Calranex.Fenvezo.LsServer":
                    management.Type = "fenvezo";
                    chassisDn = ((LsServer)hwProfileDetails.ManagedObject).PnDn;
                    hwProfileName = ((LsServer)hwProfileDetails.ManagedObject).Name;
                    assignedDn = hwProfileDetails.ManagedObject.Dn;
                    break;
                case "Calranex.Fenvezo.ComputeServerUnit":
                    management.Type = "fenvezo";
                    chassisDn = hwProfileDetails.ManagedObject.Dn;
                    assignedDn = ((ComputeServerUnit)hwProfileDetails.ManagedObject).AssignedToDn;
                    break;
                case "Calranex.Fenvezo.ComputeRackUnit":
                    management.Type = "fenvezo";                    
                    chassisDn = hwProfileDetails.ManagedObject.Dn;
                    assignedDn = ((ComputeRackUnit)hwProfileDetails.ManagedObject).AssignedToDn;
                    break;
                case "Calranex.Fenvezo.ComputeBlade":
                    management.Type = "fenvezo";                    
                    chassisDn = hwProfileDetails.ManagedObject.Dn;
                    assignedDn = ((ComputeBlade)hwProfileDetails.ManagedObject).AssignedToDn;
                    break;
            }

            // Reads the physical server object itself, passing the optional dumpXml callback
            // through. A non-zero ErrorCode throws with the code and description. A successful
            // call that returns no children throws "No hardware managed object found.", so the
            // loops below always run on a non-empty result.
            var configResolveDn = MethodFactory.ConfigResolveDn(hwProfileDetails.UcsHandle, chassisDn, "false", dumpXml);
            if (configResolveDn.ErrorCode.Equals(0))
            {
                if (configResolveDn.OutConfig.GetChildCount().Equals(0))
                {
                    throw new UcsException(string.Empty, "No hardware managed object found.");
                }

                // Each of the three loops picks out one server kind from the result and tags it
                // B-, C- or M-Series. Naming rule: with no name yet, the name becomes
                // serial_model, or just model under NoSerialNumber; with a name already present,
                // _model is appended. Example: an LsServer named web01 on a blade of model MX2
                // gives web01_MX2, and an unnamed blade with serial S123 gives S123_MX2. Several
                // matches would each append a model, and the last match's fields would win.
                foreach (ComputeBlade computeBlade in configResolveDn.OutConfig.GetChild<ComputeBlade>())
                {
                    if (string.IsNullOrEmpty(hwProfileName))
                    {
                        hwProfileName = (hwProfileDetails.NoSerialNumber ? "" : (computeBlade.Serial + "_")) + computeBlade.Model;
                    }
                    else
                    {
                        hwProfileName = hwProfileName + "_" + computeBlade.Model;
                    }
                    // Counts are stored as strings through ToString, while MemorySpeed, Model,
                    // OriginalUuid, PartNumber and Revision are copied unchanged.
                    calranexUcsServer.MemorySpeed = computeBlade.MemorySpeed;
                    calranexUcsServer.Pid = computeBlade.Model;
                    calranexUcsServer.NumOfCpus = computeBlade.NumOfCpus.ToString();
                    calranexUcsServer.NumOfCores = computeBlade.NumOfCores.ToString();
                    calranexUcsServer.NumOfThreads = computeBlade.NumOfThreads.ToString();
                    calranexUcsServer.OriginalUuid = computeBlade.OriginalUuid;
                    calranexUcsServer.PartNumber = computeBlade.PartNumber;
                    calranexUcsServer.Revision = computeBlade.Revision;
                    // Under NoSerialNumber the serial becomes an empty string and not null,
                    // matching the empty prefix used in the name above.
                    calranexUcsServer.Serial = (hwProfileDetails.NoSerialNumber ? "" : computeBlade.Serial);
                    calranexUcsServer.TotalMemory = computeBlade.TotalMemory.ToString();
                    calranexUcsServer.Type = "B-Series";
                }

                // Same mapping for rack units, tagged C-Series; the naming rule applies again, so
                // a name built by an earlier loop would be extended here.
                foreach (ComputeRackUnit computeRackUnit in configResolveDn.OutConfig.GetChild<ComputeRackUnit>())
                {
                    if (string.IsNullOrEmpty(hwProfileName))
                    {
                        hwProfileName = (hwProfileDetails.NoSerialNumber ? "" : (computeRackUnit.Serial + "_")) + computeRackUnit.Model;
                    }
                    else
                    {
                        hwProfileName = hwProfileName + "_" + computeRackUnit.Model;
                    }
                    calranexUcsServer.MemorySpeed = computeRackUnit.MemorySpeed;
                    calranexUcsServer.Pid = computeRackUnit.Model;
                    calranexUcsServer.NumOfCpus = computeRackUnit.NumOfCpus.ToString();
                    calranexUcsServer.NumOfCores = computeRackUnit.NumOfCores.ToString();
                    calranexUcsServer.NumOfThreads = computeRackUnit.NumOfThreads.ToString();
                    calranexUcsServer.OriginalUuid = computeRackUnit.OriginalUuid;
                    calranexUcsServer.PartNumber = computeRackUnit.PartNumber;
                    calranexUcsServer.Revision = computeRackUnit.Revision;
                    calranexUcsServer.Serial = (hwProfileDetails.NoSerialNumber ? "" : computeRackUnit.Serial);
                    calranexUcsServer.TotalMemory = computeRackUnit.TotalMemory.ToString();
                    calranexUcsServer.Type = "C-Series";
                }

                // Same mapping for server units, tagged M-Series.
                foreach (ComputeServerUnit computeServerUnit in configResolveDn.OutConfig.GetChild<ComputeServerUnit>())
                {
                    if (string.IsNullOrEmpty(hwProfileName))
                    {
                        hwProfileName = (hwProfileDetails.NoSerialNumber ? "" : (computeServerUnit.Serial + "_")) + computeServerUnit.Model;
                    }
                    else
                    {
                        hwProfileName = hwProfileName + "_" + computeServerUnit.Model;
                    }
                    calranexUcsServer.MemorySpeed = computeServerUnit.MemorySpeed;
                    calranexUcsServer.Pid = computeServerUnit.Model;
                    calranexUcsServer.NumOfCpus = computeServerUnit.NumOfCpus.ToString();
                    calranexUcsServer.NumOfCores = computeServerUnit.NumOfCores.ToString();
                    calranexUcsServer.NumOfThreads = computeServerUnit.NumOfThreads.ToString();
                    calranexUcsServer.OriginalUuid = computeServerUnit.OriginalUuid;
                    calranexUcsServer.PartNumber = computeServerUnit.PartNumber;
                    calranexUcsServer.Revision = computeServerUnit.Revision;
                    calranexUcsServer.Serial = (hwProfileDetails.NoSerialNumber ? "" : computeServerUnit.Serial);
                    calranexUcsServer.TotalMemory = computeServerUnit.TotalMemory.ToString();
                    calranexUcsServer.Type = "M-Series";
                }
            }
            else
            {
                // A failed server lookup ends the whole call before any section is filled.
                throw new UcsException(configResolveDn.ErrorCode.ToString(), configResolveDn.ErrorDescr);
            }

            #region SR-IOV/uSNIC check

            // The vNIC check needs the service profile DN, so it is skipped when assignedDn is
            // empty, and this method then never sets UsNic or VmFex. The AND filter matches
            // vnicEther objects whose dn starts with the escaped assignedDn plus a slash, which
            // means descendants only, and whose virtualizationPreference is exactly SRIOV-USNIC or
            // SRIOV-VMFEX. The trailing slash keeps a profile ending in -1 from also matching one
            // ending in -10.
            if (!string.IsNullOrEmpty(assignedDn))
            {
                var andFilter = new AndFilter();
                andFilter.AddChild(
                    new WcardFilter { Class = "vnicEther", Property = "dn", Value = "^" + Regex.Escape(assignedDn) + "/" });

                var orFilter = new OrFilter();
                orFilter.AddChild(
                    new WcardFilter { Class = "vnicEther", Property = "virtualizationPreference", Value = "^SRIOV-USNIC$" });
                orFilter.AddChild(
                    new WcardFilter { Class = "vnicEther", Property = "virtualizationPreference", Value = "^SRIOV-VMFEX$" });

                andFilter.AddChild(orFilter);

                topFilter = new FilterFilter();
                topFilter.AddChild(andFilter);
                configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "vnicEther", topFilter, "false", dumpXml);
                // A failed vNIC query is ignored rather than thrown. The flags are only ever set
                // to the string "true". One vNIC with either preference marks the server, and
                // absence leaves the flags as they were.
                if (configResolveClass.ErrorCode.Equals(0))
                {
                    foreach (VnicEther vnicEther in configResolveClass.OutConfigs.GetChild<VnicEther>())
                    {
                        if (vnicEther.VirtualizationPreference == "SRIOV-USNIC")
                        {
                            calranexUcsServer.UsNic = "true";
                        }
                        if (vnicEther.VirtualizationPreference == "SRIOV-VMFEX")
                        {
                            calranexUcsServer.VmFex = "true";
                        }
                    }
                }
            }

            #endregion

            // The name is fixed here, after the server loops and the vNIC check and before any
            // component query, so nothing read later changes it.
            SetHwProfileName(hwProfileDetails, hwProfileName);

            #region Firmware Running

            // Set Management Firmware
            string dn = CoreUtils.MakeDn(chassisDn, FirmwareStatus.MakeRn());
            // Management firmware comes from the firmware status child of the server. This call
            // omits dumpXml, so it is not passed to the callback. Like the first lookup, and
            // unlike the component queries, a failure throws.
            configResolveDn = MethodFactory.ConfigResolveDn(hwProfileDetails.UcsHandle, dn, "false");
            if (configResolveDn.ErrorCode.Equals(0))
            {
                // Only the first firmware status child is used. If there is none,
                // management.Version is left as it was.
                var items = configResolveDn.OutConfig.GetChild<FirmwareStatus>();
                FirmwareStatus firmwareStatus = items.FirstOrDefault();

                if (firmwareStatus != null)
                {

                    // A comma-separated package version keeps only its first entry, so
                    // "4.2(1a),4.1(3b)" becomes "4.2(1a)". Without a comma the whole string is
                    // used.
                    if (firmwareStatus.PackageVersion.Contains(','))
                    {
                        var versions = firmwareStatus.PackageVersion.Split(',');
                        if (versions != null)
                        {
                            management.Version = versions[0];//Get Primary Version Only
                        }
                    }
                    else
                    {
                        management.Version = firmwareStatus.PackageVersion;
                    }
                }
            }
            else
            {
                throw new UcsException(configResolveDn.ErrorCode.ToString(), configResolveDn.ErrorDescr);
            }

            // Management is attached after its Type was set in the switch and its Version here.
            calranexUcsServer.Management = management;

            // Set GARVILIA Firmware
            garvilia.FirmwareRunning = new HwPrFirmwareRunning();
            // The garvilia entry always gets a new, empty HwPrFirmwareRunning, and no query fills
            // it.
            calranexUcsServer.Garvilia = garvilia;

            // Set OS
            os.OsVendorCode = hwProfileDetails.OsVendorId;
            // The OS codes come from the caller's details, not from the endpoint.
            os.OsVersionCode = hwProfileDetails.OsVersionId;
            calranexUcsServer.Os = os;

            // Set BIOS Firmware
            var dnBios = chassisDn;
            // When chassisDn is empty the BIOS DN stays empty and is passed on as is; otherwise
            // the BIOS child rn is appended. BIOS is the only caller that asks GetFirmwareRunning
            // for the boot-loader entry instead of the system entry.
            if (!string.IsNullOrEmpty(chassisDn))
            {
                dnBios = CoreUtils.MakeDn(chassisDn, BiosUnit.MakeRn());
            }
            biosUnit.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dnBios, dumpXml, true);
            calranexUcsServer.BiosUnit = biosUnit;

            // Set Computer Board Controller Firmware
            var dnComputeBoardController = chassisDn;
            if (!string.IsNullOrEmpty(chassisDn))
            {
                // Two rn's are nested here: the board controller under the server, then its
                // management controller under that. The running firmware is looked up beneath the
                // management controller.
                dnComputeBoardController = CoreUtils.MakeDn(chassisDn, ComputeBoardController.MakeRn(), MgmtController.MakeRn());
            }
            computeBoardCtrl.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dnComputeBoardController, dumpXml);
            calranexUcsServer.ComputeBoardController = computeBoardCtrl;

            // computeBoardDn roots the memory, processor, disk, flex flash, storage controller and
            // graphics queries. Fans, power supplies and adapter interfaces are rooted at
            // chassisDn instead. Both use the same pattern: escaped DN, a leading ^, and a
            // trailing slash.
            var computeBoardDn = string.Empty;
            if (!string.IsNullOrEmpty(chassisDn))
            {
                computeBoardDn = CoreUtils.MakeDn(chassisDn, ComputeBoard.MakeRn());
                topFilter = new FilterFilter();
                topFilter.AddChild(
                    new WcardFilter { Class = "memoryArray", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            }

            // Get the Memory Array
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "memoryArray", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // This is a two-level walk: one query lists the memory arrays under the board,
                // then one query per array lists its memory units. Reassigning configResolveClass
                // and topFilter inside the loop does not disturb the iteration, because foreach
                // evaluated the outer result's collection once before it began.
                foreach (MemoryArray memoryArray in configResolveClass.OutConfigs.GetChild<MemoryArray>())
                {
                    // A fresh array record is made for each iteration, so entries added to
                    // memArrList are distinct objects.
                    memArr = new HwPrMemoryArray();
                    memArr.Id = memoryArray.Id;

                    topFilter = new FilterFilter();
                    topFilter.AddChild(new WcardFilter { Class = "memoryUnit", Property = "dn", Value = "^" + Regex.Escape(memoryArray.Dn) + "/" });
                    configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "memoryUnit", topFilter, "false", dumpXml);
                    if (configResolveClass.ErrorCode.Equals(0))
                    {
                        // A new unit list is created for each array, so each array's MemoryUnit
                        // holds only the units under that array's DN.
                        memUnitList = new List<HwPrMemoryUnit>();
                        foreach (MemoryUnit memoryUnit in configResolveClass.OutConfigs.GetChild<MemoryUnit>())
                        {
                            memUnit = new HwPrMemoryUnit();
                            memUnit.Capacity = memoryUnit.Capacity;
                            memUnit.Clock = memoryUnit.Clock;
                            memUnit.FormFactor = memoryUnit.FormFactor;
                            memUnit.Id = memoryUnit.Id;
                            memUnit.Location = memoryUnit.Location;
                            memUnit.Pid = memoryUnit.Model;
                            memUnit.Revision = memoryUnit.Revision;
                            // Component serials go through GetSerialNumber together with the
                            // NoSerialNumber flag, instead of the inline conditional used for the
                            // server serial.
                            memUnit.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, memoryUnit.Serial);
                            memUnit.Type = memoryUnit.Type;
                            memUnit.Vendor = memoryUnit.Vendor;
                            memUnitList.Add(memUnit);
                        }
                    }
                    memArr.MemoryUnit = memUnitList.ToArray();
                    memArrList.Add(memArr);
                }
            }
            // ToArray copies the list's current contents into the board record.
            computeBoard.MemoryArray = memArrList.ToArray();

            // Get Processor
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "processorUnit", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            // Processors are found by DN prefix under the board, the same way as memory arrays.
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "processorUnit", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                foreach (ProcessorUnit processorUnitItem in configResolveClass.OutConfigs.GetChild<ProcessorUnit>())
                {
                    processorUnit = new HwPrProcessorUnit();
                    processorUnit.Arch = processorUnitItem.Arch;
                    processorUnit.Cores = processorUnitItem.Cores;
                    processorUnit.Id = processorUnitItem.Id;
                    // Pid is not the processor's model string. It is the Pid of a manufacturing
                    // definition found by GetProcessorPid, which costs one more round trip per
                    // processor and gives an empty string when nothing is found.
                    processorUnit.Pid = GetProcessorPid(hwProfileDetails.UcsHandle, processorUnitItem);
                    processorUnit.Revision = processorUnitItem.Revision;
                    processorUnit.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, processorUnitItem.Serial);
                    processorUnit.Speed = processorUnitItem.Speed;
                    processorUnit.Threads = processorUnitItem.Threads;
                    processorUnit.Vendor = processorUnitItem.Vendor;
                    processorUnitList.Add(processorUnit);
                }
            }
            computeBoard.ProcessorUnit = processorUnitList.ToArray();

            // Get the Local Disk
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "storageLocalDisk", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageLocalDisk", topFilter, "false", dumpXml);
            // As in every class query from here on, a non-zero ErrorCode is not thrown; the
            // section simply adds nothing and its array holds only what the list already contains.
            if (configResolveClass.ErrorCode.Equals(0))
            {
                foreach (StorageLocalDisk storageLocalDiskItem in configResolveClass.OutConfigs.GetChild<StorageLocalDisk>())
                {

                    storageLocalDisk = new HwPrStorageLocalDisk();
                    storageLocalDisk.ConnectionProtocol = storageLocalDiskItem.ConnectionProtocol;
                    storageLocalDisk.DeviceType = storageLocalDiskItem.DeviceType;
                    storageLocalDisk.Id = storageLocalDiskItem.Id;
                    storageLocalDisk.LinkSpeed = storageLocalDiskItem.LinkSpeed;
                    storageLocalDisk.NumberOfBlocks = storageLocalDiskItem.NumberOfBlocks;
                    storageLocalDisk.Pid = storageLocalDiskItem.Model;
                    storageLocalDisk.Revision = storageLocalDiskItem.Revision;
                    storageLocalDisk.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageLocalDiskItem.Serial);
                    // Size is stored as its string form, while NumberOfBlocks and the other
                    // attributes are copied unchanged.
                    storageLocalDisk.Size = storageLocalDiskItem.Size.ToString();
                    storageLocalDisk.Vendor = storageLocalDiskItem.Vendor;
                    // Each disk's running system firmware is looked up under the disk's own DN, so
                    // every disk adds one more query.
                    storageLocalDisk.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, storageLocalDiskItem.Dn, dumpXml);
                    storageLocalDiskList.Add(storageLocalDisk);
                }
            }
            computeBoard.StorageLocalDisk = storageLocalDiskList.ToArray();
            // The board is attached only after memory, processors and disks are all filled in.
            calranexUcsServer.ComputeBoard = computeBoard;

            // Get the Fan Module
            if (!string.IsNullOrEmpty(chassisDn))
            {
                topFilter = new FilterFilter();
                topFilter.AddChild(
                    new WcardFilter { Class = "equipmentFanModule", Property = "dn", Value = "^" + Regex.Escape(chassisDn) + "/" });
            }
            // Queries cost one for the modules, one per module for its fans, and one per fan for
            // its part number.
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentFanModule", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                foreach (EquipmentFanModule equipmentFanModuleItem in configResolveClass.OutConfigs.GetChild<EquipmentFanModule>())
                {
                    equipFanModule = new HwPrEquipmentFanModule();
                    equipFanModule.Id = equipmentFanModuleItem.Id;
                    equipFanModule.Pid = equipmentFanModuleItem.Model;
                    equipFanModule.PartNumber = equipmentFanModuleItem.PartNumber;
                    equipFanModule.Revision = equipmentFanModuleItem.Revision;
                    equipFanModule.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipmentFanModuleItem.Serial);
                    equipFanModule.Vendor = equipmentFanModuleItem.Vendor;

                    topFilter = new FilterFilter();
                    topFilter.AddChild(new WcardFilter
                    {
                        Class = "equipmentFan",
                        Property = "dn",
                        Value = "^" + Regex.Escape(equipmentFanModuleItem.Dn) + "/"
                    });

                    configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentFan", topFilter, "false", dumpXml);
                    if (configResolveClass.ErrorCode.Equals(0))
                    {
                        // A new fan list per module keeps each module's EquipmentFan limited to
                        // the fans under that module's DN.
                        equipFanList = new List<HwPrEquipmentFan>();
                        foreach (EquipmentFan equipmentFanItem in configResolveClass.OutConfigs.GetChild<EquipmentFan>())
                        {
                            equipFan = new HwPrEquipmentFan();
                            equipFan.Id = equipmentFanItem.Id;
                            equipFan.Pid = equipmentFanItem.Model;
                            equipFan.Revision = equipmentFanItem.Revision;
                            equipFan.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipmentFanItem.Serial);
                            equipFan.Vendor = equipmentFanItem.Vendor;

                            //Get PartNumber from EquipmentManufacturingDef
                            topFilter = new FilterFilter();
                            // The manufacturing definition is matched by an exact equality filter
                            // where pid equals the fan's model, not by a DN prefix.
                            topFilter.AddChild(new EqFilter { Class = "equipmentManufacturingDef", Property = "pid", Value = equipmentFanItem.Model });
                            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentManufacturingDef", topFilter, "false", dumpXml);
                            if (configResolveClass.ErrorCode.Equals(0))
                            {
                                // If several definitions share that pid, the last one's part
                                // number is kept. If none match or the query fails, PartNumber is
                                // left unset.
                                foreach (EquipmentManufacturingDef equipmentManufacturingDef in configResolveClass.OutConfigs.GetChild<EquipmentManufacturingDef>())
                                {
                                    equipFan.PartNumber = equipmentManufacturingDef.PartNumber;
                                }
                            }
                            equipFanList.Add(equipFan);
                        }
                    }
                    equipFanModule.EquipmentFan = equipFanList.ToArray();
                    equipFanModuleList.Add(equipFanModule);
                }
            }
            // Fan modules hang directly off the server record, not off the board.
            calranexUcsServer.EquipmentFanModule = equipFanModuleList.ToArray();

            // Get Power Supply
            if (!string.IsNullOrEmpty(chassisDn))
            {
                topFilter = new FilterFilter();
                topFilter.AddChild(
                    new WcardFilter { Class = "equipmentPsu", Property = "dn", Value = "^" + Regex.Escape(chassisDn) + "/" });
            }
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentPsu", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Power supplies carry their own part number and firmware version, so no further
                // lookup is needed for them.
                foreach (EquipmentPsu equipmentPsuItem in configResolveClass.OutConfigs.GetChild<EquipmentPsu>())
                {
                    equipPsu = new HwPrEquipmentPsu();
                    equipPsu.Id = equipmentPsuItem.Id;
                    equipPsu.Pid = equipmentPsuItem.Model;
                    equipPsu.PartNumber = equipmentPsuItem.PartNumber;
                    equipPsu.PsuFirmwareVersion = equipmentPsuItem.PsuFirmwareVersion;
                    equipPsu.Revision = equipmentPsuItem.Revision;
                    equipPsu.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipmentPsuItem.Serial);
                    equipPsu.Type = equipmentPsuItem.Type;
                    equipPsu.Vendor = equipmentPsuItem.Vendor;
                    equipPsuList.Add(equipPsu);
                }
            }
            calranexUcsServer.EquipmentPsu = equipPsuList.ToArray();

            // Get Storage
            storage = new HwPrStorage();

            // Get Flex Flash Controller
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "storageFlexFlashController", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageFlexFlashController", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Each flex flash controller gets its running system firmware and then its cards
                // from a second prefix query under the controller's DN.
                foreach (StorageFlexFlashController storageFlexFlashControllerItem in configResolveClass.OutConfigs.GetChild<StorageFlexFlashController>())
                {
                    storageFlexFlashCtrl = new HwPrStorageFlexFlashController();
                    storageFlexFlashCtrl.Id = storageFlexFlashControllerItem.Id;
                    storageFlexFlashCtrl.Pid = storageFlexFlashControllerItem.Model;
                    storageFlexFlashCtrl.FlexFlashType = storageFlexFlashControllerItem.FlexFlashType;
                    storageFlexFlashCtrl.Revision = storageFlexFlashControllerItem.Revision;
                    storageFlexFlashCtrl.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageFlexFlashControllerItem.Serial);
                    storageFlexFlashCtrl.Type = storageFlexFlashControllerItem.Type;
                    storageFlexFlashCtrl.Vendor = storageFlexFlashControllerItem.Vendor;
                    storageFlexFlashCtrl.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, storageFlexFlashControllerItem.Dn, dumpXml);

                    topFilter = new FilterFilter();
                    topFilter.AddChild(new WcardFilter
                    {
                        Class = "storageFlexFlashCard",
                        Property = "dn",
                        Value = "^" + Regex.Escape(storageFlexFlashControllerItem.Dn) + "/"
                    });

                    configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageFlexFlashCard", topFilter, "false", dumpXml);
                    if (configResolveClass.ErrorCode.Equals(0))
                    {
                        storageFlexFlashCardList = new List<HwPrStorageFlexFlashCard>();
                        foreach (StorageFlexFlashCard storageFlexFlashCardItem in configResolveClass.OutConfigs.GetChild<StorageFlexFlashCard>())
                        {
                            storageFlexFlashCard = new HwPrStorageFlexFlashCard();
                            storageFlexFlashCard.Id = storageFlexFlashCardItem.Id;
                            storageFlexFlashCard.Pid = storageFlexFlashCardItem.Model;
                            storageFlexFlashCard.Revision = storageFlexFlashCardItem.Revision;
                            storageFlexFlashCard.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageFlexFlashCardItem.Serial);
                            storageFlexFlashCard.Vendor = storageFlexFlashCardItem.Vendor;
                            storageFlexFlashCardList.Add(storageFlexFlashCard);
                        }
                        // The card array is only assigned when the card query succeeds. On failure
                        // the controller keeps its StorageFlexFlashCard unchanged.
                        storageFlexFlashCtrl.StorageFlexFlashCard = storageFlexFlashCardList.ToArray();
                    }
                    storageFlexFlashCtrlList.Add(storageFlexFlashCtrl);
                }
            }
            storage.StorageFlexFlashController = storageFlexFlashCtrlList.ToArray();

            // Get Storage Controller
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "storageController", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageController", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Storage controllers take part number and hardware revision from the object
                // itself, plus one running system firmware lookup each.
                foreach (StorageController storageControllerItem in configResolveClass.OutConfigs.GetChild<StorageController>())
                {
                    storageCtrl = new HwPrStorageController();
                    storageCtrl.Id = storageControllerItem.Id;
                    storageCtrl.Pid = storageControllerItem.Model;
                    storageCtrl.HwRevision = storageControllerItem.HwRevision;
                    storageCtrl.PartNumber = storageControllerItem.PartNumber;
                    storageCtrl.RaidSupport = storageControllerItem.RaidSupport;
                    storageCtrl.Revision = storageControllerItem.Revision;
                    storageCtrl.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageControllerItem.Serial);
                    storageCtrl.Vendor = storageControllerItem.Vendor;
                    storageCtrl.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, storageControllerItem.Dn, dumpXml);
                    storageCtrlList.Add(storageCtrl);
                }
            }
            storage.StorageController = storageCtrlList.ToArray();
            calranexUcsServer.Storage = storage;

            // Get Adapter
            adapter = new HwPrAdapter();

            // Get Graphics Card
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "graphicsCard", Property = "dn", Value = "^" + Regex.Escape(computeBoardDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "graphicsCard", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Graphics cards are matched under the board DN, and each adds one firmware
                // lookup.
                foreach (GraphicsCard graphicsCardItem in configResolveClass.OutConfigs.GetChild<GraphicsCard>())
                {
                    graphicCard = new HwPrGraphicsCard();
                    graphicCard.Id = graphicsCardItem.Id;
                    graphicCard.Pid = graphicsCardItem.Model;
                    graphicCard.Revision = graphicsCardItem.Revision;
                    graphicCard.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, graphicsCardItem.Serial);
                    graphicCard.Vendor = graphicsCardItem.Vendor;
                    graphicCard.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, graphicsCardItem.Dn, dumpXml);
                    graphicCardList.Add(graphicCard);
                }
            }
            adapter.GraphicsCard = graphicCardList.ToArray();

            // Get HCA Details
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "adaptorHostFcIf", Property = "dn", Value = "^" + Regex.Escape(chassisDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "adaptorHostFcIf", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Fibre Channel host interfaces are matched anywhere under the server DN. Like
                // fans, they take PartNumber from the manufacturing definition whose pid equals
                // their model, and the last matching definition wins.
                foreach (AdaptorHostFcIf adapterHostfcIF in configResolveClass.OutConfigs.GetChild<AdaptorHostFcIf>())
                {
                    adapterHostFcIf = new HwPrAdaptorHostFcIf();
                    adapterHostFcIf.Id = adapterHostfcIF.Id;
                    adapterHostFcIf.Pid = adapterHostfcIF.Model;
                    adapterHostFcIf.Revision = adapterHostfcIF.Revision;
                    adapterHostFcIf.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, adapterHostfcIF.Serial);
                    adapterHostFcIf.Vendor = adapterHostfcIF.Vendor;

                    //Get PartNumber from EquipmentManufacturingDef
                    topFilter = new FilterFilter();
                    topFilter.AddChild(new EqFilter { Class = "equipmentManufacturingDef", Property = "pid", Value = adapterHostfcIF.Model });
                    configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentManufacturingDef", topFilter, "false", dumpXml);
                    if (configResolveClass.ErrorCode.Equals(0))
                    {
                        foreach (EquipmentManufacturingDef equipmentManufacturingDef in configResolveClass.OutConfigs.GetChild<EquipmentManufacturingDef>())
                        {
                            adapterHostFcIf.PartNumber = equipmentManufacturingDef.PartNumber;
                        }
                    }
                    adapterHostFcIfList.Add(adapterHostFcIf);
                }
            }
            adapter.AdaptorHostFcIf = adapterHostFcIfList.ToArray();

            // Get NIC Details
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "adaptorHostEthIf", Property = "dn", Value = "^" + Regex.Escape(chassisDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "adaptorHostEthIf", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Ethernet host interfaces follow the same pattern as the FC interfaces: a prefix
                // match under the server DN, then a part number lookup by model.
                foreach (AdaptorHostEthIf adapterHostEthIfItem in configResolveClass.OutConfigs.GetChild<AdaptorHostEthIf>())
                {
                    adapterHostEthIf = new HwPrAdaptorHostEthIf();
                    adapterHostEthIf.Id = adapterHostEthIfItem.Id;
                    adapterHostEthIf.Pid = adapterHostEthIfItem.Model;
                    adapterHostEthIf.Revision = adapterHostEthIfItem.Revision;
                    adapterHostEthIf.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, adapterHostEthIfItem.Serial);
                    adapterHostEthIf.Vendor = adapterHostEthIfItem.Vendor;

                    //Get PartNumber from EquipmentManufacturingDef
                    topFilter = new FilterFilter();
                    topFilter.AddChild(new EqFilter { Class = "equipmentManufacturingDef", Property = "pid", Value = adapterHostEthIfItem.Model });
                    configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentManufacturingDef", topFilter, "false", dumpXml);
                    if (configResolveClass.ErrorCode.Equals(0))
                    {
                        foreach (EquipmentManufacturingDef equipmentManufacturingDef in configResolveClass.OutConfigs.GetChild<EquipmentManufacturingDef>())
                        {
                            adapterHostEthIf.PartNumber = equipmentManufacturingDef.PartNumber;
                        }
                    }
                    adapterHostEthIfList.Add(adapterHostEthIf);
                }
            }
            adapter.AdaptorHostEthIf = adapterHostEthIfList.ToArray();
            // The network adapter unit list is not filled by any query in this method; its current
            // contents are copied as they stand.
            adapter.NetworkAdapterUnit = networkAdapterUnitList.ToArray();

            // Get Adapter Unit
            topFilter = new FilterFilter();
            topFilter.AddChild(
                new WcardFilter { Class = "adaptorUnit", Property = "dn", Value = "^" + Regex.Escape(chassisDn) + "/" });
            configResolveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "adaptorUnit", topFilter, "false", dumpXml);
            if (configResolveClass.ErrorCode.Equals(0))
            {
                // Adapter units carry their own part number. Their firmware is read beneath each
                // unit's management controller, not beneath the unit itself.
                foreach (AdaptorUnit adapterUnitItem in configResolveClass.OutConfigs.GetChild<AdaptorUnit>())
                {
                    adaptorUnit = new HwPrAdaptorUnit();
                    adaptorUnit.Id = adapterUnitItem.Id;
                    adaptorUnit.Pid = adapterUnitItem.Model;
                    adaptorUnit.PartNumber = adapterUnitItem.PartNumber;
                    adaptorUnit.Revision = adapterUnitItem.Revision;
                    adaptorUnit.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, adapterUnitItem.Serial);
                    adaptorUnit.Vendor = adapterUnitItem.Vendor;

                    var dnAdapterUnit = CoreUtils.MakeDn(adapterUnitItem.Dn, MgmtController.MakeRn());
                    adaptorUnit.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dnAdapterUnit, dumpXml);
                    adaptorUnitList.Add(adaptorUnit);
                }
            }
            adapter.AdaptorUnit = adaptorUnitList.ToArray();
            calranexUcsServer.Adapter = adapter;
            #endregion
            // The finished server record is attached to calranexHP, and that object is what the
            // method returns.
            calranexHP.UcsServer = calranexUcsServer;
            return calranexHP;
        }

        /// <summary>
        /// Reads a capability DN built from vendor, model and revision. For example, vendor V,
        /// model M and revision 2 give
        /// capabilities/manufacturer-V-model-M-revision-2/manufacturing. The method returns the
        /// first manufacturing definition's Pid, or an empty string when the call fails or finds
        /// nothing, and it never throws on an error code. No dumpXml callback is passed to this
        /// lookup.
        /// </summary>
        private string GetProcessorPid(BaseHandle hUcs, ProcessorUnit procUnit)
        {
            string vid = string.Empty;
            string macUnitDn = string.Format("capabilities/manufacturer-{0}-model-{1}-revision-{2}/manufacturing", procUnit.Vendor, procUnit.Model, procUnit.Revision);
            ConfigResolveDn cResolveDn = MethodFactory.ConfigResolveDn(hUcs, macUnitDn, "false");
            if (cResolveDn.ErrorCode.Equals(0))
            {
                EquipmentManufacturingDef eqmpMacDef = cResolveDn.OutConfig.GetChild<EquipmentManufacturingDef>().FirstOrDefault();
                if (eqmpMacDef != null)
                {
                    vid = eqmpMacDef.Pid;
                }
            }
            return vid;
        }

        /// <summary>
        /// Looks up one firmwareRunning object by exact DN: deviceDn joined with the rn for either
        /// the boot-loader or the system entry. It returns null when the query fails, an empty
        /// HwPrFirmwareRunning when the query succeeds without a match, and otherwise the first
        /// match's deployment, package version, type and version.
        /// </summary>
        private HwPrFirmwareRunning GetFirmwareRunning(BaseHandle hUcs, string deviceDn, Action<string> dumpXml = null, bool isBootLoader = false)
        {
            HwPrFirmwareRunning hwPrFirmRunning = null;
            FilterFilter topFilter = new FilterFilter();
            // isBootLoader only selects which rn is built. The default, system, is what every
            // caller except the BIOS lookup uses.
            var loaderType = isBootLoader ? "boot-loader" : "system";
            topFilter.AddChild(new EqFilter
            {
                Class = "firmwareRunning",
                Property = "dn",
                Value = CoreUtils.MakeDn(deviceDn, FirmwareRunning.MakeRn(loaderType))
            });
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareRunning", topFilter, "false", dumpXml);
            if (cResolveClass.ErrorCode.Equals(0))
            {
                // The result object is created before the loop, so a successful query with no
                // match still returns a non-null, empty record.
                hwPrFirmRunning = new HwPrFirmwareRunning();
                foreach (FirmwareRunning firmwareRunning in cResolveClass.OutConfigs.GetChild<FirmwareRunning>())
                {
                    hwPrFirmRunning.Deployment = firmwareRunning.Deployment;
                    hwPrFirmRunning.PackageVersion = firmwareRunning.PackageVersion;
                    hwPrFirmRunning.Type = firmwareRunning.Type;
                    hwPrFirmRunning.Version = firmwareRunning.Version;
                    // The break ends the loop after the first match; any further matches are
                    // ignored.
                    break;
                }
            }
            return hwPrFirmRunning;
        }
    }
}
