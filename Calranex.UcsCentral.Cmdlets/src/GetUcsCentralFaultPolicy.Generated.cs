using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

// DO NOT EDIT - AUTO GENERATED


namespace Calranex.UcsCentral.Cmdlets
{
    [OutputType(typeof(FaultPolicy))]
    [OutputType(typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "UcsCentralFaultPolicy", DefaultParameterSetName = "All")]
    public class GetUcsCentralFaultPolicy : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFaultPolicy";

        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SYNC;
        }

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            var or = new OrFilter();

            foreach (var arg in cmdletArgs)
            {
                var obj = arg as GetUcsCentralFaultPolicyArgs;

                string dn = null;

                switch (obj.ParameterSetName)
                {
                    case GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        dn = (obj.OrgDomainGroup).Dn;
                        break;
                    case GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SET_ORG:
                        dn = (obj.Org).Dn;
                        break;
                    case GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        dn = (obj.PolicyDeviceProfile).Dn;
                        break;
                }

                // Building filter 
                var and = new AndFilter();

                // AckAction

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ACK_ACTION))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "ackAction",
                            Value = obj.AckAction.ToString(),
                        }
                    );
                }
                    
                // AdminState

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "adminState",
                            Value = obj.AdminState.ToString(),
                        }
                    );
                }
                    
                // ClearAction

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_CLEAR_ACTION))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "clearAction",
                            Value = obj.ClearAction.ToString(),
                        }
                    );
                }
                    
                // ClearInterval

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_CLEAR_INTERVAL))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "clearInterval",
                            Value = obj.ClearInterval.ToString(),
                        }
                    );
                }
                    
                // Descr

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_DESCR))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "descr",
                            Value = obj.Descr.ToString(),
                        }
                    );
                }
                    
                // Dn

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_DN))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "dn",
                            Value = obj.Dn.ToString(),
                        }
                    );
                }
                    
                // FlapInterval

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_FLAP_INTERVAL))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "flapInterval",
                            Value = obj.FlapInterval.ToString(),
                        }
                    );
                }
                    
                // Name

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_NAME))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "name",
                            Value = obj.Name.ToString(),
                        }
                    );
                }
                    
                // PolicyLevel

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "policyLevel",
                            Value = obj.PolicyLevel.ToString(),
                        }
                    );
                }
                    
                // PolicyOwner

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "policyOwner",
                            Value = obj.PolicyOwner.ToString(),
                        }
                    );
                }
                    
                // RetentionInterval

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_RETENTION_INTERVAL))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "retentionInterval",
                            Value = obj.RetentionInterval.ToString(),
                        }
                    );
                }
                    
                // SizeLimit

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SIZE_LIMIT))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "sizeLimit",
                            Value = obj.SizeLimit.ToString(),
                        }
                    );
                }
                    
                // SoakInterval

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SOAK_INTERVAL))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "soakInterval",
                            Value = obj.SoakInterval.ToString(),
                        }
                    );
                }
                    
                // SoakingSeverity

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SOAKING_SEVERITY))
                {
                    and.AddChild(
                        new EqFilter()
                        {
                            Class = "faultPolicy",
                            Property = "soakingSeverity",
                            Value = obj.SoakingSeverity.ToString(),
                        }
                    );
                }
                    
                // XtraProperty
                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string k in obj.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(k))
                        {
                            and.AddChild(new EqFilter()
                            {
                                Class = "faultPolicy",
                                Property = CmdletUtils.FirstCharLower(k),
                                Value = (obj.XtraProperty[k] != null) ? obj.XtraProperty[k].ToString() : "",
                            });
                        }
                    }
                }
                

                if (!String.IsNullOrEmpty(dn))
                {
                    and.AddChild(new WcardFilter()
                    {
                        Class = "faultPolicy",
                        Property = "dn",
                        Value = "^" + Regex.Escape(dn) + "/"
                    });

                    if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        and.AddChild(new WcardFilter()
                        {
                            Class = "faultPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dn) + "/[^/]+$"
                        });
                    }
                }

                if (obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(obj.Filter, "faultPolicy");
                    CmdletUtils.FixFilter(customFilter, "faultPolicy");
                    and.AddChild(customFilter);
                }

                if (and.GetChildCount() > 1)
                {
                    or.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, and));
                }
                else if (and.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in and.GetChild<AbstractFilter>())
                    {
                        or.AddChild(child);
                    }
                }
            }

            {
                FilterFilter filter = null;

                if (or.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, or));
                }
                else if (or.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in or.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
                var obj = cmdletArgs[0] as GetUcsCentralFaultPolicyArgs;
                var ccrc = MethodFactory.ConfigResolveClass(
                    hUcs,
                    "faultPolicy", filter, 
                    obj.IsBound(GetUcsCentralFaultPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml,
                        null, null, 0, 0);
                CmdletUtils.HandleConfigResolveClass<FaultPolicy>(task, hUcs, ccrc, cb);
            }
        }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "OrgDomainGroup")]
        public OrgDomainGroup OrgDomainGroup { get; set; }

        #region Parameters

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Org")]
        public OrgOrg Org { get; set; }


        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "PolicyDeviceProfile")]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

        #endregion




        [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope { get; set; }


        [Parameter]
        [ValidateSet("delete-on-clear", "initial-severity", IgnoreCase = false)]
        public string AckAction { get; set; }
        

        [Parameter]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Boolean(false, false, false, true)]
        public string AdminState { get; set; }
        

        [Parameter]
        [ValidateSet("delete", "retain", IgnoreCase = false)]
        public string ClearAction { get; set; }
        

        [Parameter]
        [ValidatePattern(@"^((([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9]))|(never)$")]
        public string ClearInterval { get; set; }
        

        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { get; set; }
        
        [Parameter]
        [ValidateLength(0, 256)]    
        public string Dn { get; set; }
        

        [Parameter]
        [ValidateRange(5, 3600)]    
        public ulong FlapInterval { get; set; }
        
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]    
        public string Name { get; set; }
        
        [Parameter]
        public uint PolicyLevel { get; set; }
        

        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner { get; set; }
        

        [Parameter]
        [ValidatePattern(@"^((([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9]))|(forever)$")]
        public string RetentionInterval { get; set; }
        

        [Parameter]
        [UcsValidate(new string[] { "0-20000" }, new string[] { "max" }, new string[] { })]
        public string SizeLimit { get; set; }
        

        [Parameter]
        [UcsValidate(new string[] { "0-3600" }, new string[] { "never" }, new string[] { })]
        public string SoakInterval { get; set; }
        

        [Parameter]
        [ValidateSet("condition", "info", "warning", IgnoreCase = false)]
        public string SoakingSeverity { get; set; }
        
        

        #region Generic Cmdlet Parameters

        [Parameter]
        public SwitchParameter Hierarchy
        {      
            get; set;
        }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }
        #endregion

        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var obj = new GetUcsCentralFaultPolicyArgs();

            obj.ParameterSetName = ParameterSetName;

            if (IsBound("OrgDomainGroup"))
            {
                obj.OrgDomainGroup = OrgDomainGroup;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
                obj.Org = Org;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                obj.PolicyDeviceProfile = PolicyDeviceProfile;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("LimitScope"))
            {
                obj.LimitScope = LimitScope;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("AckAction"))
            {
                obj.AckAction = AckAction;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ACK_ACTION;
            }
            if (IsBound("AdminState"))
            {
                obj.AdminState = AdminState;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("ClearAction"))
            {
                obj.ClearAction = ClearAction;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_CLEAR_ACTION;
            }
            if (IsBound("ClearInterval"))
            {
                obj.ClearInterval = ClearInterval;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_CLEAR_INTERVAL;
            }
            if (IsBound("Descr"))
            {
                obj.Descr = Descr;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                obj.Dn = Dn;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FlapInterval"))
            {
                obj.FlapInterval = FlapInterval;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_FLAP_INTERVAL;
            }
            if (IsBound("Name"))
            {
                obj.Name = Name;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
                obj.PolicyLevel = PolicyLevel;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                obj.PolicyOwner = PolicyOwner;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("RetentionInterval"))
            {
                obj.RetentionInterval = RetentionInterval;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_RETENTION_INTERVAL;
            }
            if (IsBound("SizeLimit"))
            {
                obj.SizeLimit = SizeLimit;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SIZE_LIMIT;
            }
            if (IsBound("SoakInterval"))
            {
                obj.SoakInterval = SoakInterval;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SOAK_INTERVAL;
            }
            if (IsBound("SoakingSeverity"))
            {
                obj.SoakingSeverity = SoakingSeverity;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_SOAKING_SEVERITY;
            }
            if (IsBound("Hierarchy"))
            {
                obj.Hierarchy = Hierarchy;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                obj.Filter = Filter;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                obj.XtraProperty = XtraProperty;
                obj.BoundParameters |= GetUcsCentralFaultPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return obj;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            if (OrgDomainGroup != null && OrgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { OrgDomainGroup.GetHandle() };
            }

            if (Org != null && Org.GetHandle() != null)
            {
                return new BaseHandle[] { Org.GetHandle() };
            }

            if (PolicyDeviceProfile != null && PolicyDeviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { PolicyDeviceProfile.GetHandle() };
            }

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected class GetUcsCentralFaultPolicyArgs : UcsCmdletArgs
        {
            public GetUcsCentralFaultPolicyArgs() : base() {}

            #region ParameterSets

            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";

            #endregion

            #region Parameters

            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 0x1;
            public OrgDomainGroup OrgDomainGroup { get; set; }

            public const UInt64 ARGS_PARAM_ORG = 0x2;
            public OrgOrg Org { get; set; }

            public const UInt64 ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x4;
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x8;
            public SwitchParameter LimitScope { get; set; }

            public const UInt64 ARGS_PARAM_ACK_ACTION = 0x10;
            public string AckAction { get; set; }

            public const UInt64 ARGS_PARAM_ADMIN_STATE = 0x20;
            public string AdminState { get; set; }

            public const UInt64 ARGS_PARAM_CLEAR_ACTION = 0x40;
            public string ClearAction { get; set; }

            public const UInt64 ARGS_PARAM_CLEAR_INTERVAL = 0x80;
            public string ClearInterval { get; set; }

            public const UInt64 ARGS_PARAM_DESCR = 0x100;
            public string Descr { get; set; }

            public const UInt64 ARGS_PARAM_DN = 0x200;
            public string Dn { get; set; }

            public const UInt64 ARGS_PARAM_FLAP_INTERVAL = 0x400;
            public UInt64 FlapInterval { get; set; }

            public const UInt64 ARGS_PARAM_NAME = 0x800;
            public string Name { get; set; }

            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x1000;
            public UInt32 PolicyLevel { get; set; }

            public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x2000;
            public string PolicyOwner { get; set; }

            public const UInt64 ARGS_PARAM_RETENTION_INTERVAL = 0x4000;
            public string RetentionInterval { get; set; }

            public const UInt64 ARGS_PARAM_SIZE_LIMIT = 0x8000;
            public string SizeLimit { get; set; }

            public const UInt64 ARGS_PARAM_SOAK_INTERVAL = 0x10000;
            public string SoakInterval { get; set; }

            public const UInt64 ARGS_PARAM_SOAKING_SEVERITY = 0x20000;
            public string SoakingSeverity { get; set; }

            #endregion

            #region GenericCmdletParameters

            public const UInt64 ARGS_PARAM_HIERARCHY = 0x40000;
            public SwitchParameter Hierarchy { get; set; }

            public const UInt64 ARGS_PARAM_FILTER = 0x80000;
            public string Filter { get; set; }

            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x100000;
            public Hashtable XtraProperty { get; set; }

            #endregion
        }
    }
}
