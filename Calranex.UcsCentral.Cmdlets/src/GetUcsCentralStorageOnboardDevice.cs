/*
 * Lists storage onboard device managed objects of class "storageOnboardDevice" as a PowerShell Get
 * cmdlet. PowerShell binds the parameters into private fields, and GetCmdletArgs copies only the
 * bound ones into a GetUcsCentralStorageOnboardDeviceArgs, setting one bit per parameter.
 * DeductUcsHandle takes the connection handle from a piped StorageController or
 * StorageSasExpander, and ProcessUcsCheck always selects a class-id query. ProcessUcsTask turns
 * each args object into an AND of conditions, joins those with OR, and wraps the result in one
 * FilterFilter. It then sends a single ConfigResolveClass request and hands the reply to
 * CmdletUtils.HandleConfigResolveClass.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.XPath;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Ucs = Calranex.UcsCentral;
    /// <summary>
    /// No parameter declares the set "All", so a call without a StorageController or
    /// StorageSasExpander runs in "All". In that set ProcessUcsTask finds no parent dn and adds no
    /// dn-prefix condition.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageOnboardDevice", DefaultParameterSetName="All")]
    [OutputType(typeof(StorageOnboardDevice))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralStorageOnboardDevice: UcsCentralConnCmdlet
    {
        #region VerbNounPair
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageOnboardDevice";
        #endregion

        #region UcsDynamicParams
        /// <summary>
        /// Backing fields for the cmdlet parameters. GetCmdletArgs and DeductUcsHandle read them,
        /// and ProcessUcsTask never touches them directly.
        /// </summary>
        private StorageController storageController;
        private StorageSasExpander storageSasExpander;
        private string deviceType;
        /// <summary>
        /// A uint field defaults to 0, so an unset Id and an explicit -Id 0 look the same here.
        /// Only IsBound("Id") in GetCmdletArgs tells them apart.
        /// </summary>
        private uint id;
        /// <summary>
        /// Kept as a string rather than a number so the validator can also accept a non-numeric
        /// literal. The value is sent to the filter as typed.
        /// </summary>
        private string blockSize;
        private string configCheckPoint;
        private string connectionProtocol;
        private string description;
        private string dn;
        private string model;
        private string numberOfBlocks;
        private string operQualifierReason;
        private string operability;
        private string physicalBlockSize;
        private string presence;
        private string revision;
        private string serial;
        private string size;
        private string vendor;
        /// <summary>
        /// Only whether this switch is bound matters downstream. The ARGS_PARAM_HIERARCHY bit
        /// decides the "true"/"false" text passed to ConfigResolveClass.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// Raw filter expression text. ProcessUcsTask parses it against class
        /// "storageOnboardDevice" and ANDs it with the other conditions.
        /// </summary>
        private string filter;
        /// <summary>
        /// Each entry becomes an extra equality condition in ProcessUcsTask.
        /// </summary>
        private Hashtable xtraProperty;
        #endregion
    
        #region Cmdlet Parameters
        /// <summary>
        /// Mandatory only inside the "StorageController" set, and taken from the pipeline. Because
        /// it sits in a different set from StorageSasExpander, PowerShell binds at most one of the
        /// two.
        /// </summary>
        [Parameter(ParameterSetName = "StorageController", ValueFromPipeline = true, Mandatory = true)]
        public StorageController StorageController
        {
            get {return storageController;}
            set { storageController = value; }
        }

        /// <summary>
        /// Same pattern as StorageController but for the "StorageSasExpander" set. Its Dn becomes
        /// the parent prefix in ProcessUcsTask.
        /// </summary>
        [Parameter(ParameterSetName = "StorageSasExpander", ValueFromPipeline = true, Mandatory = true)]
        public StorageSasExpander StorageSasExpander
        {
            get {return storageSasExpander;}
            set { storageSasExpander = value; }
        }

        /// <summary>
        /// First positional parameter, and it belongs to every set. IgnoreCase = false makes the
        /// four values case-sensitive, so "CPLD" is rejected at binding.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "cpld",
            "sas-exp-reg-fw-dev",
            "sbr",
            "unknown"
        , IgnoreCase = false)]
        public string DeviceType
        {
            get {return deviceType;}
            set { deviceType = value; }
        }

        /// <summary>
        /// Second positional parameter. ProcessUcsTask sends it as decimal text, so 7 becomes the
        /// condition id = "7".
        /// </summary>
        [Parameter(Position = 2)]
        public uint Id
        {
            get {return id;}
            set { id = value;}
        }

        /// <summary>
        /// The numeric range given to UcsValidate is 0 to 4294967295, the full uint span of 2^32 −
        /// 1, alongside the literal "unknown".
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-4294967295"}, new string[] { "unknown" }, new string[] { })]
        public string BlockSize
        {
            get {return blockSize;}
            set { blockSize = value; }
        }

        /// <summary>
        /// Case-sensitive set of three values, matched exactly against configCheckPoint.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "defaultValue",
            "firmware-inventory-reported",
            "unknown"
        , IgnoreCase = false)]
        public string ConfigCheckPoint
        {
            get {return configCheckPoint;}
            set { configCheckPoint = value; }
        }

        [Parameter]
        [ValidateSet(
            "SAS",
            "SATA",
            "unspecified"
        , IgnoreCase = false)]
        public string ConnectionProtocol
        {
            get {return connectionProtocol;}
            set { connectionProtocol = value; }
        }

        /// <summary>
        /// Length is limited to 0–510 characters, so an empty string passes binding and is sent as
        /// an empty equality value.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string Description
        {
            get {return description;}
            set { description = value; }
        }

        /// <summary>
        /// Matches the full dn exactly, up to 256 characters. This is separate from the dn-prefix
        /// wildcard built from a piped parent.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            get {return dn;}
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Model
        {
            get {return model;}
            set { model = value; }
        }

        /// <summary>
        /// Same UcsValidate range and "unknown" literal as BlockSize.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-4294967295"}, new string[] { "unknown" }, new string[] { })]
        public string NumberOfBlocks
        {
            get {return numberOfBlocks;}
            set { numberOfBlocks = value; }
        }

        /// <summary>
        /// Accepts 0 to 256 characters drawn only from letters, digits, space and the listed
        /// punctuation. Any other character fails binding, and the empty string matches.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string OperQualifierReason
        {
            get {return operQualifierReason;}
            set { operQualifierReason = value; }
        }

        /// <summary>
        /// Case-sensitive list. A value outside it is rejected by PowerShell before GetCmdletArgs
        /// runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "accessibility-problem",
            "auto-upgrade",
            "backplane-port-problem",
            "bios-post-timeout",
            "chassis-limit-exceeded",
            "config",
            "decomissioning",
            "degraded",
            "disabled",
            "discovery",
            "discovery-failed",
            "equipment-problem",
            "fabric-conn-problem",
            "fabric-unsupported-conn",
            "identify",
            "identity-unestablishable",
            "inoperable",
            "malformed-fru",
            "not-supported",
            "operable",
            "peer-comm-problem",
            "performance-problem",
            "post-failure",
            "power-problem",
            "powered-off",
            "removed",
            "thermal-problem",
            "unknown",
            "upgrade-problem",
            "voltage-problem"
        , IgnoreCase = false)]
        public string Operability
        {
            get {return operability;}
            set { operability = value; }
        }

        /// <summary>
        /// Same range and "unknown" literal as BlockSize.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-4294967295"}, new string[] { "unknown" }, new string[] { })]
        public string PhysicalBlockSize
        {
            get {return physicalBlockSize;}
            set { physicalBlockSize = value; }
        }

        /// <summary>
        /// Case-sensitive presence states, compared by equality with the object's presence
        /// property.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "empty",
            "equipped",
            "equipped-identity-unestablishable",
            "equipped-not-primary",
            "equipped-slave",
            "equipped-unsupported",
            "equipped-with-malformed-fru",
            "inaccessible",
            "mismatch",
            "mismatch-identity-unestablishable",
            "mismatch-slave",
            "missing",
            "missing-slave",
            "not-supported",
            "unauthorized",
            "unknown"
        , IgnoreCase = false)]
        public string Presence
        {
            get {return presence;}
            set { presence = value; }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Revision
        {
            get {return revision;}
            set { revision = value; }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Serial
        {
            get {return serial;}
            set { serial = value; }
        }

        /// <summary>
        /// Unlike the block-size parameters, the extra literal here is "not-applicable" rather than
        /// "unknown".
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-4294967295"}, new string[] { "not-applicable" }, new string[] { })]
        public string Size
        {
            get {return size;}
            set { size = value; }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Vendor
        {
            get {return vendor;}
            set { vendor = value; }
        }

        /// <summary>
        /// Passing this switch at all sets the ARGS_PARAM_HIERARCHY bit.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Not validated here. CmdletUtils.ConvertToAbstractFilter interprets the text later,
        /// during ProcessUcsTask.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name object properties and values give the expected text. Null or empty keys are
        /// skipped, and a null value is matched as "".
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Ucs Cmdlet Args
        /// </summary>
        protected class GetUcsCentralStorageOnboardDeviceArgs: UcsCmdletArgs
        {
            /// <summary>
            /// The set names must equal the ParameterSetName strings on the parameters, because
            /// ProcessUcsTask switches on args.ParameterSetName using these constants.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
            public const string ARGS_PARAM_SET_STORAGE_SAS_EXPANDER = "StorageSasExpander";
            /// <summary>
            /// Each flag is a distinct power of two from 0x01 to 0x200000, 22 bits in all, so they
            /// OR together in BoundParameters without overlap. Adding a parameter needs the next
            /// free bit, 0x400000.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_CONTROLLER = 0x01;
            public const ulong ARGS_PARAM_STORAGE_SAS_EXPANDER = 0x02;
            public const ulong ARGS_PARAM_DEVICE_TYPE = 0x04;
            public const ulong ARGS_PARAM_ID = 0x08;
            public const ulong ARGS_PARAM_BLOCK_SIZE = 0x10;
            public const ulong ARGS_PARAM_CONFIG_CHECK_POINT = 0x20;
            public const ulong ARGS_PARAM_CONNECTION_PROTOCOL = 0x40;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x80;
            public const ulong ARGS_PARAM_DN = 0x100;
            public const ulong ARGS_PARAM_MODEL = 0x200;
            public const ulong ARGS_PARAM_NUMBER_OF_BLOCKS = 0x400;
            public const ulong ARGS_PARAM_OPER_QUALIFIER_REASON = 0x800;
            public const ulong ARGS_PARAM_OPERABILITY = 0x1000;
            public const ulong ARGS_PARAM_PHYSICAL_BLOCK_SIZE = 0x2000;
            public const ulong ARGS_PARAM_PRESENCE = 0x4000;
            public const ulong ARGS_PARAM_REVISION = 0x8000;
            public const ulong ARGS_PARAM_SERIAL = 0x10000;
            public const ulong ARGS_PARAM_SIZE = 0x20000;
            public const ulong ARGS_PARAM_VENDOR = 0x40000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x80000;
            public const ulong ARGS_PARAM_FILTER = 0x100000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x200000;

            /// <summary>
            /// Plain copies of the bound parameter values. A property whose bit is clear keeps its
            /// default and is ignored by ProcessUcsTask.
            /// </summary>
            public StorageController StorageController { get; set; }
            public StorageSasExpander StorageSasExpander { get; set; }
            public string DeviceType { get; set; }
            public uint Id { get; set; }
            public string BlockSize { get; set; }
            public string ConfigCheckPoint { get; set; }
            public string ConnectionProtocol { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public string Model { get; set; }
            public string NumberOfBlocks { get; set; }
            public string OperQualifierReason { get; set; }
            public string Operability { get; set; }
            public string PhysicalBlockSize { get; set; }
            public string Presence { get; set; }
            public string Revision { get; set; }
            public string Serial { get; set; }
            public string Size { get; set; }
            public string Vendor { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Builds a snapshot of this invocation. Each IsBound check copies one value and ORs in its
        /// bit, so unbound parameters leave their bit clear. For example, -Vendor X -Id 0 yields
        /// BoundParameters 0x40000 | 0x08 = 0x40008, and ProcessUcsTask then filters on id "0" as
        /// well as vendor.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStorageOnboardDeviceArgs args = new GetUcsCentralStorageOnboardDeviceArgs();
            // Recorded so ProcessUcsTask can tell which piped parent, if any, supplies the dn
            // prefix.
            args.ParameterSetName = ParameterSetName;
            // Checking IsBound, rather than testing for null, keeps a deliberately passed empty or
            // zero value distinct from an omitted one.
            if (IsBound("StorageController"))
            {
                args.StorageController = this.storageController;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_STORAGE_CONTROLLER;
            }
            if (IsBound("StorageSasExpander"))
            {
                args.StorageSasExpander = this.storageSasExpander;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_STORAGE_SAS_EXPANDER;
            }
            if (IsBound("DeviceType"))
            {
                args.DeviceType = this.deviceType;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DEVICE_TYPE;
            }
            if (IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_ID;
            }
            if (IsBound("BlockSize"))
            {
                args.BlockSize = this.blockSize;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_BLOCK_SIZE;
            }
            if (IsBound("ConfigCheckPoint"))
            {
                args.ConfigCheckPoint = this.configCheckPoint;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_CONFIG_CHECK_POINT;
            }
            if (IsBound("ConnectionProtocol"))
            {
                args.ConnectionProtocol = this.connectionProtocol;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_CONNECTION_PROTOCOL;
            }
            if (IsBound("Description"))
            {
                args.Description = this.description;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Model"))
            {
                args.Model = this.model;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("NumberOfBlocks"))
            {
                args.NumberOfBlocks = this.numberOfBlocks;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_NUMBER_OF_BLOCKS;
            }
            if (IsBound("OperQualifierReason"))
            {
                args.OperQualifierReason = this.operQualifierReason;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_OPER_QUALIFIER_REASON;
            }
            if (IsBound("Operability"))
            {
                args.Operability = this.operability;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_OPERABILITY;
            }
            if (IsBound("PhysicalBlockSize"))
            {
                args.PhysicalBlockSize = this.physicalBlockSize;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE;
            }
            if (IsBound("Presence"))
            {
                args.Presence = this.presence;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_PRESENCE;
            }
            if (IsBound("Revision"))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_REVISION;
            }
            if (IsBound("Serial"))
            {
                args.Serial = this.serial;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SERIAL;
            }
            if (IsBound("Size"))
            {
                args.Size = this.size;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SIZE;
            }
            if (IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                // Copied unparsed; the conversion into a filter object happens only in
                // ProcessUcsTask.
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object carries the bit mask that all later args.IsBound calls test.
            return args;
        }

        /// <summary>
        /// ParamSet to ManagedObject mappings 
        /// First one is, in general, the Ancestor Managed Object Class of the given ParamSet
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The StorageController is checked first. Since binding allows at most one parent,
            // order matters only if both fields were set some other way.
            if (storageController != null && storageController.GetHandle() != null)
                return new BaseHandle[] { this.storageController.GetHandle() };
            if (storageSasExpander != null && storageSasExpander.GetHandle() != null)
                return new BaseHandle[] { this.storageSasExpander.GetHandle() };
            // Returns null when neither parent is present or neither has a handle, as in the "All"
            // set.
            return null;
        }

        /// <summary>
        /// The same query task is chosen for every input, whatever the parameters.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucs_task_query_classid;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes this instance's cb on to the static worker, which needs it for DumpXml and
            // for result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Handles one or more args objects together in a single query. The foreach casts each
        /// element to GetUcsCentralStorageOnboardDeviceArgs, so an element of another type raises
        /// InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            /* Pre-Processing */
            OrFilter orFilter = new OrFilter();

            // Each args object gives one OR branch, so devices matching any one input's conditions
            // are returned together.
            foreach (GetUcsCentralStorageOnboardDeviceArgs args in cmdletArgs)
            {
                // Stays null in the "All" set, so no parent restriction is added for that input.
                string parentMo = null;
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
                        // Only this set guarantees StorageController was bound, so its Dn is read
                        // only here.
                        parentMo = args.StorageController.Dn;
                        break;
                    case GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER:
                        parentMo = args.StorageSasExpander.Dn;
                        break;
                }

                // Gathers this input's conditions; all of them must hold for a device to match.
                AndFilter andFilter = new AndFilter();
                // Each bound scalar parameter adds an EqFilter on the matching
                // "storageOnboardDevice" property, with the value sent as its string text.
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_BLOCK_SIZE)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "blockSize",
                        Value = args.BlockSize.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_CONFIG_CHECK_POINT)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "configCheckPoint",
                        Value = args.ConfigCheckPoint.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_CONNECTION_PROTOCOL)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "connectionProtocol",
                        Value = args.ConnectionProtocol.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DESCRIPTION)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "description",
                        Value = args.Description.ToString()
                    }
                );
                // DeviceType is checked after Description and before Dn, so the order of
                // conditions follows property names rather than the parameter order.
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DEVICE_TYPE)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "deviceType",
                        Value = args.DeviceType.ToString()
                    }
                ); 
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_DN)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    }
                );
                // The uint Id is rendered in decimal for the equality value.
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_ID)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "id",
                        Value = args.Id.ToString()
                    }
                ); 
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_MODEL)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "model",
                        Value = args.Model.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_NUMBER_OF_BLOCKS)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "numberOfBlocks",
                        Value = args.NumberOfBlocks.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_OPER_QUALIFIER_REASON)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "operQualifierReason",
                        Value = args.OperQualifierReason.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_OPERABILITY)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "operability",
                        Value = args.Operability.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "physicalBlockSize",
                        Value = args.PhysicalBlockSize.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_PRESENCE)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "presence",
                        Value = args.Presence.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_REVISION)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "revision",
                        Value = args.Revision.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SERIAL)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "serial",
                        Value = args.Serial.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_SIZE)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "size",
                        Value = args.Size.ToString()
                    }
                );
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_VENDOR)) andFilter.AddChild(
                    new EqFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "vendor",
                        Value = args.Vendor.ToString()
                    }
                );
                // Extra equality conditions come from the hashtable. Each key is passed through
                // CmdletUtils.FirstCharLower to give the property name, and a null value is
                // compared as the empty string.
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string xtraKey in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so they add no condition.
                        if(!string.IsNullOrEmpty(xtraKey))
                        {
                            andFilter.AddChild( new EqFilter()
                            {
                                Class = "storageOnboardDevice",
                                Property = CmdletUtils.FirstCharLower(xtraKey),
                                Value = (args.XtraProperty[xtraKey] == null ? 
                                    "" : args.XtraProperty[xtraKey].ToString())
                            });
                        }
                    }
                }
                // Limits matches to objects below the piped parent. For parent dn "sys/ctrl-1" the
                // pattern is "^sys/ctrl-1/", and the trailing slash keeps "sys/ctrl-10/..." from
                // matching. Regex.Escape keeps regex metacharacters in the dn, such as ".",
                // literal.
                if (!string.IsNullOrEmpty(parentMo))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "storageOnboardDevice",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentMo) + @"/"
                    });
                }
                // The user's expression is converted and then adjusted for class
                // "storageOnboardDevice" before being ANDed in. It therefore narrows the other
                // conditions rather than replacing them.
                if (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter aFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageOnboardDevice");
                    CmdletUtils.FixFilter(aFilter, "storageOnboardDevice");
                    andFilter.AddChild(aFilter);
                }

                // With two or more conditions the AND is kept, after
                // CmdletUtils.HandleFilterMaxComponentLimit processes it for hUcs. A single
                // condition is added to the OR directly, with no AND around it, and an input with
                // no conditions adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childAf in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(childAf);
                }
            }
            // Stays null when no input produced any condition, and is then passed to
            // ConfigResolveClass as null.
            FilterFilter commonFilter = null;
            // The same collapse rule as for the AND: several branches keep the OR, after the
            // component-limit handling, and a single branch goes into the FilterFilter on its own.
            if (orFilter.GetChildCount() > 1)
            {
                commonFilter = new FilterFilter();
                commonFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                commonFilter = new FilterFilter();
                foreach (AbstractFilter childAf in orFilter.GetChild<AbstractFilter>())
                    commonFilter.AddChild(childAf);
            }
            /* Pre-Processing End */

            /* Post-Processing */
            {
                // One request serves all inputs, so only the first args object decides the
                // hierarchy flag. The indexing assumes cmdletArgs has at least one element.
                GetUcsCentralStorageOnboardDeviceArgs args = cmdletArgs[0] as GetUcsCentralStorageOnboardDeviceArgs;
                // The hierarchy argument is the text "true" when the ARGS_PARAM_HIERARCHY bit is
                // set and "false" otherwise. cb.DumpXml is passed through with the class name and
                // the combined filter.
                ConfigResolveClass cClass = MethodFactory.ConfigResolveClass(hUcs, "storageOnboardDevice", commonFilter, (args.IsBound(GetUcsCentralStorageOnboardDeviceArgs.ARGS_PARAM_HIERARCHY))?"true":"false", cb.DumpXml, null, null, 0, 0);
                
                // Hands the ConfigResolveClass reply to CmdletUtils.HandleConfigResolveClass with
                // StorageOnboardDevice as the element type, together with the task and the control
                // block.
                CmdletUtils.HandleConfigResolveClass<StorageOnboardDevice>(task, hUcs, cClass, cb);
            }
            /* Post-Processing End */
        }
    }
    #endregion //GetUcsCentralStorageOnboardDevice
}
