/*
 * Implements the Get-UcsCentralEquipmentManufacturingDef PowerShell cmdlet, which asks a UCS
 * Central connection for objects of class equipmentManufacturingDef. Results can be narrowed by
 * property values, by a piped parent object, by a filter expression or by extra property pairs.
 * PowerShell binds parameters into the private fields, and GetCmdletArgs then copies each bound
 * value into a GetUcsCentralEquipmentManufacturingDefArgs record and sets that parameter's bit in
 * BoundParameters. DeductUcsHandle takes the connection handle from a parent object that carries
 * one, and ProcessUcsCheck marks the work as remote. ProcessUcs hands the collected records to
 * ProcessUcsTask, which joins each record's conditions with AND and the records with OR, builds
 * one ConfigResolveClass request and passes it to CmdletUtils.HandleConfigResolveClass.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Declares the result types for PowerShell and makes "All" the default parameter set, the one
    /// with no parent object parameter. The verb and noun repeat VERB and NOUN below, and the
    /// default set name equals ARGS_PARAM_SET_ALL.
    /// </summary>
    [OutputType(typeof(EquipmentManufacturingDef), typeof(ManagedObject))]
    [Cmdlet("Get", "UcsCentralEquipmentManufacturingDef", DefaultParameterSetName = "All")]
    public class GetUcsCentralEquipmentManufacturingDef : UcsCentralConnCmdlet
    {
        #region Command
        /// <summary>
        /// Snapshot of one invocation's bound parameters, built by GetCmdletArgs and read back by
        /// ProcessUcsTask. Values sit in properties that mirror the cmdlet's own, and
        /// BoundParameters records which of them were supplied, so a property left at its default
        /// can be told apart from one that was bound.
        /// </summary>
        protected class GetUcsCentralEquipmentManufacturingDefArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names. Each one except "All" is also the exact name of the parent
            /// object parameter in that set, so GetCmdletArgs passes these constants to IsBound as
            /// parameter names, and ProcessUcsTask switches on them to find the parent's Dn.
            /// Renaming a set constant without renaming its property would make the IsBound test
            /// look up a name that no parameter has.
            /// </summary>
            public const string ARGS_PARAM_SET_ADAPTOR_FRU_CAP_PROVIDER = "AdaptorFruCapProvider";
            /// <summary>
            /// The default set has no parent parameter, and ProcessUcsTask has no case for it, so
            /// no dn-prefix condition is added in this set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_CHASSIS_CAP_PROVIDER = "ChassisCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_GEM_CAP_PROVIDER = "EquipmentGemCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_HOST_IF_CAP_PROVIDER = "EquipmentHostIfCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_IOCARD_CAP_PROVIDER = "EquipmentIOCardCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER = "EquipmentLocalDiskCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER = "EquipmentLocalDiskControllerCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER = "EquipmentMemoryUnitCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER = "EquipmentProcessorUnitCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER = "EquipmentSwitchCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER = "EquipmentSwitchIOCardCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER = "EquipmentSystemFruCapProvider";
            public const string ARGS_PARAM_SET_FAN_MODULE_CAP_PROVIDER = "FanModuleCapProvider";
            public const string ARGS_PARAM_SET_FEX_CAP_PROVIDER = "FexCapProvider";
            public const string ARGS_PARAM_SET_PSU_CAP_PROVIDER = "PsuCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
            /// <summary>
            /// Bit flags for BoundParameters, one distinct power of two per parameter, from 0x1 up
            /// to 0x800000000, 36 in all. GetCmdletArgs ORs in the flag of each bound parameter,
            /// and ProcessUcsTask passes a flag to args.IsBound to ask whether that parameter was
            /// bound. For example, binding Caption and Name gives 0x00040000 | 0x01000000 =
            /// 0x01040000.
            /// </summary>
            public const UInt64 ARGS_PARAM_ADAPTOR_FRU_CAP_PROVIDER = 0x00000001UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 0x00000002UL;
            public const UInt64 ARGS_PARAM_CHASSIS_CAP_PROVIDER = 0x00000004UL;
            public const UInt64 ARGS_PARAM_FAN_MODULE_CAP_PROVIDER = 0x00000008UL;
            public const UInt64 ARGS_PARAM_FEX_CAP_PROVIDER = 0x00000010UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_GEM_CAP_PROVIDER = 0x00000020UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_HOST_IF_CAP_PROVIDER = 0x00000040UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_IOCARD_CAP_PROVIDER = 0x00000080UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER = 0x00000100UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER = 0x00000200UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER = 0x00000400UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER = 0x00000800UL;
            public const UInt64 ARGS_PARAM_PSU_CAP_PROVIDER = 0x00001000UL;
            public const UInt64 ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 0x00002000UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 0x00004000UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER = 0x00008000UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER = 0x00010000UL;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER = 0x00020000UL;
            /// <summary>
            /// Flags for the property filters start right after the 18 parent flags (0x1 through
            /// 0x20000), at bit 18.
            /// </summary>
            public const UInt64 ARGS_PARAM_CAPTION = 0x00040000UL;
            public const UInt64 ARGS_PARAM_CLEI = 0x00080000UL;
            public const UInt64 ARGS_PARAM_DESCRIPTION = 0x00100000UL;
            public const UInt64 ARGS_PARAM_DN = 0x00200000UL;
            public const UInt64 ARGS_PARAM_FRU_MAJOR_TYPE = 0x00400000UL;
            public const UInt64 ARGS_PARAM_FRU_MINOR_TYPE = 0x00800000UL;
            public const UInt64 ARGS_PARAM_NAME = 0x01000000UL;
            public const UInt64 ARGS_PARAM_OEM_NAME = 0x02000000UL;
            public const UInt64 ARGS_PARAM_OEM_PART_NUMBER = 0x04000000UL;
            public const UInt64 ARGS_PARAM_PART_NUMBER = 0x08000000UL;
            public const UInt64 ARGS_PARAM_PID = 0x10000000UL;
            public const UInt64 ARGS_PARAM_SERIES = 0x20000000UL;
            public const UInt64 ARGS_PARAM_SKU = 0x40000000UL;
            public const UInt64 ARGS_PARAM_VENDOR_EQUIPMENT_TYPE = 0x80000000UL;
            /// <summary>
            /// From here the flags pass 32 bits (0x100000000 is bit 32), so they need the 64-bit
            /// UInt64 type. A 32-bit mask would lose Vid, Hierarchy, Filter and XtraProperty.
            /// </summary>
            public const UInt64 ARGS_PARAM_VID = 0x100000000UL;
            /// <summary>
            /// These last three do not map to a single equipmentManufacturingDef property.
            /// Hierarchy becomes the hierarchy argument of ConfigResolveClass, Filter is parsed
            /// into a filter tree, and XtraProperty adds one equality test per key.
            /// </summary>
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x200000000UL;
            public const UInt64 ARGS_PARAM_FILTER = 0x400000000UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x800000000UL;

            /// <summary>
            /// One property per parent parameter. GetCmdletArgs fills only the one that was bound,
            /// and ProcessUcsTask reads just the Dn of the one whose parameter set is active.
            /// </summary>
            public AdaptorFruCapProvider AdaptorFruCapProvider { get; set; }
            public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
            public EquipmentChassisCapProvider ChassisCapProvider { get; set; }
            public EquipmentFanModuleCapProvider FanModuleCapProvider { get; set; }
            public EquipmentFexCapProvider FexCapProvider { get; set; }
            public EquipmentGemCapProvider EquipmentGemCapProvider { get; set; }
            public EquipmentHostIfCapProvider EquipmentHostIfCapProvider { get; set; }
            public EquipmentIOCardCapProvider EquipmentIOCardCapProvider { get; set; }
            public EquipmentLocalDiskCapProvider EquipmentLocalDiskCapProvider { get; set; }
            public EquipmentLocalDiskControllerCapProvider EquipmentLocalDiskControllerCapProvider { get; set; }
            public EquipmentMemoryUnitCapProvider EquipmentMemoryUnitCapProvider { get; set; }
            public EquipmentProcessorUnitCapProvider EquipmentProcessorUnitCapProvider { get; set; }
            public EquipmentPsuCapProvider PsuCapProvider { get; set; }
            public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
            public EquipmentSwitchCapProvider EquipmentSwitchCapProvider { get; set; }
            public EquipmentSwitchIOCardCapProvider EquipmentSwitchIOCardCapProvider { get; set; }
            public EquipmentSystemFruCapProvider EquipmentSystemFruCapProvider { get; set; }
            /// <summary>
            /// String values that are compared for equality against the equipmentManufacturingDef
            /// property of the same name with its first letter lowered, for example Caption against
            /// caption or OemPartNumber against oemPartNumber. Only those whose flag is set are
            /// used.
            /// </summary>
            public string Caption { get; set; }
            public string Clei { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public string FruMajorType { get; set; }
            public string FruMinorType { get; set; }
            public string Name { get; set; }
            public string OemName { get; set; }
            public string OemPartNumber { get; set; }
            public string PartNumber { get; set; }
            public string Pid { get; set; }
            public string Series { get; set; }
            public string Sku { get; set; }
            public string VendorEquipmentType { get; set; }
            public string Vid { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        
        #endregion Command

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentManufacturingDef";

        /// <summary>
        /// Backing fields for the parent object parameters. PowerShell sets them during binding,
        /// GetCmdletArgs copies the bound one into the record, and DeductUcsHandle reads all of
        /// them to find a connection handle.
        /// </summary>
        private AdaptorFruCapProvider adaptorFruCapProvider;
        private EquipmentBladeCapProvider equipmentBladeCapProvider;
        private EquipmentChassisCapProvider chassisCapProvider;
        private EquipmentFanModuleCapProvider fanModuleCapProvider;
        private EquipmentFexCapProvider fexCapProvider;
        private EquipmentGemCapProvider equipmentGemCapProvider;
        private EquipmentHostIfCapProvider equipmentHostIfCapProvider;
        private EquipmentIOCardCapProvider equipmentIOCardCapProvider;
        private EquipmentLocalDiskCapProvider equipmentLocalDiskCapProvider;
        private EquipmentLocalDiskControllerCapProvider equipmentLocalDiskControllerCapProvider;
        private EquipmentMemoryUnitCapProvider equipmentMemoryUnitCapProvider;
        private EquipmentProcessorUnitCapProvider equipmentProcessorUnitCapProvider;
        private EquipmentPsuCapProvider psuCapProvider;
        private EquipmentRackUnitCapProvider rackUnitCapProvider;
        private EquipmentServerUnitCapProvider equipmentServerUnitCapProvider;
        private EquipmentSwitchCapProvider equipmentSwitchCapProvider;
        private EquipmentSwitchIOCardCapProvider equipmentSwitchIOCardCapProvider;
        private EquipmentSystemFruCapProvider equipmentSystemFruCapProvider;
        /// <summary>
        /// Backing fields for the property parameters. GetCmdletArgs copies each one into the
        /// record only when IsBound reports its parameter name.
        /// </summary>
        private string caption;
        private string clei;
        private string description;
        private string dn;
        private string fruMajorType;
        private string fruMinorType;
        private string name;
        private string oemName;
        private string oemPartNumber;
        private string partNumber;
        private string pid;
        private string series;
        private string sku;
        private string vendorEquipmentType;
        private string vid;
        /// <summary>
        /// Backing fields for Hierarchy, Filter and XtraProperty. Filter stays a plain string until
        /// ProcessUcsTask converts it.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Classifies every invocation as remote work. Neither the handle nor the argument values
        /// play any part in the choice.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.REMOTE;
        }

        /// <summary>
        /// Builds one filter from all collected argument records and runs a single
        /// ConfigResolveClass query for equipmentManufacturingDef. Each record yields an AND of its
        /// conditions and the ANDs are OR'ed, so an object is returned if it meets every condition
        /// of any one record. The method is static, so everything it needs arrives through its
        /// parameters, including the control block cb that supplies DumpXml. cmdletArgs must hold
        /// at least one record, because the first one is read after the loop.
        /// </summary>
        protected static void ProcessUcsTask(
            UcsTask task,
            BaseHandle hUcs,
            UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Collects one child per record that has conditions. A record with none adds nothing
            // here.
            OrFilter orFilter = new OrFilter();
            for (int cmdletCount = 0; cmdletCount < cmdletArgs.Length; cmdletCount++)
            {
                // The cast requires every record to be this command's own args type. Any other
                // UcsCmdletArgs subclass throws InvalidCastException here.
                GetUcsCentralEquipmentManufacturingDefArgs args = (GetUcsCentralEquipmentManufacturingDefArgs)cmdletArgs[cmdletCount];

                // Adding filter component for parent ManagedObject
                String parentClassDNPath = null;
                // Only the active parameter set's parent object is read. In a parent set that
                // parameter is Mandatory, so it is bound, and its Dn becomes the prefix for the
                // wildcard condition added further down. The "All" set matches no case and leaves
                // parentClassDNPath null.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_ADAPTOR_FRU_CAP_PROVIDER:
                        parentClassDNPath = args.AdaptorFruCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentBladeCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_CHASSIS_CAP_PROVIDER:
                        parentClassDNPath = args.ChassisCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FAN_MODULE_CAP_PROVIDER:
                        parentClassDNPath = args.FanModuleCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FEX_CAP_PROVIDER:
                        parentClassDNPath = args.FexCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_GEM_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentGemCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_HOST_IF_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentHostIfCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_IOCARD_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentIOCardCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentLocalDiskCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentLocalDiskControllerCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentMemoryUnitCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentProcessorUnitCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_PSU_CAP_PROVIDER:
                        parentClassDNPath = args.PsuCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER:
                        parentClassDNPath = args.RackUnitCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentServerUnitCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentSwitchCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentSwitchIOCardCapProvider.Dn;
                        break;
                    case GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER:
                        parentClassDNPath = args.EquipmentSystemFruCapProvider.Dn;
                        break;
                }
                // Conditions for this one record. Every test below is optional, and how the
                // children are passed on depends on how many were added.
                AndFilter andFilter = new AndFilter();
                // args.IsBound takes the flag that GetCmdletArgs ORed into BoundParameters, not a
                // name. Because ValidateLength allows length 0, a bound empty string can reach
                // this point and yields a test whose Value is empty.
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_CAPTION))
                {
                    // Class names the object class and Property names the attribute in its
                    // first-letter-lowered form. Calling ToString on a string returns the same
                    // text.
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="caption", Value=args.Caption.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_CLEI))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="clei", Value=args.Clei.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_DESCRIPTION))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="description", Value=args.Description.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_DN))
                {
                    // Dn is matched exactly here. This is separate from the dn-prefix test that a
                    // parent object adds, and both can apply to the same record.
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="dn", Value=args.Dn.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FRU_MAJOR_TYPE))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="fruMajorType", Value=args.FruMajorType.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FRU_MINOR_TYPE))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="fruMinorType", Value=args.FruMinorType.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="name", Value=args.Name.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_OEM_NAME))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="oemName", Value=args.OemName.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_OEM_PART_NUMBER))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="oemPartNumber", Value=args.OemPartNumber.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_PART_NUMBER))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="partNumber", Value=args.PartNumber.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_PID))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="pid", Value=args.Pid.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SERIES))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="series", Value=args.Series.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SKU))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="sku", Value=args.Sku.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_VENDOR_EQUIPMENT_TYPE))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="vendorEquipmentType", Value=args.VendorEquipmentType.ToString()});
                }
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_VID))
                {
                    andFilter.AddChild(new EqFilter() {Class="equipmentManufacturingDef", Property="vid", Value=args.Vid.ToString()});
                }
                // XtraProperty lets a caller test properties that have no parameter of their own.
                // Each usable key adds one more equality test to the same AND.
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts every key to string, so a Hashtable with a non-string key
                    // throws InvalidCastException here rather than skipping that key.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null and empty keys are skipped, so @{ '' = 'x' } adds no condition.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The key goes through CmdletUtils.FirstCharLower to form the property
                            // name. A null value becomes an empty-string match rather than being
                            // skipped: for @{ Foo = $null }, the property named by
                            // FirstCharLower("Foo") is compared with "".
                            andFilter.AddChild(new EqFilter() {Class = "equipmentManufacturingDef", Property = CmdletUtils.FirstCharLower(key), Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())});
                        }
                    }
                }
                // The prefix test is added only in a parent parameter set and only when the
                // parent's Dn is non-empty. A parent with a null or empty Dn leaves the record
                // unscoped.
                if (!string.IsNullOrEmpty(parentClassDNPath))
                {
                    // The value is a regular expression anchored at the start: the parent Dn with
                    // its metacharacters escaped, followed by a slash. A parent Dn of a/b.c gives
                    // ^a/b\.c/, which matches a/b.c/x but not a/bXc/x or a/b.c itself, so only
                    // objects beneath the parent are kept.
                    andFilter.AddChild(new WcardFilter() {Class = "equipmentManufacturingDef", Property = "dn", Value = "^" + Regex.Escape(parentClassDNPath) + "/"});
                }
                // The textual filter expression is the last child added, and it is AND-ed with
                // every other condition of this record.
                if (args.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FILTER))
                {
                    // Both calls receive the class name equipmentManufacturingDef. FixFilter works
                    // on filterObj before filterObj joins the AND.
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentManufacturingDef");
                    CmdletUtils.FixFilter(filterObj, "equipmentManufacturingDef");
                    andFilter.AddChild(filterObj);
                }

                // Two or more conditions stay wrapped in the AND, which goes through
                // HandleFilterMaxComponentLimit together with the handle, and the return value of
                // that call is what enters the OR. A single condition moves into the OR without
                // the AND wrapper, and zero conditions add nothing. For a record with only Name
                // bound, the OR receives the bare name EqFilter.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // GetChild yields the lone child here, so this loop runs once.
                    foreach (AbstractFilter item in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(item);
                    }
                }
            }

            // filter stays null when no record added any condition, and ConfigResolveClass then
            // receives that null.
            FilterFilter filter = null;
            // The same one-or-many rule as for each AND applies here. Several record groups keep
            // the OR, passed through HandleFilterMaxComponentLimit, inside the FilterFilter, while
            // a single group goes into the FilterFilter bare. For example, two records that each
            // hold only a parent's dn test give an OR of the two wildcard tests.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter item in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(item);
                }
            }

            // NOTE: Pay attention that only first cmdletArgs is being used when calling ConfigResolveClass method 
            GetUcsCentralEquipmentManufacturingDefArgs firstArgs = (GetUcsCentralEquipmentManufacturingDefArgs)cmdletArgs[0];
            // The hierarchy argument is the string "true" when the first record's HIERARCHY flag
            // is set, and "false" otherwise. The class name, the combined filter (possibly null)
            // and cb.DumpXml go into the same request, so all records share one query.
            ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs, "equipmentManufacturingDef", filter, (firstArgs.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            // Sending the request and handling its result is left to HandleConfigResolveClass,
            // typed to EquipmentManufacturingDef and given the task, handle, request and control
            // block. This method returns nothing itself.
            CmdletUtils.HandleConfigResolveClass<EquipmentManufacturingDef>(task, hUcs, cmd, cb);
        }

        #region Cmdlet Parameters

        /// <summary>
        /// Each parent parameter is Mandatory only inside its own parameter set and accepts
        /// pipeline input by value, so piping an object of this type lets PowerShell bind it and
        /// choose that set. Each parent parameter belongs to exactly one set, so at most one of
        /// them can be bound per invocation.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_ADAPTOR_FRU_CAP_PROVIDER,ValueFromPipeline=true)]
        public AdaptorFruCapProvider AdaptorFruCapProvider
        {
            get { return adaptorFruCapProvider; }
            set { adaptorFruCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider
        {
            get { return equipmentBladeCapProvider; }
            set { equipmentBladeCapProvider = value; }
        }
        /// <summary>
        /// The property and set are named ChassisCapProvider while the type is
        /// EquipmentChassisCapProvider. Pipeline binding goes by type, while -ChassisCapProvider
        /// and IsBound use the name; PsuCapProvider, FanModuleCapProvider, FexCapProvider and
        /// RackUnitCapProvider follow the same pattern.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_CHASSIS_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentChassisCapProvider ChassisCapProvider
        {
            get { return chassisCapProvider; }
            set { chassisCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FAN_MODULE_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentFanModuleCapProvider FanModuleCapProvider
        {
            get { return fanModuleCapProvider; }
            set { fanModuleCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FEX_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentFexCapProvider FexCapProvider
        {
            get { return fexCapProvider; }
            set { fexCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_GEM_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentGemCapProvider EquipmentGemCapProvider
        {
            get { return equipmentGemCapProvider; }
            set { equipmentGemCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_HOST_IF_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentHostIfCapProvider EquipmentHostIfCapProvider
        {
            get { return equipmentHostIfCapProvider; }
            set { equipmentHostIfCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_IOCARD_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentIOCardCapProvider EquipmentIOCardCapProvider
        {
            get { return equipmentIOCardCapProvider; }
            set { equipmentIOCardCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentLocalDiskCapProvider EquipmentLocalDiskCapProvider
        {
            get { return equipmentLocalDiskCapProvider; }
            set { equipmentLocalDiskCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentLocalDiskControllerCapProvider EquipmentLocalDiskControllerCapProvider
        {
            get { return equipmentLocalDiskControllerCapProvider; }
            set { equipmentLocalDiskControllerCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentMemoryUnitCapProvider EquipmentMemoryUnitCapProvider
        {
            get { return equipmentMemoryUnitCapProvider; }
            set { equipmentMemoryUnitCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentProcessorUnitCapProvider EquipmentProcessorUnitCapProvider
        {
            get { return equipmentProcessorUnitCapProvider; }
            set { equipmentProcessorUnitCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_PSU_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentPsuCapProvider PsuCapProvider
        {
            get { return psuCapProvider; }
            set { psuCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider
        {
            get { return rackUnitCapProvider; }
            set { rackUnitCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
        {
            get { return equipmentServerUnitCapProvider; }
            set { equipmentServerUnitCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentSwitchCapProvider EquipmentSwitchCapProvider
        {
            get { return equipmentSwitchCapProvider; }
            set { equipmentSwitchCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentSwitchIOCardCapProvider EquipmentSwitchIOCardCapProvider
        {
            get { return equipmentSwitchIOCardCapProvider; }
            set { equipmentSwitchIOCardCapProvider = value; }
        }
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER,ValueFromPipeline=true)]
        public EquipmentSystemFruCapProvider EquipmentSystemFruCapProvider
        {
            get { return equipmentSystemFruCapProvider; }
            set { equipmentSystemFruCapProvider = value; }
        }
        /// <summary>
        /// Property parameters name no parameter set, so they belong to all sets and combine with
        /// any parent. ValidateLength(0, 510) rejects longer strings during binding and accepts the
        /// empty string.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Clei
        {
            get { return clei; }
            set { clei = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Dn and Name are capped at 256 characters instead of 510.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string FruMajorType
        {
            get { return fruMajorType; }
            set { fruMajorType = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string FruMinorType
        {
            get { return fruMinorType; }
            set { fruMinorType = value; }
        }
        [Parameter]
        [ValidateLength(0, 256)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string OemName
        {
            get { return oemName; }
            set { oemName = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string OemPartNumber
        {
            get { return oemPartNumber; }
            set { oemPartNumber = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Series
        {
            get { return series; }
            set { series = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string VendorEquipmentType
        {
            get { return vendorEquipmentType; }
            set { vendorEquipmentType = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string Vid
        {
            get { return vid; }
            set { vid = value; }
        }
        /// <summary>
        /// A SwitchParameter. ProcessUcsTask turns it into the ConfigResolveClass hierarchy
        /// argument through the first record's HIERARCHY flag.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        /// <summary>
        /// Free-form filter text with no length check here. Any parsing happens in ProcessUcsTask
        /// through CmdletUtils.ConvertToAbstractFilter, not during binding.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// Each string key of this Hashtable becomes one extra equality test in ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion Cmdlet Parameters

        /// <summary>
        /// Copies the current binding into a fresh args record and sets one flag per bound
        /// parameter. A parameter that was not bound leaves both its property and its flag unset,
        /// even if its backing field holds a value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentManufacturingDefArgs args = new GetUcsCentralEquipmentManufacturingDefArgs();
            // ProcessUcsTask switches on ParameterSetName, so it must be copied here for the
            // parent's Dn to be used.
            args.ParameterSetName = this.ParameterSetName;

            // The set-name constant doubles as the parameter name here, since each one equals its
            // parent property's name. The matching ARGS_PARAM_ flag is a separate numeric
            // constant.
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_ADAPTOR_FRU_CAP_PROVIDER))
            {
                args.AdaptorFruCapProvider = adaptorFruCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_ADAPTOR_FRU_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER))
            {
                args.EquipmentBladeCapProvider = equipmentBladeCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_CHASSIS_CAP_PROVIDER))
            {
                args.ChassisCapProvider = chassisCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_CHASSIS_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FAN_MODULE_CAP_PROVIDER))
            {
                args.FanModuleCapProvider = fanModuleCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FAN_MODULE_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_FEX_CAP_PROVIDER))
            {
                args.FexCapProvider = fexCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FEX_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_GEM_CAP_PROVIDER))
            {
                args.EquipmentGemCapProvider = equipmentGemCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_GEM_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_HOST_IF_CAP_PROVIDER))
            {
                args.EquipmentHostIfCapProvider = equipmentHostIfCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_HOST_IF_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_IOCARD_CAP_PROVIDER))
            {
                args.EquipmentIOCardCapProvider = equipmentIOCardCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_IOCARD_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER))
            {
                args.EquipmentLocalDiskCapProvider = equipmentLocalDiskCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER))
            {
                args.EquipmentLocalDiskControllerCapProvider = equipmentLocalDiskControllerCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER))
            {
                args.EquipmentMemoryUnitCapProvider = equipmentMemoryUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER))
            {
                args.EquipmentProcessorUnitCapProvider = equipmentProcessorUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_PSU_CAP_PROVIDER))
            {
                args.PsuCapProvider = psuCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_PSU_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER))
            {
                args.RackUnitCapProvider = rackUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER))
            {
                args.EquipmentServerUnitCapProvider = equipmentServerUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER))
            {
                args.EquipmentSwitchCapProvider = equipmentSwitchCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER))
            {
                args.EquipmentSwitchIOCardCapProvider = equipmentSwitchIOCardCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER))
            {
                args.EquipmentSystemFruCapProvider = equipmentSystemFruCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER;
            }
            // Property parameters are tested by literal names equal to their property names.
            if (this.IsBound("Caption"))
            {
                args.Caption = caption;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_CAPTION;
            }
            if (this.IsBound("Clei"))
            {
                args.Clei = clei;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_CLEI;
            }
            if (this.IsBound("Description"))
            {
                args.Description = description;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("FruMajorType"))
            {
                args.FruMajorType = fruMajorType;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FRU_MAJOR_TYPE;
            }
            if (this.IsBound("FruMinorType"))
            {
                args.FruMinorType = fruMinorType;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FRU_MINOR_TYPE;
            }
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OemName"))
            {
                args.OemName = oemName;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_OEM_NAME;
            }
            if (this.IsBound("OemPartNumber"))
            {
                args.OemPartNumber = oemPartNumber;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_OEM_PART_NUMBER;
            }
            if (this.IsBound("PartNumber"))
            {
                args.PartNumber = partNumber;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_PART_NUMBER;
            }
            if (this.IsBound("Pid"))
            {
                args.Pid = pid;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_PID;
            }
            if (this.IsBound("Series"))
            {
                args.Series = series;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SERIES;
            }
            if (this.IsBound("Sku"))
            {
                args.Sku = sku;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_SKU;
            }
            if (this.IsBound("VendorEquipmentType"))
            {
                args.VendorEquipmentType = vendorEquipmentType;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_VENDOR_EQUIPMENT_TYPE;
            }
            if (this.IsBound("Vid"))
            {
                args.Vid = vid;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_VID;
            }
            // Hierarchy is recorded only when it is explicitly bound.
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_HIERARCHY;
            }
            // The raw text is copied unchanged, and parsing waits for ProcessUcsTask.
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_FILTER;
            }
            // The same Hashtable reference is stored, and no copy is made here. ProcessUcsTask
            // reads its keys later.
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentManufacturingDefArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // BoundParameters now holds the OR of all bound flags. For a chassis parent plus -Name
            // it is 0x4 | 0x01000000 = 0x01000004.
            return args;
        }

        /// <summary>
        /// Picks the connection handle from a parent object. The fields are tested in a fixed
        /// order, and the first one that is non-null with a non-null GetHandle() wins, returned as
        /// a one-element array. The order is that of the ARGS_PARAM_ flags, not of the parameter
        /// set constants.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A parent whose GetHandle() returns null is passed over, and the search continues
            // with the next field.
            if (adaptorFruCapProvider != null && adaptorFruCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { adaptorFruCapProvider.GetHandle() };
            }
            else if (equipmentBladeCapProvider != null && equipmentBladeCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentBladeCapProvider.GetHandle() };
            }
            else if (chassisCapProvider != null && chassisCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { chassisCapProvider.GetHandle() };
            }
            else if (fanModuleCapProvider != null && fanModuleCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { fanModuleCapProvider.GetHandle() };
            }
            else if (fexCapProvider != null && fexCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { fexCapProvider.GetHandle() };
            }
            else if (equipmentGemCapProvider != null && equipmentGemCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentGemCapProvider.GetHandle() };
            }
            else if (equipmentHostIfCapProvider != null && equipmentHostIfCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentHostIfCapProvider.GetHandle() };
            }
            else if (equipmentIOCardCapProvider != null && equipmentIOCardCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentIOCardCapProvider.GetHandle() };
            }
            else if (equipmentLocalDiskCapProvider != null && equipmentLocalDiskCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentLocalDiskCapProvider.GetHandle() };
            }
            else if (equipmentLocalDiskControllerCapProvider != null && equipmentLocalDiskControllerCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentLocalDiskControllerCapProvider.GetHandle() };
            }
            else if (equipmentMemoryUnitCapProvider != null && equipmentMemoryUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentMemoryUnitCapProvider.GetHandle() };
            }
            else if (equipmentProcessorUnitCapProvider != null && equipmentProcessorUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentProcessorUnitCapProvider.GetHandle() };
            }
            else if (psuCapProvider != null && psuCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { psuCapProvider.GetHandle() };
            }
            else if (rackUnitCapProvider != null && rackUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { rackUnitCapProvider.GetHandle() };
            }
            else if (equipmentServerUnitCapProvider != null && equipmentServerUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentServerUnitCapProvider.GetHandle() };
            }
            else if (equipmentSwitchCapProvider != null && equipmentSwitchCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentSwitchCapProvider.GetHandle() };
            }
            else if (equipmentSwitchIOCardCapProvider != null && equipmentSwitchIOCardCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentSwitchIOCardCapProvider.GetHandle() };
            }
            else if (equipmentSystemFruCapProvider != null && equipmentSystemFruCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] { equipmentSystemFruCapProvider.GetHandle() };
            }
            // Reached when no parent field is set or none yields a handle, as in the All set. The
            // null result leaves the choice of handle to the caller.
            return null;
        }

        /// <summary>
        /// Forwards the handle and all argument records to the static ProcessUcsTask, together with
        /// the inherited control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
