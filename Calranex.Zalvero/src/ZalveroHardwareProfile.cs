/*
 * Builds a hardware inventory for one rack server by querying through a handle and copying the
 * results into HwPr profile objects. IsValidInput decides whether a managed object is a rack unit.
 * GetServerInventory then resolves the server by its dn and issues one class query per component
 * kind, most of them scoped by a regex prefix on dn under the server or its board. Results collect
 * in fields and lists inherited from BaseHardwareProfile and are finally attached to the returned
 * profile. GetProcessorPid and GetFirmwareRunning are per-item lookups called from inside those
 * loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class ZalveroHardwareProfile : BaseHardwareProfile
	{
		/// <summary>
		/// Matches by type name string rather than by type, so only an object whose runtime class
		/// name equals ComputeRackUnit's meta class id is accepted; a subclass has a different name
		/// and returns false.
		/// </summary>
		public override bool IsValidInput(ManagedObject mo)
		{
			if (mo.GetType().Name == ComputeRackUnit.Meta.ClassId)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets server inventory.
		/// </summary>
		/// <param name="hwProfileDetails">The hardware profile details.</param>
		/// <param name="dumpXml">The xml dump callback.</param>
		/// <returns></returns>
		public override CalranexHardwareProfile GetServerInventory(HardwareProfileDetails hwProfileDetails, Action<string> dumpXml = null)
		{
			// Gathers the inventory in a fixed sequence: server identity first (the only step
			// whose failure throws), then firmware, OS codes, board memory, CPUs, disks, fans,
			// PSUs, storage and adapters; a later query that returns a non-zero error code skips
			// its loop without throwing.
			FilterFilter filter = null;
			ConfigResolveClass cResClass = null;
			string mgmtDn = string.Empty;
			string hwPrName = string.Empty;
			management.Type = "zalvero";
			mgmtDn = hwProfileDetails.ManagedObject.Dn;
			// Resolves the server object itself by its dn; its ComputeRackUnit children supply the
			// identity fields copied below.
			ConfigResolveDn cResDn = MethodFactory.ConfigResolveDn(hwProfileDetails.UcsHandle, mgmtDn, "false", dumpXml);
			if (cResDn.ErrorCode == 0)
			{
				// If several rack units come back, each one overwrites the same fields, so the
				// last one wins.
				foreach (var computeRackUnit in cResDn.OutConfig.GetChild<ComputeRackUnit>())
				{
					calranexUcsServer.MemorySpeed = computeRackUnit.MemorySpeed;
					calranexUcsServer.Pid = computeRackUnit.Model;
					calranexUcsServer.NumOfCpus = computeRackUnit.NumOfCpus.ToString();
					calranexUcsServer.NumOfCores = computeRackUnit.NumOfCores.ToString();
					calranexUcsServer.NumOfThreads = computeRackUnit.NumOfThreads.ToString();
					calranexUcsServer.OriginalUuid = computeRackUnit.OriginalUuid;
					calranexUcsServer.TotalMemory = computeRackUnit.TotalMemory.ToString();
					// With NoSerialNumber set the server serial is never copied and the profile
					// name is the model alone; otherwise it is serial, underscore, model, e.g.
					// serial "S1" and model "M" give "S1_M".
					if (hwProfileDetails.NoSerialNumber)
						hwPrName = computeRackUnit.Model;
					else
					{
						calranexUcsServer.Serial = computeRackUnit.Serial;
						hwPrName = computeRackUnit.Serial + "_" + computeRackUnit.Model;
					}

					calranexUcsServer.Type = "C-Series";
				}
			}
			else
			{
				// A failed dn lookup aborts the whole inventory, carrying the numeric error code
				// as a string plus the returned error description.
				uint errorCode = cResDn.ErrorCode;
				throw new UcsException(errorCode.ToString(), cResDn.ErrorDescr);
			}

			// No filter is passed, so adaptorHostEthIf objects are queried across the whole handle
			// rather than only under mgmtDn.
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "adaptorHostEthIf", null, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var adaptorHostEthIf in cResClass.OutConfigs.GetChild<AdaptorHostEthIf>())
				{
					// The first interface with at least one usNIC sets the flag and stops the
					// scan; if none qualifies, UsNic is left as it was.
					if (adaptorHostEthIf.UsnicCount > 0)
					{
						calranexUcsServer.UsNic = "true";
						break;
					}
				}
			}

			// Runs after the server loop because hwPrName is only known once serial and model have
			// been read; it stays empty if no rack unit was returned.
			SetHwProfileName(hwProfileDetails, hwPrName);
			management.Version = hwProfileDetails.UcsHandle.Version.Version;
			calranexUcsServer.Management = management;
			if (!string.IsNullOrEmpty(mgmtDn))
			{
				// Management controller firmware is read from the child dn formed by joining
				// mgmtDn with the controller rn, using the system deployment.
				string dn = CoreUtils.MakeDn(mgmtDn, MgmtController.MakeRn());
				garvilia.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dn, dumpXml);
				calranexUcsServer.Garvilia = garvilia;
			}
			os.OsVendorCode = hwProfileDetails.OsVendorId;
			os.OsVersionCode = hwProfileDetails.OsVersionId;
			calranexUcsServer.Os = os;
			if (!string.IsNullOrEmpty(mgmtDn))
			{
				string dn = CoreUtils.MakeDn(mgmtDn, BiosUnit.MakeRn());
				// isBootLoader selects the boot-loader firmware record under the BIOS dn instead
				// of the system one.
				biosUnit.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dn, dumpXml, isBootLoader: true);
				calranexUcsServer.BiosUnit = biosUnit;
			}
			// Computeboard
			string boardDn = string.Empty;
			if (!string.IsNullOrEmpty(mgmtDn))
			{
				// boardDn is the parent prefix for the memory, CPU, disk, flex-flash and
				// storage-controller queries; when mgmtDn is empty it stays empty and filter stays
				// null, so the memoryArray query below runs unfiltered.
				boardDn = CoreUtils.MakeDn(mgmtDn, ComputeBoard.MakeRn());
				filter = new FilterFilter();
				// Regex.Escape makes characters such as '(' or '.' in the dn match literally, and
				// the leading ^ plus trailing / restrict matches to descendants: for boardDn "a/b"
				// the pattern is "^a/b/", which matches "a/b/mem-1" but not "a/b2/mem-1".
				filter.AddChild(new WcardFilter() { Class = "memoryArray", Property = "dn", Value = "^" + Regex.Escape(boardDn) + "/" });
			}
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "memoryArray", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var memoryArray in cResClass.OutConfigs.GetChild<MemoryArray>())
				{
					memArr = new HwPrMemoryArray();
					memArr.Id = memoryArray.Id;
					filter = new FilterFilter();
					filter.AddChild(new WcardFilter() { Class = "memoryUnit", Property = "dn", Value = "^" + Regex.Escape(memoryArray.Dn) + "/" });
					// One extra memoryUnit query per array, scoped to that array's own dn.
					var memoryUnitClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "memoryUnit", filter, "false", dumpXml);
					if (memoryUnitClass.ErrorCode == 0)
					{
						// A fresh list per array keeps units of one array out of the next array's
						// result.
						memUnitList = new List<HwPrMemoryUnit>();
						foreach (var memoryUnit in memoryUnitClass.OutConfigs.GetChild<MemoryUnit>())
						{
							memUnit = new HwPrMemoryUnit();
							memUnit.Capacity = memoryUnit.Capacity;
							memUnit.Clock = memoryUnit.Clock;
							memUnit.FormFactor = memoryUnit.FormFactor;
							memUnit.Id = memoryUnit.Id;
							memUnit.Location = memoryUnit.Location;
							memUnit.Pid = memoryUnit.Model;
							// GetSerialNumber receives the NoSerialNumber flag together with each
							// raw serial, as for every component serial below.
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
			computeBoard.MemoryArray = memArrList.ToArray();
			filter = new FilterFilter();
			filter.AddChild(new WcardFilter() { Class = "processorUnit", Property = "dn", Value = "^" + Regex.Escape(boardDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "processorUnit", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var processor in cResClass.OutConfigs.GetChild<ProcessorUnit>())
				{
					processorUnit = new HwPrProcessorUnit();
					processorUnit.Arch = processor.Arch;
					processorUnit.Cores = processor.Cores;
					processorUnit.Id = processor.Id;
					// Each processor costs a further catalog lookup that maps its model string to
					// a product id; an unmatched model yields an empty string.
					processorUnit.Pid = GetProcessorPid(hwProfileDetails.UcsHandle, processor.Model);
					processorUnit.Speed = processor.Speed;
					processorUnit.Threads = processor.Threads;
					processorUnit.Vendor = processor.Vendor;
					processorUnitList.Add(processorUnit);
				}
			}
			computeBoard.ProcessorUnit = processorUnitList.ToArray();
			filter = new FilterFilter();
			filter.AddChild(new WcardFilter() { Class = "storageLocalDisk", Property = "dn", Value = "^" + Regex.Escape(boardDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageLocalDisk", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var storageLocalDiskVal in cResClass.OutConfigs.GetChild<StorageLocalDisk>())
				{
					storageLocalDisk = new HwPrStorageLocalDisk();
					uint id;
					// Disk ids that do not parse as unsigned integers fall back to 0, e.g. "4"
					// gives 4 but "x" gives 0, so several disks can share id 0.
					storageLocalDisk.Id = (uint.TryParse(storageLocalDiskVal.Id, out id) ? (uint) id : 0);
					storageLocalDisk.LinkSpeed = storageLocalDiskVal.LinkSpeed;
					storageLocalDisk.Size = storageLocalDiskVal.CoercedSize;
					storageLocalDisk.DeviceType = storageLocalDiskVal.MediaType;
					storageLocalDisk.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageLocalDiskVal.DriveSerialNumber);
					storageLocalDisk.Vendor = storageLocalDiskVal.Vendor;
					storageLocalDiskList.Add(storageLocalDisk);
				}
			}
			computeBoard.StorageLocalDisk = storageLocalDiskList.ToArray();
			calranexUcsServer.ComputeBoard = computeBoard;
			// EquipmentFanModule
			if (!string.IsNullOrEmpty(mgmtDn))
			{
				filter = new FilterFilter();
				// Fan modules are scoped to the server dn itself, not to the board dn.
				filter.AddChild(new WcardFilter() { Class = "equipmentFanModule", Property = "dn", Value = "^" + Regex.Escape(mgmtDn) + "/" });
			}
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentFanModule", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var equipFanModuleVal in cResClass.OutConfigs.GetChild<EquipmentFanModule>())
				{
					equipFanModule = new HwPrEquipmentFanModule();
					equipFanModule.Id = equipFanModuleVal.Id;
					equipFanModule.Pid = equipFanModuleVal.Model;
					equipFanModule.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipFanModuleVal.Serial);
					equipFanModule.Vendor = equipFanModuleVal.Vendor;
					filter = new FilterFilter();
					filter.AddChild(new WcardFilter() { Class = "equipmentFan", Property = "dn", Value = "^" + Regex.Escape(equipFanModuleVal.Dn) + "/" });
					// Reassigning cResClass inside the loop does not disturb the iteration,
					// because foreach evaluated the module query's OutConfigs once before the body
					// ran; after the loop cResClass refers to the last fan query.
					cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentFan", filter, "false", dumpXml);
					if (cResClass.ErrorCode == 0)
					{
						equipFanList = new List<HwPrEquipmentFan>();
						foreach (var equipFanVal in cResClass.OutConfigs.GetChild<EquipmentFan>())
						{
							equipFan = new HwPrEquipmentFan();
							equipFan.Id = equipFanVal.Id;
							equipFan.Pid = equipFanVal.Model;
							equipFan.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipFanVal.Serial);
							equipFan.Vendor = equipFanVal.Vendor;
							equipFanList.Add(equipFan);
						}
					}
					equipFanModule.EquipmentFan = equipFanList.ToArray();
					equipFanModuleList.Add(equipFanModule);
				}
			}
			calranexUcsServer.EquipmentFanModule = equipFanModuleList.ToArray();

			// EquipmentPsu
			filter = new FilterFilter();
			// PSUs are likewise scoped directly under mgmtDn.
			filter.AddChild(new WcardFilter() { Class = "equipmentPsu", Property = "dn", Value = "^" + Regex.Escape(mgmtDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "equipmentPsu", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var equipPsuVal in cResClass.OutConfigs.GetChild<EquipmentPsu>())
				{
					equipPsu = new HwPrEquipmentPsu();
					equipPsu.Id = equipPsuVal.Id;
					equipPsu.Pid = equipPsuVal.Model;
					equipPsu.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, equipPsuVal.Serial);
					equipPsu.Vendor = equipPsuVal.Vendor;
					equipPsu.PsuFirmwareVersion = equipPsuVal.FwVersion;
					equipPsuList.Add(equipPsu);
				}
			}
			calranexUcsServer.EquipmentPsu = equipPsuList.ToArray();
			// Add storage
			storage = new HwPrStorage();
			// FlexFlashController
			filter = new FilterFilter();
			filter.AddChild(new WcardFilter() { Class = "storageFlexFlashController", Property = "dn", Value = "^" + Regex.Escape(boardDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageFlexFlashController", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var storageFlexFlashControllerVal in cResClass.OutConfigs.GetChild<StorageFlexFlashController>())
				{
					storageFlexFlashCtrl = new HwPrStorageFlexFlashController();
					storageFlexFlashCtrl.Vendor = storageFlexFlashControllerVal.Vendor;
					// Flex-flash controller firmware is looked up directly under the controller's
					// own dn, whereas adapter firmware below goes through the adapter's
					// management-controller child.
					storageFlexFlashCtrl.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, storageFlexFlashControllerVal.Dn, dumpXml);
					filter = new FilterFilter();
					filter.AddChild(new WcardFilter() { Class = "storageFlexFlashPhysicalDrive", Property = "dn", Value = "^" + Regex.Escape(storageFlexFlashControllerVal.Dn) + "/" });
					var physicalDriveClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageFlexFlashPhysicalDrive", filter, "false", dumpXml);
					if (physicalDriveClass.ErrorCode == 0)
					{
						storageFlexFlashCardList = new List<HwPrStorageFlexFlashCard>();
						foreach (var phyDrive in physicalDriveClass.OutConfigs.GetChild<StorageFlexFlashPhysicalDrive>())
						{
							storageFlexFlashCard = new HwPrStorageFlexFlashCard();
							uint id;
							// A drive id that does not parse leaves the card Id unassigned rather
							// than forcing 0.
							if (uint.TryParse(phyDrive.PhysicalDriveId, out id))
								storageFlexFlashCard.Id = id;
							storageFlexFlashCard.Revision = phyDrive.ProductRevision;
							storageFlexFlashCard.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, phyDrive.SerialNumber);
							storageFlexFlashCardList.Add(storageFlexFlashCard);
						}
						storageFlexFlashCtrl.StorageFlexFlashCard = storageFlexFlashCardList.ToArray();
					}
					storageFlexFlashCtrlList.Add(storageFlexFlashCtrl);
				}
				storage.StorageFlexFlashController = storageFlexFlashCtrlList.ToArray();
			}
			// Set again outside the success branch so the storage object holds the controller
			// array even when the query fails.
			storage.StorageFlexFlashController = storageFlexFlashCtrlList.ToArray();
			filter = new FilterFilter();
			filter.AddChild(new WcardFilter() { Class = "storageController", Property = "dn", Value = "^" + Regex.Escape(boardDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "storageController", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var storageController in cResClass.OutConfigs.GetChild<StorageController>())
				{
					storageCtrl = new HwPrStorageController();
					storageCtrl.Pid = storageController.Model;
					storageCtrl.RaidSupport = storageController.RaidSupport;
					storageCtrl.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, storageController.Serial);
					storageCtrl.Vendor = storageController.Vendor;
					storageCtrl.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, storageController.Dn, dumpXml);
					storageCtrlList.Add(storageCtrl);
				}
			}
			storage.StorageController = storageCtrlList.ToArray();
			calranexUcsServer.Storage = storage;
			// Network Adapter
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "networkAdapterUnit", null, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var networkAdapter in cResClass.OutConfigs.GetChild<NetworkAdapterUnit>())
				{
					networkAdapterUnit = new HwPrNetworkAdapterUnit();
					networkAdapterUnit.Pid = networkAdapter.Model;
					networkAdapterUnit.Slot = networkAdapter.Slot;
					networkAdapterUnitList.Add(networkAdapterUnit);
				}
			}
			adapter.NetworkAdapterUnit = networkAdapterUnitList.ToArray();
			// AdaptorUnit
			filter = new FilterFilter();
			filter.AddChild(new WcardFilter() { Class = "adaptorUnit", Property = "dn", Value = "^" + Regex.Escape(mgmtDn) + "/" });
			cResClass = MethodFactory.ConfigResolveClass(hwProfileDetails.UcsHandle, "adaptorUnit", filter, "false", dumpXml);
			if (cResClass.ErrorCode == 0)
			{
				foreach (var adaptorUnitVal in cResClass.OutConfigs.GetChild<AdaptorUnit>())
				{
					adaptorUnit = new HwPrAdaptorUnit();
					uint id;
					if (uint.TryParse(adaptorUnitVal.Id, out id))
						adaptorUnit.Id = id;
					adaptorUnit.Pid = adaptorUnitVal.Model;
					adaptorUnit.Serial = GetSerialNumber(hwProfileDetails.NoSerialNumber, adaptorUnitVal.Serial);
					adaptorUnit.Vendor = adaptorUnitVal.Vendor;
					// Adapter firmware lives under the adapter's management-controller child dn,
					// built the same way as the server's.
					var dn2 = CoreUtils.MakeDn(adaptorUnitVal.Dn, MgmtController.MakeRn());
					adaptorUnit.FirmwareRunning = GetFirmwareRunning(hwProfileDetails.UcsHandle, dn2, dumpXml);
					adaptorUnitList.Add(adaptorUnit);
				}
			}
			adapter.AdaptorUnit = adaptorUnitList.ToArray();
			calranexUcsServer.Adapter = adapter;
			// Every section hangs off calranexUcsServer, which is attached to calranexHP only here
			// at the end.
			calranexHP.UcsServer = calranexUcsServer;
			return calranexHP;
		}

		/// <summary>
		/// Gets the product id of the processor.
		/// </summary>
		/// <param name="hUcs">The handle.</param>
		/// <param name="model">The model.</param>
		/// <returns></returns>
		private string GetProcessorPid(BaseHandle hUcs, string model)
		{
			// Returns the Pid of the first catalog entry whose model equals the given string
			// exactly; a query error or no match gives an empty string. It passes null for
			// dumpXml, so these lookups are never dumped.
			string pid = string.Empty;
			FilterFilter fFilter = new FilterFilter();
			fFilter.AddChild(new EqFilter() { Class = "pidCatalogCpu", Property = "model", Value = model });
			ConfigResolveClass getPidCpu = MethodFactory.ConfigResolveClass(hUcs, "pidCatalogCpu", fFilter, "false", null);
			if (getPidCpu.ErrorCode == 0)
			{
				var getPidCpuVal = getPidCpu.OutConfigs.GetChild<PidCatalogCpu>().FirstOrDefault();
				if (getPidCpuVal != null)
				{
					pid = getPidCpuVal.Pid;
				}
			}
			return pid;
		}

		/// <summary>
		/// Gets the firmware running.
		/// </summary>
		/// <param name="hUcs">The handle.</param>
		/// <param name="deviceDn">The device dn.</param>
		/// <returns></returns>
		private HwPrFirmwareRunning GetFirmwareRunning(BaseHandle hUcs, string deviceDn, Action<string> dumpXml = null, bool isBootLoader = false)
		{
			// Returns null when the query fails, an HwPrFirmwareRunning with unset fields when it
			// succeeds with no match, and otherwise copies only the first result. The equality
			// filter targets the one record at deviceDn joined with the firmware rn for "system"
			// or, with isBootLoader, "boot-loader".
			HwPrFirmwareRunning frv = null;
			FilterFilter fFilter = new FilterFilter();
			string deployment = isBootLoader == true ? "boot-loader" : "system";
			fFilter.AddChild(new EqFilter() { Class = "firmwareRunning", Property = "dn", Value = CoreUtils.MakeDn(deviceDn, FirmwareRunning.MakeRn(deployment)) });
			ConfigResolveClass getFrv = MethodFactory.ConfigResolveClass(hUcs, "firmwareRunning", fFilter, "false", dumpXml);
			if (getFrv.ErrorCode == 0)
			{
				frv = new HwPrFirmwareRunning();
				foreach (var getFrvVal in getFrv.OutConfigs.GetChild<FirmwareRunning>())
				{
					frv.Deployment = getFrvVal.Deployment;
					frv.Type = getFrvVal.Type;
					frv.Version = getFrvVal.Version;
					break;
				}
			}
			return frv;
		}
	}
}
