/*
 * Holds one server's inventory as a data contract. Identity and capacity values are stored as
 * strings, and the BIOS, board, fan, PSU, management, OS, storage and adapter parts are stored as
 * their own contracts. Each property is a plain get/set over a private field with no validation,
 * so any value, including null, is stored as given. A new instance starts with empty strings for
 * text, "false" for UsNic and VmFex, and null for each nested object and array, so reading into
 * Storage or Adapter needs a null check first.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="CalranexUcsServer")]
    public class CalranexUcsServer
    {

        /// <summary>
        /// Const values are inlined into calling code, so changing one needs those callers
        /// recompiled. Being static and without DataMember, they are never part of the serialized
        /// object.
        /// </summary>
        public const string B_SERIES = "B-Series";
        public const string HX_SERIES = "HX-Series";
        public const string C_SERIES = "C-Series";
        public const string M_SERIES = "M-Series";

        private HwPrBiosUnit biosUnit;
        private HwPrComputeBoardController computeBoardController;
        private HwPrGarvilia garvilia;
        private HwPrComputeBoard computeBoard;
        private HwPrEquipmentFanModule[] equipmentFanModule;
        /// <summary>
        /// The string.Empty initializers only apply on construction. DataContractSerializer does
        /// not run constructors or initializers when reading, so a member absent from the input
        /// comes back null.
        /// </summary>
        private string memorySpeed = string.Empty;
        private string pid = string.Empty;
        private string numOfCores = string.Empty;
        /// <summary>
        /// Counts are kept as text, so no parsing or range check happens here; "16" and "" are both
        /// stored as given.
        /// </summary>
        private string numOfCpus = string.Empty;
        private string numOfThreads = string.Empty;
        private string originalUuid = string.Empty;
        private HwPrManagement management;
        private HwPrOs os;
        private string partNumber = string.Empty;
        private HwPrEquipmentPsu[] equipmentPsu;
        private string revision = string.Empty;
        private string serial = string.Empty;
        private string totalMemory = string.Empty;
        private string type = string.Empty;
        private HwPrStorage storage;
        private HwPrAdapter adapter;
        /// <summary>
        /// These flags are strings defaulting to "false", not bools. Any text assigned, such as
        /// "true" or "False", is kept unchanged.
        /// </summary>
        private string usNic = "false";
        private string vmFex = "false";

        /// <summary>
        /// Without Order, members are written in ordinal name order, for example Adapter, BiosUnit,
        /// ComputeBoard, ComputeBoardController, and so on to UsNic, VmFex, rather than in
        /// declaration order. The same order is expected when reading.
        /// </summary>
        [DataMemberAttribute]
        public HwPrBiosUnit BiosUnit
        {
            get { return this.biosUnit; }
            set { this.biosUnit = value; }
        }

        [DataMemberAttribute]
        public HwPrComputeBoardController ComputeBoardController
        {
            get { return this.computeBoardController; }
            set { this.computeBoardController = value; }
        }

        [DataMemberAttribute]
        public HwPrGarvilia Garvilia
        {
            get { return this.garvilia; }
            set { this.garvilia = value; }
        }

        [DataMemberAttribute]
        public HwPrComputeBoard ComputeBoard
        {
            get { return this.computeBoard; }
            set { this.computeBoard = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to its elements show
        /// through this property.
        /// </summary>
        [DataMemberAttribute]
        public HwPrEquipmentFanModule[] EquipmentFanModule
        {
            get { return this.equipmentFanModule; }
            set { this.equipmentFanModule = value; }
        }

        [DataMemberAttribute]
        public string MemorySpeed
        {
            get { return this.memorySpeed; }
            set { this.memorySpeed = value; }
        }

        [DataMemberAttribute]
        public string Pid
        {
            get { return this.pid; }
            set { this.pid = value; }
        }

        [DataMemberAttribute]
        public string NumOfCores
        {
            get { return this.numOfCores; }
            set { this.numOfCores = value; }
        }

        [DataMemberAttribute]
        public string NumOfCpus
        {
            get { return this.numOfCpus; }
            set { this.numOfCpus = value; }
        }

        [DataMemberAttribute]
        public string NumOfThreads
        {
            get { return this.numOfThreads; }
            set { this.numOfThreads = value; }
        }

        [DataMemberAttribute]
        public string OriginalUuid
        {
            get { return this.originalUuid; }
            set { this.originalUuid = value; }
        }

        [DataMemberAttribute]
        public HwPrManagement Management
        {
            get { return this.management; }
            set { this.management = value; }
        }

        [DataMemberAttribute]
        public HwPrOs Os
        {
            get { return this.os; }
            set { this.os = value; }
        }

        [DataMemberAttribute]
        public string PartNumber
        {
            get { return this.partNumber; }
            set { this.partNumber = value; }
        }

        [DataMemberAttribute]
        public HwPrEquipmentPsu[] EquipmentPsu
        {
            get { return this.equipmentPsu; }
            set { this.equipmentPsu = value; }
        }

        [DataMemberAttribute]
        public string Revision
        {
            get { return this.revision; }
            set { this.revision = value; }
        }

        [DataMemberAttribute]
        public string Serial
        {
            get { return this.serial; }
            set { this.serial = value; }
        }

        [DataMemberAttribute]
        public string TotalMemory
        {
            get { return this.totalMemory; }
            set { this.totalMemory = value; }
        }

        [DataMemberAttribute]
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        [DataMemberAttribute]
        public HwPrStorage Storage
        {
            get { return this.storage; }
            set { this.storage = value; }
        }

        [DataMemberAttribute]
        public HwPrAdapter Adapter
        {
            get { return this.adapter; }
            set { this.adapter = value; }
        }

        [DataMemberAttribute]
        public string UsNic
        {
            get { return this.usNic; }
            set { this.usNic = value; }
        }

        [DataMemberAttribute]
        public string VmFex
        {
            get { return this.vmFex; }
            set { this.vmFex = value; }
        }
    }
}
