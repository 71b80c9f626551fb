/*
 * Defines a PowerShell cmdlet that builds a query for objects of class "hcReport" from its
 * parameters and runs it through a connection handle. GetCmdletArgs copies each parameter that
 * IsBound reports into a GetUcsCentralHcReportArgs object and sets a matching bit in
 * BoundParameters. ProcessUcs passes those args to the static ProcessUcsTask, which reads only the
 * bits, not the backing fields. For each args object it builds an AND of equality tests, ORs these
 * groups together, wraps the result in a FilterFilter and sends a ConfigResolveClass request,
 * whose reply goes to HandleConfigResolveClass<HcReport>. A new parameter therefore needs a field,
 * a property, a bit, a copy block and a filter block that all agree.
 */
#pragma warning disable 1591
namespace Calranex.UcsCentral.Cmdlets
{
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// Cmdlet which gets the health check report data
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralHcReport", DefaultParameterSetName="All")]
    [OutputType(typeof(HcReport), typeof(ManagedObject))]
    public class GetUcsCentralHcReport : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralHcReport";
        /// <summary>
        /// Backing fields for the parameters below. A value only reaches the query if IsBound
        /// reports its parameter as bound, so a field left at its default (null or 0) is never sent
        /// on its own.
        /// </summary>
        private string name;
        private string adminState;
        private string catalogUpdatedDate;
        private string catalogVersion;
        private string condition;
        private string dn;
        /// <summary>
        /// These counts are unsigned and default to 0, so 0 cannot mean "not given"; the bound bit
        /// is what keeps an unset count out of the filter.
        /// </summary>
        private ulong domainGroupScopeDnCnt;
        private ulong domainScopeDnCnt;
        private ulong equipmentScopeDnCnt;
        private ulong profileScopeDnCnt;
		private string reportAll;
        private string reportCompletionTime;
        private string reportErrorCode;
        private string reportGenerationStatus;
        private string reportStartTime;
        private string targetBladeFirmwareVersion;
        private string targetModularFirmwareVersion;
        private string targetRackFirmwareVersion;
        private string targetUCSFirmwareVersion;
        private uint totalComponents;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        /// <summary>
        /// Carries parameter values from the cmdlet into the static ProcessUcsTask. Each
        /// ARGS_PARAM_* bit is a distinct power of two from bit 0 to bit 22, so all of them fit in
        /// one ulong and can be OR'ed into BoundParameters without clashing.
        /// </summary>
        protected class GetUcsCentralHcReportArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Matches DefaultParameterSetName on the cmdlet attribute.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Binding Name and Dn, for example, gives BoundParameters = (1 &lt;&lt; 0) | (1
            /// &lt;&lt; 5) = 1 + 32 = 33.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = (ulong)1 << 0;
            public const ulong ARGS_PARAM_ADMIN_STATE = (ulong)1 << 1;
            public const ulong ARGS_PARAM_CATALOG_UPDATED_DATE = (ulong)1 << 2;
            public const ulong ARGS_PARAM_CATALOG_VERSION = (ulong)1 << 3;
            public const ulong ARGS_PARAM_CONDITION = (ulong)1 << 4;
            public const ulong ARGS_PARAM_DN = (ulong)1 << 5;
            public const ulong ARGS_PARAM_DOMAIN_GROUP_SCOPE_DN_CNT = (ulong)1 << 6;
            public const ulong ARGS_PARAM_DOMAIN_SCOPE_DN_CNT = (ulong)1 << 7;
            public const ulong ARGS_PARAM_EQUIPMENT_SCOPE_DN_CNT = (ulong)1 << 8;
            public const ulong ARGS_PARAM_PROFILE_SCOPE_DN_CNT = (ulong)1 << 9;
            public const ulong ARGS_PARAM_REPORT_ALL = (ulong)1 << 10;
            public const ulong ARGS_PARAM_REPORT_COMPLETION_TIME = (ulong)1 << 11;
            public const ulong ARGS_PARAM_REPORT_ERROR_CODE = (ulong)1 << 12;
            public const ulong ARGS_PARAM_REPORT_GENERATION_STATUS = (ulong)1 << 13;
            public const ulong ARGS_PARAM_REPORT_START_TIME = (ulong)1 << 14;
            public const ulong ARGS_PARAM_TARGET_BLADE_FIRMWARE_VERSION = (ulong)1 << 15;
            public const ulong ARGS_PARAM_TARGET_MODULAR_FIRMWARE_VERSION = (ulong)1 << 16;
            public const ulong ARGS_PARAM_TARGET_RACK_FIRMWARE_VERSION = (ulong)1 << 17;
            public const ulong ARGS_PARAM_TARGET_UCSFIRMWARE_VERSION = (ulong)1 << 18;
            public const ulong ARGS_PARAM_TOTAL_COMPONENTS = (ulong)1 << 19;
            /// <summary>
            /// For Hierarchy only this bit is read later.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1 << 20;
            /// <summary>
            /// Filter and XtraProperty get the last two bits, 21 and 22; a new parameter must take
            /// an unused bit below 64.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = (ulong)1 << 21;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1 << 22;
            /// <summary>
            /// These properties mirror the cmdlet parameters one for one and are filled only for
            /// bound parameters, so the flags, not null checks, show which ones hold values.
            /// </summary>
            public string Name { get; set; }
            public string AdminState { get; set; }
            public string CatalogUpdatedDate { get; set; }
            public string CatalogVersion { get; set; }
            public string Condition { get; set; }
            public string Dn { get; set; }
            public ulong DomainGroupScopeDnCnt { get; set; }
            public ulong DomainScopeDnCnt { get; set; }
            public ulong EquipmentScopeDnCnt { get; set; }
            public ulong ProfileScopeDnCnt { get; set; }
			public string ReportAll { get; set; }
            public string ReportCompletionTime { get; set; }
            public string ReportErrorCode { get; set; }
            public string ReportGenerationStatus { get; set; }
            public string ReportStartTime { get; set; }
            public string TargetBladeFirmwareVersion { get; set; }
            public string TargetModularFirmwareVersion { get; set; }
            public string TargetRackFirmwareVersion { get; set; }
            public string TargetUCSFirmwareVersion { get; set; }
            public uint TotalComponents { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// The name must be 2 to 16 characters drawn from letters, digits, '-', '.', ':' and '_';
        /// "hc-01" passes, while "a" or a name with a space is rejected before GetCmdletArgs runs.
        /// </summary>
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{2,16}$")]
        [Parameter(Position = 1)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// IgnoreCase is false, so "Enable" is rejected and only the exact lowercase words get
        /// through to the filter value.
        /// </summary>
        [ValidateSet(new string[] { "disable", "enable" }, IgnoreCase = false)]
        [BooleanAttribute(false, false, true, false)]
        [Parameter]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// The length range starts at 0, so an empty string is accepted and becomes an equality
        /// test against "".
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string CatalogUpdatedDate
        {
            get { return catalogUpdatedDate; }
            set { catalogUpdatedDate = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string CatalogVersion
        {
            get { return catalogVersion; }
            set { catalogVersion = value; }
        }

        /// <summary>
        /// Case-sensitive set; the chosen word is sent unchanged as the condition filter value.
        /// </summary>
        [ValidateSet(new string[] { "all", "cannot-determine", "not-supported", "ok" }, IgnoreCase = false)]
        [Parameter]
        public string Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// At most 256 characters; the value is matched exactly against the dn property.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// No range check applies; the full ulong range is allowed and later written as decimal
        /// text.
        /// </summary>
        [Parameter]
        public ulong DomainGroupScopeDnCnt
        {
            get { return domainGroupScopeDnCnt; }
            set { domainGroupScopeDnCnt = value; }
        }

        [Parameter]
        public ulong DomainScopeDnCnt
        {
            get { return domainScopeDnCnt; }
            set { domainScopeDnCnt = value; }
        }

        [Parameter]
        public ulong EquipmentScopeDnCnt
        {
            get { return equipmentScopeDnCnt; }
            set { equipmentScopeDnCnt = value; }
        }

        [Parameter]
        public ulong ProfileScopeDnCnt
        {
            get { return profileScopeDnCnt; }
            set { profileScopeDnCnt = value; }
        }

        /// <summary>
        /// All four words are accepted and passed through unchanged, so "yes" and "true" are sent
        /// as different filter values.
        /// </summary>
        [BooleanAttribute(true, true, false, false)]
        [Parameter]
        [ValidateSet(new string[] { "false", "no", "true", "yes" }, IgnoreCase = false)]
        public string ReportAll
        {
            get { return reportAll; }
            set { reportAll = value; }
        }

        /// <summary>
        /// The pattern requires four digits, two, two, 'T', then three pairs of digits, with an
        /// optional '.' and exactly three digits; it counts digits only and does not check that
        /// fields such as the month or hour are in range.
        /// </summary>
        [Parameter]
        [DateTimeAttribute]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string ReportCompletionTime
        {
            get { return reportCompletionTime; }
            set { reportCompletionTime = value; }
        }

        /// <summary>
        /// Case-sensitive set of error codes; the selected code becomes the reportErrorCode
        /// equality value.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "adapter-fw-version-not-found", "adapter-not-tagged", "dn-not-specified", "dn-not-supported", "invalid-input", "missing-data-in-catalog", "no-matching-servers-found", "none", "os-not-tagged", "retry", "target-fw-version-invalid", "target-fw-version-not-specified", "ucs-fw-version-not-found" }, IgnoreCase = false)]
        public string ReportErrorCode
        {
            get { return reportErrorCode; }
            set { reportErrorCode = value; }
        }

        /// <summary>
        /// Case-sensitive set of status words used as the reportGenerationStatus equality value.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "failed", "in-progress", "not-started", "success" }, IgnoreCase = false)]
        public string ReportGenerationStatus
        {
            get { return reportGenerationStatus; }
            set { reportGenerationStatus = value; }
        }

        /// <summary>
        /// Uses the same digit pattern as ReportCompletionTime.
        /// </summary>
        [Parameter]
        [DateTimeAttribute]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string ReportStartTime
        {
            get { return reportStartTime; }
            set { reportStartTime = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string TargetBladeFirmwareVersion
        {
            get { return targetBladeFirmwareVersion; }
            set { targetBladeFirmwareVersion = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string TargetModularFirmwareVersion
        {
            get { return targetModularFirmwareVersion; }
            set { targetModularFirmwareVersion = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string TargetRackFirmwareVersion
        {
            get { return targetRackFirmwareVersion; }
            set { targetRackFirmwareVersion = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string TargetUCSFirmwareVersion
        {
            get { return targetUCSFirmwareVersion; }
            set { targetUCSFirmwareVersion = value; }
        }

        /// <summary>
        /// Unsigned 32-bit count, written as decimal text when it becomes a filter value.
        /// </summary>
        [Parameter]
        public uint TotalComponents
        {
            get { return totalComponents; }
            set { totalComponents = value; }
        }

        /// <summary>
        /// Only whether this switch is bound is used later, so the switch value itself does not
        /// reach the request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text; ProcessUcsTask converts it to a filter tree for class "hcReport"
        /// and ANDs it with the equality tests.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each entry with a non-empty key adds one more equality test, with the first letter of
        /// the key lowered to form the property name.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Builds the args snapshot. Each IsBound check copies one field and sets its bit, so
        /// ProcessUcsTask can tell an explicit 0 or empty string apart from an omitted parameter.
        /// Checks run in a fixed order, but the order does not matter because each one sets its own
        /// bit.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralHcReportArgs();
            // The parameter set name travels with the args, since ProcessUcsTask is static and
            // cannot read this.ParameterSetName.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_ADMIN_STATE;
            }

            if (IsBound("CatalogUpdatedDate"))
            {
                args.CatalogUpdatedDate = catalogUpdatedDate;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_CATALOG_UPDATED_DATE;
            }

            if (IsBound("CatalogVersion"))
            {
                args.CatalogVersion = catalogVersion;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_CATALOG_VERSION;
            }

            if (IsBound("Condition"))
            {
                args.Condition = condition;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_CONDITION;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_DN;
            }

            if (IsBound("DomainGroupScopeDnCnt"))
            {
                args.DomainGroupScopeDnCnt = domainGroupScopeDnCnt;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_DOMAIN_GROUP_SCOPE_DN_CNT;
            }

            if (IsBound("DomainScopeDnCnt"))
            {
                args.DomainScopeDnCnt = domainScopeDnCnt;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_DOMAIN_SCOPE_DN_CNT;
            }

            if (IsBound("EquipmentScopeDnCnt"))
            {
                args.EquipmentScopeDnCnt = equipmentScopeDnCnt;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_EQUIPMENT_SCOPE_DN_CNT;
            }

            if (IsBound("ProfileScopeDnCnt"))
            {
                args.ProfileScopeDnCnt = profileScopeDnCnt;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_PROFILE_SCOPE_DN_CNT;
            }

            if (IsBound("ReportAll"))
            {
                args.ReportAll = reportAll;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_ALL;
            }

            if (IsBound("ReportCompletionTime"))
            {
                args.ReportCompletionTime = reportCompletionTime;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_COMPLETION_TIME;
            }

            if (IsBound("ReportErrorCode"))
            {
                args.ReportErrorCode = reportErrorCode;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_ERROR_CODE;
            }

            if (IsBound("ReportGenerationStatus"))
            {
                args.ReportGenerationStatus = reportGenerationStatus;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_GENERATION_STATUS;
            }

            if (IsBound("ReportStartTime"))
            {
                args.ReportStartTime = reportStartTime;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_START_TIME;
            }

            if (IsBound("TargetBladeFirmwareVersion"))
            {
                args.TargetBladeFirmwareVersion = targetBladeFirmwareVersion;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_BLADE_FIRMWARE_VERSION;
            }

            if (IsBound("TargetModularFirmwareVersion"))
            {
                args.TargetModularFirmwareVersion = targetModularFirmwareVersion;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_MODULAR_FIRMWARE_VERSION;
            }

            if (IsBound("TargetRackFirmwareVersion"))
            {
                args.TargetRackFirmwareVersion = targetRackFirmwareVersion;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_RACK_FIRMWARE_VERSION;
            }

            if (IsBound("TargetUCSFirmwareVersion"))
            {
                args.TargetUCSFirmwareVersion = targetUCSFirmwareVersion;
                args.BoundParameters |=
                    GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_UCSFIRMWARE_VERSION;
            }

            if (IsBound("TotalComponents"))
            {
                args.TotalComponents = totalComponents;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_TOTAL_COMPONENTS;
            }
		    if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_HIERARCHY;
            }

			if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralHcReportArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Every handle and args combination is reported as a normal task; no per-call check is
        /// made here.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Normal;
        }

        /// <summary>
        /// Forwards to the static worker with this instance's control block; everything the worker
        /// uses besides cb must come through cmdletArgs.
        /// </summary>
        protected override void ProcessUcs(UcsTask task,
                                           BaseHandle hUcs,
                                           params UcsCmdletArgs[] cmdletArgs)
        {
		            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        /// <summary>
        /// Turns the args into a single filter and runs the query. Within one args object the
        /// conditions are ANDed; across several args objects the groups are ORed, so two args
        /// objects with Dn set give (dn = A) OR (dn = B).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                            BaseHandle hUcs,
                                            UcsCmdletArgs[] cmdletArgs, 	
                                           UcsControlBlock cb)
        {
            // Collects one branch per args object that produced at least one condition.
            var orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdlet in cmdletArgs)
            {
                // Every element must be a GetUcsCentralHcReportArgs; any other type gives null
                // here, and the IsBound call below then throws.
                var args = cmdlet as GetUcsCentralHcReportArgs;
                // A fresh AND group per args object, so conditions from different args objects
                // never mix within one group.
                var andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // Each equality test names class "hcReport" and the property's wire name,
                    // which starts with a lowercase letter.
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "adminState",
                        Value = args.AdminState.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_CATALOG_UPDATED_DATE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "catalogUpdatedDate",
                        Value = args.CatalogUpdatedDate.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_CATALOG_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "catalogVersion",
                        Value = args.CatalogVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_CONDITION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "condition",
                        Value = args.Condition.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }

                // Count values become decimal strings; a bound value of 42 is sent as "42".
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_DOMAIN_GROUP_SCOPE_DN_CNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "domainGroupScopeDnCnt",
                        Value = args.DomainGroupScopeDnCnt.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_DOMAIN_SCOPE_DN_CNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "domainScopeDnCnt",
                        Value = args.DomainScopeDnCnt.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_EQUIPMENT_SCOPE_DN_CNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "equipmentScopeDnCnt",
                        Value = args.EquipmentScopeDnCnt.ToString()
                    });
                }
 
                // The Name test sits between the equipment and profile counts, so child order
                // follows these checks, not the parameter order.
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_NAME)){andFilter.AddChild(new EqFilter{Class = "hcReport", Property = "name", Value = args.Name.ToString()});}
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_PROFILE_SCOPE_DN_CNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "profileScopeDnCnt",
                        Value = args.ProfileScopeDnCnt.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_ALL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "reportAll",
                        Value = args.ReportAll.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_COMPLETION_TIME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "reportCompletionTime",
                        Value = args.ReportCompletionTime.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_ERROR_CODE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "reportErrorCode",
                        Value = args.ReportErrorCode.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_GENERATION_STATUS))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "reportGenerationStatus",
                        Value = args.ReportGenerationStatus.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_REPORT_START_TIME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "reportStartTime",
                        Value = args.ReportStartTime.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_BLADE_FIRMWARE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "targetBladeFirmwareVersion",
                        Value = args.TargetBladeFirmwareVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_MODULAR_FIRMWARE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "targetModularFirmwareVersion",
                        Value = args.TargetModularFirmwareVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_RACK_FIRMWARE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "targetRackFirmwareVersion",
                        Value = args.TargetRackFirmwareVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_TARGET_UCSFIRMWARE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "targetUCSFirmwareVersion",
                        Value = args.TargetUCSFirmwareVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_TOTAL_COMPONENTS))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "hcReport",
                        Property = "totalComponents",
                        Value = args.TotalComponents.ToString()
                    });
                }

                // Extra properties are added after all named parameters. A key that repeats a
                // named parameter adds a second test on the same property, and both must hold.
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are enumerated as strings, so a non-string key in the hashtable throws
                    // an InvalidCastException here.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped because they cannot name a property.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A key "ReportAll" with value "yes" becomes property "reportAll"
                            // equal to "yes"; a null value is sent as "".
                            andFilter.AddChild(
                                new EqFilter
                                {
                                    Class = "hcReport",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                                });
                        }
                    }
                }
				
                // The parsed Filter text is added last, as one child of the AND group, so it
                // narrows the equality tests and does not replace them.
                if (args.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterChild = CmdletUtils.ConvertToAbstractFilter(
                        args.Filter,
                        "hcReport");
                    // FixFilter is applied to the converted tree for class "hcReport" before it is
                    // attached.
                    CmdletUtils.FixFilter(filterChild, "hcReport");
                    andFilter.AddChild(filterChild);
                }

                // A group with two or more conditions passes through HandleFilterMaxComponentLimit
                // before joining the OR. A single condition is moved up on its own, which avoids a
                // one-child AND. An args object with no conditions adds no branch at all.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);   
                    }
                }
			}
            
            // Stays null when no args object produced a condition, and is then passed as null to
            // ConfigResolveClass.
            FilterFilter resFilter = null;
            // Same collapsing rule as for the AND groups: several branches go through
            // HandleFilterMaxComponentLimit inside the FilterFilter, and a single branch is placed
            // in it directly.
            if (orFilter.GetChildCount() > 1)
            {
                resFilter = new FilterFilter();
                resFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                resFilter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
                {
                    resFilter.AddChild(childFilter);   
                }
            }
			
            // The hierarchy flag comes from the first args object only, so cmdletArgs must hold at
            // least one element or this indexing throws.
            var arg = cmdletArgs[0] as GetUcsCentralHcReportArgs;
            // The hierarchy argument is the text "true" or "false", taken from the bound bit;
            // cb.DumpXml is passed through unchanged.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "hcReport",
                resFilter,
				arg.IsBound(GetUcsCentralHcReportArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            // The query result is handed to the shared helper as HcReport objects, along with the
            // same task, handle and control block.
            CmdletUtils.HandleConfigResolveClass<HcReport>(task, hUcs, configResolveClass, cb);
        }
    }
}
#pragma warning restore 1591
