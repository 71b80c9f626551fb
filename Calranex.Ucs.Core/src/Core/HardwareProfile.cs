using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Ucs.Core
{
    #region HardwareProfileDetails

    /// <summary>
    /// Contains hardware profile by serial number details
    /// </summary>
    public class HardwareProfileDetails
    {
        #region Public Properties
        /// <summary>
        /// Optional field for CalranexHardwareProfile's name field
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Collect general HardwareProfile data rooted by the System CS_ID
        /// </summary>
        public string OsVendorId { get; set; }

        /// <summary>
        /// If ManagedObject.Name is not present in end result then
        /// this parameter is used to collect CalranexHardwareProfile's name
        /// </summary>
        public string OsVersionId { get; set; }

        /// <summary>
        /// Boolean parameter used to decide if CalranexHardwareProfile's name field
        /// should have ProcessorUnit's serialnumber to name incase the ManagedObject.Name
        /// is missing
        /// </summary>
        public bool NoSerialNumber { get; set; }

        /// <summary>
        /// Boolean parameter used to decide if CalranexHardwareProfile's name field 
        /// should inherit ManagedObject's Name field or not.
        /// </summary>
        public bool IsNamePrefix {get; set;}

        /// <summary>
        /// Optional field to add a managed object to CalranexHardwareProfile
        /// </summary>
        public ManagedObject ManagedObject { get; set; }

        /// <summary>
        /// BaseHandle used for collecting serial number in CalranexHardwareProfile
        /// </summary>
        public BaseHandle UcsHandle { get; set; }
        #endregion
    }
    #endregion

    #region BaseHardwareProfile

    /// <summary>
    /// Base class for collecting data in CalranexHardwareProfile
    /// </summary>
    public abstract class BaseHardwareProfile
    {
        #region Protected properties
        /// <summary>
        /// Working fields for subclasses that fill in an inventory; each single item pairs with a
        /// list so a subclass can build one entry and then add it.
        /// </summary>
        protected CalranexHardwareProfile calranexHP;
        protected CalranexUcsServer calranexUcsServer;
        protected HwPrManagement management;

        protected HwPrOs os;
        protected HwPrBiosUnit biosUnit;
        protected HwPrGarvilia garvilia;

        protected HwPrComputeBoardController computeBoardCtrl;
        
        protected HwPrComputeBoard computeBoard;
        protected List<HwPrMemoryArray> memArrList;
        protected HwPrMemoryArray memArr;
        protected List<HwPrMemoryUnit> memUnitList;
        protected HwPrMemoryUnit memUnit;
        protected List<HwPrProcessorUnit> processorUnitList;
        protected HwPrProcessorUnit processorUnit;
        protected List<HwPrStorageLocalDisk> storageLocalDiskList;
        protected HwPrStorageLocalDisk storageLocalDisk;
        protected List<HwPrEquipmentFanModule> equipFanModuleList;
        protected HwPrEquipmentFanModule equipFanModule;
        protected List<HwPrEquipmentFan> equipFanList;
        protected HwPrEquipmentFan equipFan;
        protected List<HwPrEquipmentPsu> equipPsuList;
        protected HwPrEquipmentPsu equipPsu;

        protected HwPrStorage storage;
        protected List<HwPrStorageFlexFlashController> storageFlexFlashCtrlList;
        protected HwPrStorageFlexFlashController storageFlexFlashCtrl;
        protected List<HwPrStorageFlexFlashCard> storageFlexFlashCardList;
        protected HwPrStorageFlexFlashCard storageFlexFlashCard;
        protected List<HwPrStorageController> storageCtrlList;
        protected HwPrStorageController storageCtrl;

        protected HwPrAdapter adapter;
        protected List<HwPrGraphicsCard> graphicCardList;
        protected HwPrGraphicsCard graphicCard;
        protected List<HwPrAdaptorHostFcIf> adapterHostFcIfList;
        protected HwPrAdaptorHostFcIf adapterHostFcIf;
        protected List<HwPrAdaptorHostEthIf> adapterHostEthIfList;
        protected HwPrAdaptorHostEthIf adapterHostEthIf;
        
        protected List<HwPrNetworkAdapterUnit> networkAdapterUnitList;
        protected HwPrNetworkAdapterUnit networkAdapterUnit;
        protected List<HwPrAdaptorUnit> adaptorUnitList;
        protected HwPrAdaptorUnit adaptorUnit;
        #endregion

        /// <summary>
        /// Initialize all the lists and objects in base class
        /// </summary>
        public BaseHardwareProfile()
        {
            // Everything is created up front so subclasses can add to lists and set fields without
            // null checks.
            calranexHP = new CalranexHardwareProfile();
            calranexUcsServer = new CalranexUcsServer();
            management = new HwPrManagement();

            os = new HwPrOs();
            biosUnit = new HwPrBiosUnit();
            garvilia = new HwPrGarvilia();

            computeBoardCtrl = new HwPrComputeBoardController();
            
            computeBoard = new HwPrComputeBoard();
            memArrList = new List<HwPrMemoryArray>();
            memArr = new HwPrMemoryArray();
            memUnitList = new List<HwPrMemoryUnit>();
            memUnit = new HwPrMemoryUnit();
            processorUnitList = new List<HwPrProcessorUnit>();
            processorUnit = new HwPrProcessorUnit();
            storageLocalDiskList = new List<HwPrStorageLocalDisk>();
            storageLocalDisk = new HwPrStorageLocalDisk();
            equipFanModuleList = new List<HwPrEquipmentFanModule>();
            equipFanModule = new HwPrEquipmentFanModule();
            equipFanList = new List<HwPrEquipmentFan>();
            equipFan = new HwPrEquipmentFan();
            equipPsuList = new List<HwPrEquipmentPsu>();
            equipPsu = new HwPrEquipmentPsu();

            storage = new HwPrStorage();
            storageFlexFlashCtrlList = new List<HwPrStorageFlexFlashController>();
            storageFlexFlashCtrl = new HwPrStorageFlexFlashController();
            storageFlexFlashCardList = new List<HwPrStorageFlexFlashCard>();
            storageFlexFlashCard = new HwPrStorageFlexFlashCard();
            storageCtrlList = new List<HwPrStorageController>();
            storageCtrl = new HwPrStorageController();

            adapter = new HwPrAdapter();
            graphicCardList = new List<HwPrGraphicsCard>();
            graphicCard = new HwPrGraphicsCard();
            adapterHostFcIfList = new List<HwPrAdaptorHostFcIf>();
            adapterHostFcIf = new HwPrAdaptorHostFcIf();
            adapterHostEthIfList = new List<HwPrAdaptorHostEthIf>();
            adapterHostEthIf = new HwPrAdaptorHostEthIf();
            
            networkAdapterUnitList = new List<HwPrNetworkAdapterUnit>();
            networkAdapterUnit = new HwPrNetworkAdapterUnit();
            adaptorUnitList = new List<HwPrAdaptorUnit>();
            adaptorUnit = new HwPrAdaptorUnit();
        }

        /// <summary>
        /// Validate if the input is valid for the base class
        /// </summary>
        /// <param name="mo"></param>
        /// <returns></returns>
        public abstract bool IsValidInput(ManagedObject mo);
        /// <summary>
        /// Get CalranexHardwareProfile by inpecting the passed in parameter HardwareProfileDetails.
        /// </summary>
        /// <param name="hwProfileDetails">See <see cref="HardwareProfileDetails" />HardwareProfileDetails</param>
        /// <returns>CalranexHardwareProfile</returns>
        public abstract CalranexHardwareProfile GetServerInventory(HardwareProfileDetails hwProfileDetails, Action<string> dumpXml=null);

        /// <summary>
        /// Sets the CalranexHardwareProfile's Name field based on existent/non-existent HardwareProfileDetails
        /// fields.
        /// </summary>
        /// <param name="hwProfileDetails">Hardware Profile details</param>
        /// <param name="nameFromMo">Managed Object name</param>
        protected void SetHwProfileName(HardwareProfileDetails hwProfileDetails, string nameFromMo)
        {
            // IsNamePrefix takes priority: when false, the name is always the caller's Name, even
            // if null, and nameFromMo is ignored.
            if (hwProfileDetails.IsNamePrefix)
            {
                // Example: nameFromMo "srv" and Name "-01" give "srv-01" only when NoSerialNumber
                // is also true; otherwise the name is "srv" alone.
                if (hwProfileDetails.NoSerialNumber)
                {
                    calranexHP.Name = nameFromMo + hwProfileDetails.Name;
                }
                else
                {
                    calranexHP.Name = nameFromMo;
                }
            }
            else
            {
                calranexHP.Name = hwProfileDetails.Name;
            }
        }

        /// <summary>
        /// Logic verification on whether to return serial number in CalranexHardwareProfile
        /// </summary>
        /// <param name="noSerial">Flag for returning serial number from outside.</param>
        /// <param name="serial">Serial number</param>
        /// <returns>Returns serial number if not no serial number(false), else empty string (true)</returns>
        protected string GetSerialNumber(bool noSerial, string serial)
        {
            // A true noSerial returns an empty string, never null, so callers can concatenate the
            // result directly.
            if (!noSerial)
            {
                return serial;
            }
            
            return string.Empty;
        }
    }


    #endregion

    #region YesOrNo

    /// <summary>
    /// UCS supported boolean types for methods
    /// </summary>
    public class YesOrNo
    {
        /// <summary>
        /// Indicates no or false
        /// </summary>
        public const string FALSE = "false";
        /// <summary>
        /// The short forms are listed next to true/false because both spellings are accepted as
        /// boolean values.
        /// </summary>
        public const string NO = "no";
        /// <summary>
        /// Indicates yes or true
        /// </summary>
        public const string TRUE = "true";
        public const string YES = "yes";
    }

    #endregion
}
